/*
 * Empty component; its Start and Update do nothing when attached.
 */
using UnityEngine;

[System.Serializable]
public class hidePopUp : MonoBehaviour {
public void Start () {
	
	}
	
	public void  Update () {
		
	}
}

using UnityEngine;
using System.Collections;

[System.Serializable]
//to Hide The level after 1 Sec
public class ToHideBack : MonoBehaviour {
	public GameObject wall;
	//Start Coroutine
	public void Start () {
		StartCoroutine(show());
	}
	//to Hide level after Sec
	public IEnumerator  show(){
		// After one second this object hides itself and shows the wall in its place.
		yield return new WaitForSeconds(1);
		gameObject.active = false;
		wall.active = true;
	}
}

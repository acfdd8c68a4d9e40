using UnityEngine;

[System.Serializable]
//to Move the Bee around the flower
public class ToMoveBee : MonoBehaviour {
	public int degrees;
	public Transform target;
	public ToMoveBee()
	{
		degrees = 10;	
	}


	
	public void Start () {
		
	}
	
	public void Update () {
		//to Rotate around the flower
		transform.RotateAround(target.position, Vector3.back, degrees * Time.deltaTime);
	}
}

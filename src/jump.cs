using UnityEngine;
[System.Serializable]
public class jump : MonoBehaviour {
	//Balance Factor
	public float bf;
	
	public void Start(){
		}
	
	public void LateUpdate() {
//jUMP FOR THE PLATFORM
		if(Input.GetMouseButtonDown(0)){
			
		// Sets rather than adds velocity, so each click gives the same upward speed bf whatever
		// the fall speed.
		rigidbody.velocity=transform.up*bf;
	}
	}
}

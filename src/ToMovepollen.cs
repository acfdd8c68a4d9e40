using UnityEngine;

[System.Serializable]
//Move the Pollens
public class ToMovepollen : MonoBehaviour {
	public int degrees;
	public int degrees1;
	public GameObject target;
    

    public ToMovepollen()
    {
        degrees =10;
        degrees1 = 10;
    }
	
	
	
	public void Start ()
	{
		//Find the Object
		target = GameObject.Find ("flower");
		Debug.Log (target);
	}
	
	// make the movement of pollen after each level
	public void Update ()  {
		// Below 18 passes the pollen turns at degrees, from 18 on at degrees1; both default to 10.
		if (PlayerPrefs.GetInt ("Check") < 18) {

			transform.RotateAround(target.transform.position, Vector3.back, degrees * Time.deltaTime);
		}
		if (PlayerPrefs.GetInt ("Check") >= 18) {

			transform.RotateAround(target.transform.position, Vector3.back, degrees1 * Time.deltaTime);
		}
	}
}

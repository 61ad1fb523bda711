using UnityEngine;

/// <summary>
/// Hitching a trolley parks this body, and after 5 seconds inside the trigger it is released and
/// borya appears.
/// </summary>
public class TrollyLoad : MonoBehaviour {
	public GameObject borya;
	public float timer;
	public bool istrue;

	public GameObject cam;

	void Start () {
		cam.SetActive (false); 
		istrue = false; 

		borya.SetActive(false); 
	}
	
	void Update () {

		
		if(istrue){

			timer +=Time.deltaTime; 
			if(timer> 5f ){ 

				GetComponent<Rigidbody> ().isKinematic = false; 
				borya.SetActive(true); 
				cam.SetActive(false); 
				istrue = false; 
				timer = 0f; 
			}
			
		}
	}
	/// <summary>
	/// Runs each physics step of overlap, but the trolley is hidden and destroyed on the first call,
	/// so counter rises once per trolley.
	/// </summary>
	void OnTriggerStay(Collider hit){

		if(hit.gameObject.tag == "trolly"){

			istrue = true; 
			AttatchPlowMachine.counter ++;

			
			GetComponent<Rigidbody> ().isKinematic = true; 
			hit.gameObject.SetActive(false); 
			Destroy(hit.gameObject); 
			
			cam.SetActive(true); 
		}

	}
	/// <summary>
	/// Leaving the trigger restarts the 5-second wait.
	/// </summary>
	void OnTriggerExit(Collider hit){

		if(hit.gameObject.tag == "trolly"){

			istrue = false; 
			timer = 0f; 
			
			cam.SetActive(false); 


		}
	}
}

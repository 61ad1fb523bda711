using UnityEngine;

/// <summary>
/// Stops this body on reaching the object named "ClearLevel" and removes that object.
/// </summary>
public class secondndlevelCler : MonoBehaviour {

	// Use this for initialization
	void Start () { 
	  
		
	} 
	
	// Update is called once per frame 
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit){

		if(hit.gameObject.name == "ClearLevel"){
			
			GetComponent<Rigidbody>().isKinematic = true; 

			Destroy(hit.gameObject); 
			
		}
	}
}

/*
 * Watches for the object named ghala. When it enters, this destroys it, increments
 * AttatchPlowMachine.counter, freezes this body and sets the static isanim flag that other scripts
 * watch. Update then counts up to totaltime, returns the body to physics and pins the timer at
 * totaltime plus 2.
 */
using UnityEngine;

public class danybvharna : MonoBehaviour {
	public static bool isanim;
	public float timer;
	public float totaltime; 

	void Start () {
		isanim = false; 
	}
	
	void Update () {


		if(isanim){

			timer +=Time.deltaTime; 

			if(timer > totaltime){

				timer = totaltime + 2f; 

				GetComponent<Rigidbody>().isKinematic = false; 

				isanim = true; 

			}
		}
	}
	void OnTriggerEnter(Collider hit){

		if(hit.gameObject.name == "ghala" ){

			isanim = true; 
			
			Destroy(hit.gameObject); 

			AttatchPlowMachine.counter ++; 
			
			GetComponent<Rigidbody>().isKinematic = true; 


		}
	}
}

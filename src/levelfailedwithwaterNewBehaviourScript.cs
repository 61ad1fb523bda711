/*
 * Shows the levelfailed panel 0.5 s after a collision with an aa-tagged object. Each such
 * collision schedules another call.
 */
using UnityEngine;

public class levelfailedwithwaterNewBehaviourScript : MonoBehaviour {
	public GameObject levelfailed;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnCollisionEnter(Collision hit){

		if(hit.gameObject.tag =="aa" ){

			Invoke("faileddd" ,0.5f);
		}
	}
	void faileddd(){

		levelfailed.SetActive(true); 
	}
}

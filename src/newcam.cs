/*
 * Turns cam off at start and on when a Player-tagged collider enters. Nothing here turns it off
 * again.
 */
using UnityEngine;

public class newcam : MonoBehaviour {

	public GameObject cam;
	void Start () {
		cam.SetActive (false);
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit){
		
		if(hit.gameObject.tag =="Player" ){

			cam.SetActive (true);
		}
	}
}

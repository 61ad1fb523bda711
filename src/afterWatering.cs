/*
 * Grows this object by 2 on each axis every time a Player-tagged collider enters, so repeated
 * entries keep adding to the scale.
 */
using UnityEngine;

public class afterWatering : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit){

		if(hit.gameObject.tag == "Player"){

			transform.localScale += new Vector3(2f,2f,2f); 
		}


	}
}

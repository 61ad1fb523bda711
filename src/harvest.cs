/*
 * Shows the particles when a wheat-tagged collider enters. The wheat is destroyed only once
 * ButtonForSetting.isstart is set.
 */
using UnityEngine;

public class harvest : MonoBehaviour {
public GameObject particles; 
	void Start () { 
		particles.SetActive(false);  
	} 
	
	void Update () {
	}

	void OnTriggerEnter(Collider hit){

			if(hit.gameObject.tag == "wheat"){ 
				particles.SetActive(true);  
				if(ButtonForSetting.isstart){
				Destroy(hit.gameObject); 
				}
			}
	}
}

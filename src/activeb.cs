/*
 * Hides buttop at start and shows it when a Player-tagged collider enters. For level index 1, the
 * whole object is deactivated at start.
 */
using UnityEngine;

public class activeb : MonoBehaviour {
public GameObject buttop;
	void Start () {
		buttop.SetActive (false); 


		if(LevelSelection.count == 1 ){ 
			gameObject.SetActive(false); 
		}
	}
	
	void Update () {
	}
	void OnTriggerEnter(Collider hit ){
	
			if(hit.gameObject.tag =="Player"){

				buttop.SetActive(true); 
			}
	
	}
}

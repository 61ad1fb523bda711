/*
 * Hides PlowMAchine 0.1 s after start. On contact with an attach-tagged object it shows the
 * machine again, destroys that object and increments AttatchPlowMachine.counter.
 */
using UnityEngine;

public class level5attactrolley : MonoBehaviour {
public GameObject PlowMAchine;

	void Start () {
		Invoke ("trollyfalse" ,0.1f);
	
	}
	
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit ){
	
		if(hit.gameObject.tag == "attach" ){ 
			AttatchPlowMachine.counter ++;

			PlowMAchine.SetActive(true);
			
			Destroy(hit.gameObject);
			

		}
	}
	void trollyfalse (){

		PlowMAchine.SetActive (false); 

	}
}

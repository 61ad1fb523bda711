using UnityEngine;

/// <summary>
/// Removes an object named exactly "plow" on contact after the start.
/// </summary>
public class PlowingLand : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	void OnTriggerEnter(Collider hit){

		if(hit.gameObject.name =="plow"){ 

			if(ButtonForSetting.isstart){

				Destroy(hit.gameObject); 
			}


		}
	}
}

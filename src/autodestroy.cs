/*
 * Destroys this object 0.02 s after ButtonForSetting.isstart is first seen true.
 */
using UnityEngine;

public class autodestroy : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
		if(ButtonForSetting.isstart){
			
			Destroy(gameObject,0.02f); 
		}
	}
}

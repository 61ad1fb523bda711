/*
 * Shows Buttonsss only while AttatchPlowMachine.connecter is true, checked every frame. The
 * buttons method sets the static isconnect flag, which Start resets.
 */
using UnityEngine;
public class connectorbutton : MonoBehaviour {
	public static bool isconnect;
	public GameObject Buttonsss;
	void Start () { 
		Buttonsss.SetActive(false); 
		isconnect = false;
		}
	
	void Update () {
		if(AttatchPlowMachine.connecter)
		{ 
			Buttonsss.SetActive(true);
		}
		
		else{ 
			Buttonsss.SetActive(false);
			
		}


	}
	public void buttons() {

		isconnect = true; 

	}
}

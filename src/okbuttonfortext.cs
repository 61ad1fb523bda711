/*
 * okbutto hides the objectives panel and sets the static istimeron flag, which starts the
 * countdown and the fuel drain.
 */
using UnityEngine;

public class okbuttonfortext : MonoBehaviour {
	public GameObject objectivers;
	public static bool istimeron;
	void Start () {
		istimeron = false; 
	}
	
	void Update () {
	
	}
	public void okbutto(){

		objectivers.SetActive(false); 
		istimeron = true; 
	}
}

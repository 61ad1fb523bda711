/*
 * Has empty Start and Update methods, so attaching it changes nothing at runtime.
 */
using UnityEngine;

public class animaltranspor : MonoBehaviour {

	void Start () {
	
	}
	
	void Update () {
	
	}
}

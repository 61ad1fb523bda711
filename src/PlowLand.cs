using UnityEngine;

/// <summary>
/// Empty script; only its presence on an object matters.
/// </summary>
public class PlowLand : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}

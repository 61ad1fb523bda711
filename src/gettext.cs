/*
 * Copies the player name saved under the mytexy key into this TextMesh every frame.
 */
using UnityEngine;

public class gettext : MonoBehaviour {
	void Start () {
	 
	}
	
	void Update () {
	
		GetComponent<TextMesh>().text = PlayerPrefs.GetString ("mytexy"); 
	}
}

/*
 * At start, jumps straight to LevelSelection if StringSave has stored unlockedlevel as 1.
 */
using UnityEngine;

public class newlevel : MonoBehaviour {


	void Start () {
	
		if(PlayerPrefs.GetInt("unlockedlevel")==1){ 

			Application.LoadLevel("LevelSelection"); 

		}

		
	}
	
	void Update () {
	
	}
}

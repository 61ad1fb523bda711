/*
 * Every frame, shows slderactivecval only for LevelSelection.count 3, 5 or 7, and hides it for any
 * other index.
 */
using UnityEngine;

public class slideractive : MonoBehaviour {
public GameObject slderactivecval;
	void Start () {
	
	}
	
	void Update () {
	
		if(LevelSelection.count == 3 || LevelSelection.count == 5 || LevelSelection.count == 7  ){ 
		 	
			slderactivecval.SetActive(true); 
		}

		else{ 
			slderactivecval.SetActive(false); 
		}
	}
}

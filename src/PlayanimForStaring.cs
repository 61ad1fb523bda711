/*
 * Keeps the animator disabled until ButtonForSetting.isstart becomes true, then enables it.
 */
using UnityEngine;

public class PlayanimForStaring : MonoBehaviour {
public Animator anim; 

	void Start () {
		anim.enabled = false; 
	}
	
	void Update () {



		if(ButtonForSetting.isstart){

			anim.enabled = true; 

		}
	}
}

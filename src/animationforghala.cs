/*
 * Once danybvharna.isanim is set, enables the animator and counts time. The particles show after 3
 * s and hide after 10 s, and the timer is never reset.
 */
using UnityEngine;

public class animationforghala : MonoBehaviour {
	public Animator anim;
	public GameObject particl;
	public float timer;

	void Start () {

		anim.enabled = false; 

		particl.SetActive(false); 
	}
	
	void Update () {


		if(danybvharna.isanim){
			
		
			timer +=Time.deltaTime; 

			anim.enabled = true; 


			if(timer> 3f ){

				particl.SetActive(true); 

			}
			if(timer> 10f){

				particl.SetActive(false); 

			}
		}
	}
}

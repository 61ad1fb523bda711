/*
 * Runs a fuel gauge. Once okbuttonfortext.istimeron is set, the slider drains 0.007 per second
 * from 8.77. The animator plays only below 2.5, and below 1 the failed-level panel appears.
 */
using UnityEngine;
using UnityEngine.UI;
public class Petrol : MonoBehaviour {
	public Slider sl;
	public GameObject failedLevel;

	public Animator anim; 

	void Start () {
		anim.speed = 0f; 

		sl.value = 8.77f;
		failedLevel.SetActive (false); 
	}
	
	void Update () {

		if(okbuttonfortext.istimeron){
			 
		sl.value -= 0.007f * Time.deltaTime; 
			
			if(sl.value<2.5f){

				anim.speed = 1f; 
			}else{ 
				anim.speed = 0f; 
			}
			


		if(sl.value<1){ 

			failedLevel.SetActive(true);

		}
		 
	}
  }
}

/*
 * Drives a progress bar: speed grows by 15 per second and its whole part feeds the slider and
 * percent label. Above 98, about 6.6 s after enabling, it loads GamePlay.
 */
using UnityEngine;
using UnityEngine.UI;

public class LoadingMenu : MonoBehaviour {
	public Slider sl;
	public float speed;
	public int changeText;
	public Text mytex;
	void Start () {
		sl.value = 0;
	}
	
	void Update () {


		speed += Time.deltaTime * 15f;
		changeText = (int)speed;

		sl.value = changeText;
		mytex.text = sl.value + "%";
		if(sl.value > 98){


			Application.LoadLevel ("GamePlay"); 
		}

	}
}

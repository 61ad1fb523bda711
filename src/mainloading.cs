/*
 * Fills the slider from 0 at 20 units per second and shows its whole value as a percent, without
 * loading any scene.
 */
using UnityEngine;
using UnityEngine.UI;

public class mainloading : MonoBehaviour {
	public Slider sl;
	public float speed;
	public int changeText;
	public Text mytex;
	void Start () {
		sl.value = 0; 
	}
	
	void Update () {
		speed += Time.deltaTime * 20f;
		changeText = (int)speed;
		
		sl.value = changeText;
		mytex.text = sl.value + "%";
	}
}

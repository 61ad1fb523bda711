/*
 * Types out text. A coroutine wakes every speed seconds, plays a tick sound and shows one more
 * character of strings[stringIndex]. Update stops the sound once the whole string is shown.
 * stringIndex stays 0 here, so only the first string is used.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.UI; 

public class animateddialog : MonoBehaviour {
	public GameObject sound;
	public Text textArea;
	public string[] strings; 
	private int stringIndex; 
	private int characterIndex;
	public float speed = 0.1f;

	void Start () {
		
		StartCoroutine (DisplayTimer ());
		
	}
	IEnumerator DisplayTimer(){
		
		while (true ){
			
			yield return new WaitForSeconds(speed);
			
			// The test uses > rather than >=, so the full string is shown before the loop idles.
			// For example, "Hi" shows "", "H", "Hi", then stops at index 3.
			if (characterIndex > strings[stringIndex].Length){
				
				
				
				
				continue; //start another interation from the beginning of the while loop 
			}
			
			sound.GetComponent<AudioSource>().Play();
			textArea.text = strings[stringIndex].Substring(0,characterIndex);
			
			characterIndex++;
		}
		
	}
	
	// Update is called once per frame 
	void Update () {
		if(characterIndex > strings[stringIndex].Length){
			
			
			sound.GetComponent<AudioSource>().Stop();
			
			
		} 
	}
}

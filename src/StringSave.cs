/*
 * Handles the name-entry button. An empty field shows a prompt. Otherwise it records progress,
 * greets the player, saves the name under mytexy and loads LevelSelection after 3 s.
 */
using UnityEngine;
using UnityEngine.UI;

public class StringSave : MonoBehaviour {
	public InputField input;
	public Text mytexy;
	public Text mywaringtext;
	
	void Start () {
	
	}
	
	void Update () {
	
	}
	public void buttonforsting(){


		
		if (input.text == string.Empty) {
			mytexy.text = "Name Please" + input.text;

		} 

		if(input.text !=string.Empty){ 

			// newlevel.Start reads this value of 1 to skip the name screen on later launches.
			PlayerPrefs.SetInt ("unlockedlevel", 1); 

			
			PlayerPrefs.Save ();

			
			Invoke ("nextlevel", 3f);
			mytexy.text = "Wellcome :" + input.text; 
			PlayerPrefs.SetString ("mytexy", input.text); 
			
			PlayerPrefs.Save (); 

		}
		
	}
	void nextlevel(){
		
		Application.LoadLevel ("LevelSelection");
		
	
		
	}
}

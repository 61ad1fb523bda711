/*
 * Runs the main menu. Start clears both native banners, schedules the small banner after 0.3 s and
 * shows the main panel, unless GamePlayController.isnext sends the player straight to level
 * selection. ButtonPressed maps UI button strings to panel swaps, store pages, quitting and music
 * toggling.
 */
using UnityEngine;
public class MainMenu : MonoBehaviour {
	public GameObject mainmenuu;
	public GameObject levelselection;
	public GameObject Clicksound;

	public GameObject soundon;
	public GameObject soundoff;
	public GameObject gameplaysound;
	void Start () {

		admob.Admob.Instance().removeNativeBanner ("Native2");
		admob.Admob.Instance().removeNativeBanner ("Native3"); 

		Invoke ("sho",0.3f); 

		mainmenuu.SetActive (true);
		 
		levelselection.SetActive (false);

		// When isnext is set, this reverses the panel state set by the two lines above.
		if(GamePlayController.isnext){ 
			mainmenuu.SetActive (false);
			levelselection.SetActive (true);
		}

		
	}
	
	void Update () {
	
	}
	/// <summary>
	/// Each string is tested on its own, so an unknown string does nothing. The sound buttons swap
	/// which of the two toggles is visible and stop or restart the gameplay music.
	/// </summary>
	public void ButtonPressed(string s){

		if(s=="play"){
			mainmenuu.SetActive(false); 
			levelselection.SetActive(true);
			Clicksound.GetComponent<AudioSource> ().Play ();
		}
		if(s == "rate"){

			Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.farmgame");
			Clicksound.GetComponent<AudioSource> ().Play ();
		}
		if(s== "more"){
			Application.OpenURL("https://play.google.com/store/apps/dev?id=0000000000000000000");
			Clicksound.GetComponent<AudioSource> ().Play ();
		}
		if(s== "exit"){

			// Application.Quit is ignored when running in the editor.
			Application.Quit(); 
			Clicksound.GetComponent<AudioSource> ().Play ();
		}
		if(s=="soundon"){

			soundon.SetActive(false);
			soundoff.SetActive(true);
			gameplaysound.GetComponent<AudioSource> ().Stop ();
		}
		// The off toggle must send exactly "soundff" to match this test.
		if(s=="soundff"){ 
			
			soundon.SetActive(true);
			soundoff.SetActive(false);
			gameplaysound.GetComponent<AudioSource> ().Play ();
		}
		if(s=="back"){

			Clicksound.GetComponent<AudioSource> ().Play ();
			mainmenuu.SetActive(true);
			
			levelselection.SetActive(false);
		}

	}
	void sho () {

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280 , 250) , admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_NATIVE_AD_UNIT_ID_SMALL", "Native2");

	}
	 

}

/*
 * Handles the level-select screen. A button passes its label string, which is mapped to the static
 * index count that scripts in the next scene read. It then plays a click sound, shows the loading
 * panel and schedules two delayed callbacks. Start disables the LoadingMenu component and hides
 * the loading panel, so the progress bar only advances once a level is chosen. It also sets
 * Time.timeScale back to 1, which undoes the 0.002 that PauseMenu leaves in place.
 */
using UnityEngine;

public class LevelSelection : MonoBehaviour {
	public GameObject Clicksound;
	public GameObject loadingObject;

	 public LoadingMenu ld;

	/// <summary>
	/// Zero-based level index kept across scenes because it is static. Labels "1" to "11" store the
	/// label minus one, while "12" to "14" store the label number itself: "5" gives 4 and "13"
	/// gives 13.
	/// </summary>
	public static int count;



	void Start () {

		ld.enabled = false;

		Time.timeScale = 1f;

		loadingObject.SetActive (false); 

}
	
	void Update () {
	
	}
	/// <summary>
	/// Each if compares s against a single label. A string that matches none still removes the
	/// banner and enables the loader, but sets no index and schedules nothing.
	/// </summary>
	public void onpressedbutton(string s)
	{
		// Removes the small Native2 banner that MainMenu shows, before the larger Native3 banner
		// is scheduled.
		admob.Admob.Instance().removeNativeBanner ("Native2");
		// Enabling LoadingMenu starts its Update, which fills the slider and loads GamePlay once
		// the value passes 98.
		ld.enabled = true; 
		if (s == "1") {
			count = 0;

			Clicksound.GetComponent<AudioSource> ().Play ();
			// Invoke looks methods up by name string, so renaming showAds or loadingGreenView
			// silently breaks these calls. The ad comes at 3.5 s, 0.2 s before loadingGreenView.
			Invoke ("loadingGreenView",3.7f); 
			loadingObject.SetActive (true); 
			Invoke("showAds",3.5f); 
		}
		if (s == "2") {
			count = 1;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView",3.7f);   
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
		}
		if (s == "3") {
			count = 2;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView",3.7f);    
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
		}
		if (s == "4") {
			count = 3;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
			Invoke ("loadingGreenView",3.7f);  
		}
		if (s == "5") {
			count = 4;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
			Invoke ("loadingGreenView",3.7f);    
		}
		if (s == "6") {
			count = 5;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f); 
			Invoke ("loadingGreenView",3.7f);   
		}

		if (s == "7") {
			count = 6;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
			Invoke ("loadingGreenView",3.7f);  
		}
		if (s == "8") {
			count = 7;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f); 
			Invoke ("loadingGreenView",3.7f);  
		}
		if (s == "9") {
			count = 8;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView",3.7f);   
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
		}
		if (s == "10") {
			count = 9;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f ); 
			Invoke ("loadingGreenView",3.7f);  
		}
		if (s == "11") {
			count = 10;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",3.5f); 
			Invoke ("loadingGreenView",3.7f);   
		}
		
		// Labels 12 to 14 use shorter delays than the 3.5 s and 3.7 s used by the other labels.
		if (s == "12") {
			count = 12;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",2.5f); 
			Invoke ("loadingGreenView",2.6f);  
		}
		if (s == "13") {
			count = 13;
			Clicksound.GetComponent<AudioSource> ().Play ();
			loadingObject.SetActive (true);
			Invoke("showAds",2.5f ); 
			// Label 13 schedules loadingToDisert at 1.2 s, before its ad at 2.5 s, instead of
			// loadingGreenView.
			Invoke ("loadingToDisert",1.2f);  

		}
		if (s == "14") {
			count = 14;
			Clicksound.GetComponent<AudioSource> ().Play ();
			Invoke ("loadingGreenView",1.2f);   
			loadingObject.SetActive (true);
			Invoke("showAds",0.5f ); 
		}
		

	

	}

	/// <summary>
	/// Shows a 525 by 250 native banner centred on screen under the name Native3, which
	/// MainMenu.Start removes.
	/// </summary>
	void showAds(){

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(525 , 250) , admob.AdPosition.MIDDLE_CENTER , 0, "YOUR_NATIVE_AD_UNIT_ID_LARGE", "Native3"); 

	}
	void loadingGreenView(){

	}

}

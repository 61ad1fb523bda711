/*
 * Handles pausing. pauseMenu shows the pause panel, slows time and shows the small Native2 banner.
 * It then tries one interstitial in a fixed order: Unity Ads, AdMob, Heyzap, and StartApp when
 * none of the others reports ready.
 */
using UnityEngine;

public class PauseMenu : MonoBehaviour {
	public GameObject pausemenu;

	void Start () {
	pausemenu.SetActive(false); 
	}
	
	void Update () {
	
	} 

	public void pauseMenu(){

		pausemenu.SetActive(true);
		// At a scale of 0.002, one real second advances scaled time by 0.002 s.
		// LevelSelection.Start sets the scale back to 1.
		Time.timeScale = 0.002f; 
		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280 , 250) , admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_NATIVE_AD_UNIT_ID_SMALL", "Native2");

		if (UnityEngine.Advertisements.Advertisement.IsReady()){ 
			UnityEngine.Advertisements.Advertisement.Show ();

		} else if (admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
			// Requests the next AdMob interstitial right after showing the current one.
			admob.Admob.Instance().loadInterstitial();


		}
		else if (Heyzap.HZInterstitialAd.IsAvailable())
		{ 
			Heyzap.HZInterstitialAd.fetch() ;
			Heyzap.HZInterstitialAd.show() ;
		
		}
		else{ 
			StartApp.StartAppWrapper.loadAd(); 
			StartApp.StartAppWrapper.showAd();
		}
		 
	}
}

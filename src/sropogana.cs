/*
 * Tracks planting progress. Each wheat-tagged entry after ButtonForSetting.isstart adds 0.5 to the
 * slider and replaces the wheat with a plant copy at the same position and rotation. At 80, the
 * clear option shows, an ad runs after 3 s and the clear panel after 4 s.
 */
using UnityEngine;
using UnityEngine.UI;
public class sropogana : MonoBehaviour {
public GameObject plant; 
	public Slider sl;
	public GameObject levelclear;
	public GameObject clearoption; 

	bool isEntered =false;

	void Start () {
		clearoption.SetActive(false);
		sl.value = 2f; 
		levelclear.SetActive(false); 
	}
	
	void Update () {

		// From the start value of 2, reaching 80 takes 156 entries at 0.5 each. isEntered keeps
		// the Invokes from repeating every frame.
		if(sl.value >= 80f && !isEntered){
			clearoption.SetActive(true); 

			Invoke("levelcle",4f); 

			Invoke("showad",3f); 
			isEntered =true;
		} 
	} 
	void OnTriggerEnter(Collider hit){

		if(hit.gameObject.tag == "wheat"){

			if(ButtonForSetting.isstart){
				sl.value += .5f;

			Instantiate(plant,hit.transform.position,hit.transform.rotation); 
			Destroy(hit.gameObject); 

		

			}
			

		}


	}
	void levelcle(){

		levelclear.SetActive(true); 
	}
	/// <summary>
	/// Shows the small banner, then only the first interstitial that is ready: Unity Ads, AdMob,
	/// Heyzap, or else StartApp.
	/// </summary>
	void showad(){

		admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280 , 250) , admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_NATIVE_AD_UNIT_ID_SMALL", "Native2");

		if (UnityEngine.Advertisements.Advertisement.IsReady()){ 
			UnityEngine.Advertisements.Advertisement.Show ();

		} else if (admob.Admob.Instance().isInterstitialReady()) {
			admob.Admob.Instance().showInterstitial();
			admob.Admob.Instance().loadInterstitial();


		}
		else if (Heyzap.HZInterstitialAd.IsAvailable()) { 
			Heyzap.HZInterstitialAd.fetch() ;
			Heyzap.HZInterstitialAd.show() ;
		}
		else{ 
			StartApp.StartAppWrapper.loadAd(); 
			StartApp.StartAppWrapper.showAd();
		}

	}
}

/*
 * Tracks spray progress. Each grow-tagged entry after ButtonForSetting.isstart adds one to the
 * slider and shows ss. At 87, the clear option appears, an ad runs at 3 s and the clear panel at 4
 * s.
 */
using UnityEngine;
using UnityEngine.UI;
public class sprayed : MonoBehaviour {
	public Slider sl;
	public GameObject levelclear;
	public GameObject clearoption;
	
	/// <summary>
	/// Makes the threshold block schedule its two Invokes once instead of on every frame.
	/// </summary>
	bool isEntered =false;
	public static bool effect;
	
	public GameObject ss;
	void Start () {
		effect = true; 
		clearoption.SetActive(false);
		sl.value = 2; 
		levelclear.SetActive(false);
		
		ss.SetActive (false); 
	}
	
	void Update () {
		
		
		
		if(sl.value >= 87f && !isEntered){ 
			clearoption.SetActive(true); 
			
			Invoke("levelcle",4f); 
			
			Invoke("showad",3f); 
			isEntered =true;
		}
	} 
	void levelcle(){
		
		levelclear.SetActive(true); 
	}
	void OnTriggerEnter(Collider hit){ 
		
		if(hit.gameObject.tag == "grow"){
			
			if(ButtonForSetting.isstart){
				
				ss.SetActive (true); 
				
				// Starting from 2, reaching 87 takes 85 entries. The slider clamps this value to
				// its own range.
				sl.value ++;  
				effect = true; 
				
			}
			
			
			
		}
		
		
	}
	/// <summary>
	/// Tries Unity Ads, then AdMob, then Heyzap, and falls back to StartApp.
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

/*
 * Runs the level countdown. Start picks a time limit from LevelSelection.count. Update counts it
 * down and shows whole seconds once okbuttonfortext.istimeron is set. At zero it sets the static
 * istimeup, shows the failed panel and runs one ad.
 */
using UnityEngine;
using UnityEngine.UI;
public class timeronscreen : MonoBehaviour {
	public GameObject faildlevel;
	public Text timer;
	public float time;
	public int changetimer;

	public static bool istimeup;

	private bool shown;



	void Start () {

		// The default of 300 s applies to any index outside 0 to 14.
		time = 300f;  
		shown = false;
		istimeup = false; 

		// Indexes 0, 8 and 9 get 400 s and index 1 only 80 s. For example, button "6" stores count
		// 5, which gives 170 s.
		if(LevelSelection.count == 0 ){

			time = 400f; 
		} 
		if(LevelSelection.count == 1 ){

			time = 80f; 
		}
		if(LevelSelection.count == 2 ){
			
			time = 140f; 
		}
		if(LevelSelection.count == 3 ){
			
			time = 150f; 
		}
		if(LevelSelection.count == 4 ){
			
			time = 140f; 
		}
		if(LevelSelection.count == 5 ){
			
			time = 170f; 
		}
		if(LevelSelection.count == 6 ){
			
			time = 160f; 
		}
		if(LevelSelection.count == 7 ){
			
			time = 180f; 
		}
		if(LevelSelection.count == 8 ){
			
			time = 400f; 
		}
		if(LevelSelection.count == 9 ){
			
			time = 400f; 
		}
		if(LevelSelection.count == 10 ){
			
			time = 160f; 
		}
		if(LevelSelection.count == 11 ){
			
			time = 120f; 
		}
		if(LevelSelection.count == 12 ){
			
			time = 120f; 
		}
		if(LevelSelection.count == 13 ){
			
			time = 120f; 
		}
		if(LevelSelection.count == 14 ){
			
			time = 120f; 
		}
	}
	
	void Update () {

		if(okbuttonfortext.istimeron){ 
		
		
			time -=Time.deltaTime; 
			// The cast truncates toward zero, so 12.9 s remaining shows as 12.
			changetimer = (int) time;
			
			timer.text =  string.Empty + changetimer;  
			
			
		} 
		
		// This runs every frame even while the timer is stopped. Clamping time to 0 keeps the
		// panel active on every later frame.
		if(time <= 0){
			
			
			istimeup = true; 
			time = 0f;
			faildlevel.SetActive(true); 

			// shown limits the ads to one attempt per scene, because this branch runs on every
			// frame after time runs out.
			if(!shown){
				
				admob.Admob.Instance().showNativeBannerRelative(new admob.AdSize(280 , 250) , admob.AdPosition.BOTTOM_LEFT , 0, "YOUR_NATIVE_AD_UNIT_ID_SMALL", "Native2");
				
				//heyzap
				if (Heyzap.HZInterstitialAd.IsAvailable())
				{ 
				
					
					// Heyzap comes first here, unlike the Unity Ads first order in PauseMenu,
					// sprayed and sropogana.
					Heyzap.HZInterstitialAd.fetch() ;
					Heyzap.HZInterstitialAd.show() ;
				}
				
				//unity 3D
				else if (UnityEngine.Advertisements.Advertisement.IsReady()){ 
					UnityEngine.Advertisements.Advertisement.Show ();
					
				}
				
				//admob
				else if (admob.Admob.Instance().isInterstitialReady()) {
					admob.Admob.Instance().showInterstitial();
					admob.Admob.Instance().loadInterstitial();
					
					
				}
				else{ 
					StartApp.StartAppWrapper.loadAd(); 
					StartApp.StartAppWrapper.showAd();
				}
				shown = true;
				} 
			
			
		}
		
		
	}
}

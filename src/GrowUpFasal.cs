/*
 * Fills a progress slider as wheat objects enter this trigger while ButtonForSetting.isstart is
 * true. Once the slider reaches 70, it shows the clear option, shows ads after 3 seconds and shows
 * the level-clear panel after 4 seconds. If no Unity Ads video is ready, it falls back in turn to
 * an AdMob interstitial, a Heyzap interstitial and then StartApp.
 */
using admob;
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;

public class GrowUpFasal : MonoBehaviour
{
	public GameObject shower;

	public Slider sl;

	public GameObject levelclear;

	public GameObject clearoption;

	private bool isEntered;

	private void Start()
	{
		this.clearoption.SetActive(false);
		// Starting at 2 with one point per wheat, 68 hits reach 70, provided the slider's maximum
		// allows it.
		this.sl.value = 2f;
		this.shower.SetActive(false);
		this.levelclear.SetActive(false);
	}

	private void Update()
	{
		// isEntered makes this block run once, so each Invoke is scheduled only one time.
		if (this.sl.value >= 70f && !this.isEntered)
		{
			this.clearoption.SetActive(true);
			base.Invoke("levelcle", 4f);
			base.Invoke("showad", 3f);
			this.isEntered = true;
		}
	}

	private void OnTriggerEnter(Collider hit)
	{
		if (hit.gameObject.tag == "wheat" && ButtonForSetting.isstart)
		{
			this.shower.SetActive(true);
			this.sl.value += 1f;
			hit.transform.localScale += Vector3.one;
			// Turning off the wheat's BoxCollider keeps the same wheat from adding to the slider
			// again.
			hit.GetComponent<BoxCollider>().enabled = false;
		}
	}

	private void levelcle()
	{
		this.levelclear.SetActive(true);
	}

	private void showad()
	{
		Admob.Instance().showNativeBannerRelative(new AdSize(280, 250), AdPosition.BOTTOM_LEFT, 0, "YOUR_ADMOB_NATIVE_AD_UNIT_ID", "Native2");
		if (Advertisement.IsReady())
		{
			Advertisement.Show();
		}
		else if (Admob.Instance().isInterstitialReady())
		{
			Admob.Instance().showInterstitial();
			// After the interstitial is shown, the next one is requested so a later call can find
			// it ready.
			Admob.Instance().loadInterstitial();
		}
		else if (HZInterstitialAd.IsAvailable())
		{
			HZInterstitialAd.fetch();
			HZInterstitialAd.show();
		}
		else
		{
			StartAppWrapper.loadAd();
			StartAppWrapper.showAd();
		}
	}
}

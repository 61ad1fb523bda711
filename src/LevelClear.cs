/*
 * Ends a level once no active object tagged wheat remains. It then shows the clear option, shows
 * ads after 3 seconds and shows the LevelCleared panel after 5 seconds.
 */
using Heyzap;
using StartApp;
using UnityEngine;
using UnityEngine.Advertisements;
using admob;

public class LevelClear : MonoBehaviour
{
	public GameObject[] tags;

	public GameObject LevelCleared;

	public GameObject clearoption;

	private bool isad;

	private void Start()
	{
		this.clearoption.SetActive(false);
		this.LevelCleared.SetActive(false);
	}

	private void Update()
	{
		// FindGameObjectsWithTag returns only active objects, so wheat that is hidden counts as
		// gone.
		this.tags = GameObject.FindGameObjectsWithTag("wheat");
		if (this.tags.Length == 0)
		{
			this.clearoption.SetActive(true);
			// isad keeps the two Invoke calls from being scheduled again on later frames, while
			// clearoption is set active every frame.
			if (!this.isad)
			{
				base.Invoke("ClearLevelActive", 5f);
				base.Invoke("showad", 3f);
				this.isad = true;
			}
		}
	}

	private void ClearLevelActive()
	{
		this.LevelCleared.SetActive(true);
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

/*
 * Pins down the branches the job tests depend on: when a start press sticks, the order in which
 * the pause menu and the countdown try the ad networks, and the trolley level hiding the plow
 * controls. Ad readiness is set through static fields of each network's class before each call.
 */
using admob;
using Heyzap;
using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.UI;
using Xunit;

/// <summary>
/// The rules and branches that the jobs rest on.
/// </summary>
public class RuleTests : GameTest
{
	/// <summary>
	/// A press made before the button's first frame does not survive that frame; a press made after
	/// it does.
	/// </summary>
	[Fact]
	public void StartButtonHoldsOnlyAPressAfterItsFirstFrame()
	{
		ButtonForSetting start = Add<ButtonForSetting>("StartButton");
		start.buttonpressed();
		Frame();
		Assert.False(ButtonForSetting.isstart);
		start.buttonpressed();
		UnityPlayer.Run(0.1f);
		Assert.True(ButtonForSetting.isstart);
	}

	/// <summary>
	/// The pause menu tries Unity Ads, then AdMob, which also loads the next interstitial, then
	/// Heyzap with a fetch; the countdown's failure goes to Heyzap even while Unity Ads is ready.
	/// </summary>
	[Fact]
	public void EachScriptTriesTheAdNetworksInItsOwnOrder()
	{
		PauseMenu pause = Add<PauseMenu>("PauseMenu");
		pause.pausemenu = Make("PausePanel");
		timeronscreen timer = Add<timeronscreen>("Timer");
		timer.faildlevel = Make("LevelFailedPanel", active: false);
		timer.timer = Add<Text>("TimerText");
		Frame();
		Advertisement.ready = true;
		Admob.Instance().interstitialReady = true;
		HZInterstitialAd.available = true;
		pause.pauseMenu();
		Assert.Equal(1, Lines("Unity Ads: show ad"));
		Assert.Equal(0, Lines("AdMob: show interstitial"));
		Advertisement.ready = false;
		pause.pauseMenu();
		Assert.Equal(1, Lines("AdMob: show interstitial"));
		Assert.Equal(1, Lines("AdMob: load interstitial"));
		Assert.Equal(0, Lines("Heyzap: show interstitial"));
		Admob.Instance().interstitialReady = false;
		pause.pauseMenu();
		Assert.Equal(1, Lines("Heyzap: fetch interstitial"));
		Assert.Equal(1, Lines("Heyzap: show interstitial"));
		Assert.Equal(0, Lines("StartApp: show ad"));
		Advertisement.ready = true;
		timer.time = 0f;
		Frame();
		Assert.Equal(2, Lines("Heyzap: show interstitial"));
		Assert.Equal(1, Lines("Unity Ads: show ad"));
	}

	/// <summary>
	/// With count 1 the plow buttons object and the plow slider are hidden after the first frame.
	/// </summary>
	[Fact]
	public void TheTrolleyLevelHidesThePlowButtons()
	{
		LevelSelection.count = 1;
		activeb buttons = Add<activeb>("PlowButtons");
		buttons.buttop = Make("AttachButton");
		slideractive slider = Add<slideractive>("SliderSwitch");
		slider.slderactivecval = Make("PlowSlider");
		Frame();
		Assert.False(buttons.gameObject.activeSelf);
		Assert.False(slider.slderactivecval.activeSelf);
	}
}

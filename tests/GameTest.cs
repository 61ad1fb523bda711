using System;
using System.IO;
using System.Linq;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a clean engine, prefs, ad networks and static flags, then builds the few
/// objects that a scene would hold for its job.
/// </summary>
public abstract class GameTest
{
	private readonly StringWriter output = new StringWriter();

	protected GameTest()
	{
		UnityPlayer.Reset();
		PlayerPrefs.DeleteAll();
		admob.Admob.Instance().interstitialReady = false;
		Heyzap.HZInterstitialAd.available = false;
		UnityEngine.Advertisements.Advertisement.ready = false;
		ButtonForSetting.isstart = false;
		okbuttonfortext.istimeron = false;
		LevelSelection.count = 0;
		GamePlayController.isnext = false;
		AttatchPlowMachine.counter = 0;
		danybvharna.isanim = false;
		Console.SetOut(output);
	}

	protected static void Frame()
	{
		UnityPlayer.Frame(0.02f);
	}

	protected static GameObject Make(string name, string tag = "Untagged", GameObject parent = null, bool active = true)
	{
		GameObject obj = new GameObject(name) { tag = tag };
		obj.transform.parent = parent?.transform;
		obj.SetActive(active);
		return obj;
	}

	/// <summary>
	/// An object with a collider, which the physics engine can touch.
	/// </summary>
	protected static GameObject Body(string name, string tag = "Untagged")
	{
		GameObject body = Make(name, tag);
		body.AddComponent<BoxCollider>();
		return body;
	}

	protected static T Add<T>(string name) where T : Component
	{
		return Make(name).AddComponent<T>();
	}

	protected static Slider Bar(float maxValue)
	{
		Slider bar = Add<Slider>("Bar");
		bar.maxValue = maxValue;
		return bar;
	}

	/// <summary>
	/// Sets the bar one touch short of its threshold; that touch shows the clear option at once and
	/// the cleared panel 4 s later.
	/// </summary>
	protected static void LastTouchClears(GameObject player, GameObject crop, Slider bar, float lastValue, GameObject clearOption, GameObject levelCleared)
	{
		bar.value = lastValue;
		UnityPlayer.Touch(player, crop, "OnTriggerEnter");
		Frame();
		Assert.True(clearOption.activeSelf);
		Assert.False(levelCleared.activeSelf);
		UnityPlayer.Run(4.1f);
		Assert.True(levelCleared.activeSelf);
	}

	/// <summary>
	/// Sets a private [SerializeField] field, as a scene's saved values do.
	/// </summary>
	protected static void Serialized(object script, string field, object value)
	{
		script.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic).SetValue(script, value);
	}

	/// <summary>
	/// How many times the stand-ins printed this line.
	/// </summary>
	protected int Lines(string line)
	{
		return output.ToString().Split(Environment.NewLine).Count(printed => printed == line);
	}
}

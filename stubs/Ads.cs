// Stand-ins for the ad SDKs: AdMob's admob plugin, Heyzap, StartApp and Unity Ads
// (UnityEngine.Advertisements). No ad network is reached from here, so none has an ad ready unless a
// test's own call sets its ready flag; each request prints one line naming the network.
using System;

namespace admob
{
	public class Admob
	{
		private static readonly Admob instance = new Admob();

		/// <summary>
		/// Host side: false until a test says an interstitial is ready.
		/// </summary>
		public bool interstitialReady;

		public static Admob Instance()
		{
			return instance;
		}

		public bool isInterstitialReady()
		{
			return interstitialReady;
		}

		public void showInterstitial()
		{
			Console.WriteLine("AdMob: show interstitial");
		}

		public void loadInterstitial()
		{
			Console.WriteLine("AdMob: load interstitial");
		}

		public void showNativeBannerRelative(AdSize size, int position, int marginY, string instanceId, string nativeID)
		{
			Console.WriteLine("AdMob: show native banner " + nativeID + " " + size.width + "x" + size.height);
		}

		public void removeNativeBanner(string name)
		{
			Console.WriteLine("AdMob: remove native banner " + name);
		}
	}

	public class AdSize
	{
		public readonly int width;

		public readonly int height;

		public AdSize(int width, int height)
		{
			this.width = width;
			this.height = height;
		}
	}

	public static class AdPosition
	{
		public const int BOTTOM_LEFT = 0;

		public const int MIDDLE_CENTER = 1;
	}
}

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		/// <summary>
		/// Host side: false until a test says an interstitial is available.
		/// </summary>
		public static bool available;

		public static bool IsAvailable()
		{
			return available;
		}

		public static void fetch()
		{
			Console.WriteLine("Heyzap: fetch interstitial");
		}

		public static void show()
		{
			Console.WriteLine("Heyzap: show interstitial");
		}
	}
}

namespace StartApp
{
	public static class StartAppWrapper
	{
		public static void loadAd()
		{
			Console.WriteLine("StartApp: load ad");
		}

		public static void showAd()
		{
			Console.WriteLine("StartApp: show ad");
		}
	}
}

namespace UnityEngine.Advertisements
{
	public static class Advertisement
	{
		/// <summary>
		/// Host side: false until a test says an ad is ready.
		/// </summary>
		public static bool ready;

		public static bool IsReady()
		{
			return ready;
		}

		public static void Show()
		{
			Console.WriteLine("Unity Ads: show ad");
		}
	}
}

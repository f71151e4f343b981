// Stand-in for the Google Mobile Ads plug-in: no network. A load makes the interstitial ready, and
// showing it says that it was shown. Not the plug-in's code.
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

namespace GoogleMobileAds.Api
{
	public class AdRequest
	{
	}

	public class AdSize
	{
	}
}

namespace GoogleMobileAds
{
	internal class InterstitialClient : IGoogleMobileAdsInterstitialClient
	{
		string adUnitId;
		bool loaded;

		public void CreateInterstitialAd (string adUnitId)
		{
			this.adUnitId = adUnitId;
		}

		public void LoadAd (AdRequest request)
		{
			loaded = true;
		}

		public bool IsLoaded ()
		{
			return loaded;
		}

		public void ShowInterstitial ()
		{
			UnityEngine.Engine.Say ("Interstitial ad shown (" + adUnitId + ")");
			loaded = false;
		}

		public void DestroyInterstitial ()
		{
			loaded = false;
		}
	}
}

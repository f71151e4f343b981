/*
 * Contract for an interstitial ad client: create, load, query loaded state, show and destroy.
 */
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
	internal interface IGoogleMobileAdsInterstitialClient
	{
		void CreateInterstitialAd(string adUnitId);
		void LoadAd(AdRequest request);
		bool IsLoaded();
		void ShowInterstitial();
		void DestroyInterstitial();
	}
}

using GoogleMobileAds;
using GoogleMobileAds.Api;
using GoogleMobileAds.Common;

/// <summary>
/// Requests an interstitial and shows it as soon as it reports loaded.
/// </summary>
public class AdmobAdds {

	// The ad plug-in's published test unit.
	static string interstitialUnitId = "ca-app-pub-3940256099942544/1033173712";

	public static void Load_Interstitial () {
		IGoogleMobileAdsInterstitialClient interstitial = new InterstitialClient ();
		interstitial.CreateInterstitialAd (interstitialUnitId);
		interstitial.LoadAd (new AdRequest ());
		if (interstitial.IsLoaded ()) {
			interstitial.ShowInterstitial ();
		}
	}
}

// Stand-in for the interstitial-ad script of the Google Mobile Ads plug-in: not the real one. It
// shows no ads and reaches no server: it keeps at most one loaded interstitial and says what it did.
public class GoogleMobileAdsDemoScript {
	public static GoogleMobileAdsDemoScript instance;

	public bool interstitialLoaded;

	public void RequestInterstitial () {
		interstitialLoaded = true;
		System.Console.WriteLine ("[Ads] interstitial requested and loaded");
	}

	// Shows the interstitial only if one was requested, and uses it up.
	public void ShowInterstitial () {
		if (interstitialLoaded) {
			interstitialLoaded = false;
			System.Console.WriteLine ("[Ads] interstitial shown");
		} else {
			System.Console.WriteLine ("[Ads] no interstitial loaded: none shown");
		}
	}
}

using UnityEngine;
using GoogleMobileAds.Api;
public class fullScreenView : MonoBehaviour {

	private InterstitialAd interstitial;
	private AdRequest request;
	// Use this for initialization
	void Start () {
		// The interstitial ad is loaded once at start. showInter can only show an ad that has
		// finished loading.
		interstitial = new InterstitialAd ("ca-app-pub-0000000000000000/0000000000");
		
		request = new AdRequest.
			Builder ().
			Build ();

		interstitial.LoadAd (request);
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	public void showInter ()
	{
		interstitial.Show ();// fullscreen Ad	
}
}

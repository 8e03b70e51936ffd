using UnityEngine;

using GoogleMobileAds.Api;

public class bannersView : MonoBehaviour {

	private BannerView banner;
	private AdRequest request;

	// Use this for initialization
	void Start () {


		
		// Creates the bottom banner at the standard banner size; the ad unit ID is used as
		// written.
		banner = new BannerView("ca-app-pub-0000000000000000/0000000000", AdSize.Banner, AdPosition.Bottom);

		request = new AdRequest.
			Builder ().
			Build ();

		// Loads the banner with an empty request as soon as the scene starts.
		banner.LoadAd (request);
	}
	
	void Awake(){
	
	}

	// Update is called once per frame
	void Update () {
	
	}

	/// <summary>
	/// Needs Start to have run first, since banner is only assigned there.
	/// </summary>
	public void HideBanner(){//Hide banner
		
		banner.Hide();
	}

	void OnDestroy(){

		banner.Destroy();
	}
}

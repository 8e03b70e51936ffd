// Stand-in for Google Mobile Ads' platform client: one ad, banner or interstitial, that prints
// what it would do. A load succeeds at once; an interstitial is shown once a load.
using System;
using GoogleMobileAds.Api;

namespace GoogleMobileAds.Common
{
    internal class ConsoleAdClient : IGoogleMobileAdsBannerClient, IGoogleMobileAdsInterstitialClient
    {
        string ad;
        bool loaded;

        public void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position)
        {
            ad = "banner";
            Print(adUnitId + " " + adSize.width + "x" + adSize.height + " created at the " + position.ToString().ToLower());
        }

        public void CreateInterstitialAd(string adUnitId)
        {
            ad = "interstitial";
            Print(adUnitId + " created");
        }

        public void LoadAd(AdRequest request)
        {
            loaded = true;
            Print("loaded");
        }

        public bool IsLoaded()
        {
            return loaded;
        }

        public void ShowBannerView()
        {
            Print("shown");
        }

        public void HideBannerView()
        {
            Print("hidden");
        }

        public void ShowInterstitial()
        {
            loaded = false;
            Print("shown");
        }

        public void DestroyBannerView()
        {
            Print("destroyed");
        }

        public void DestroyInterstitial()
        {
            Print("destroyed");
        }

        void Print(string what)
        {
            Console.WriteLine("[Ads] " + ad + " " + what);
        }
    }
}

using GoogleMobileAds.Api;
namespace GoogleMobileAds.Common
{
    // Defines an interface to an external client that provides iOS and Android specific functionality
    // for the interstitial ad.
    internal interface IGoogleMobileAdsInterstitialClient
    {
        // Creates an Interstitial with an adUnitId
        void CreateInterstitialAd(string adUnitId);

        // Load an AdRequest into the Interstitial.
        void LoadAd(AdRequest request);

        // Check if the interstitial has loaded an ad.
        bool IsLoaded();

        // Shows the interstitial on the screen.
        void ShowInterstitial();

        // Destroys the interstitial and frees all memory associated with it.
        void DestroyInterstitial();
    }
}

using GoogleMobileAds.Api;
namespace GoogleMobileAds.Common
{
    // Defines an interface to an external client that provides iOS and Android specific functionality
    // for the banner ad.
    internal interface IGoogleMobileAdsBannerClient
    {
        // Create the ad view with the AdSize, AdPosition, and adUnitId.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        // Load an AdRequest into the BannerView.
        void LoadAd(AdRequest request);

        // Shows the BannerView on the screen.
        void ShowBannerView();

        // Hides the BannerView from the screen.
        void HideBannerView();

        // Destroys the BannerView and frees all memory associated with it.
        void DestroyBannerView();
    }
}

namespace GoogleMobileAds.Common
{
    // A listener that receives certain events from an ad. Note that all events will be sent on the main
    // Unity thread.
    internal interface IAdListener
    {
        /// <summary>
        /// Callbacks are fired in this order: load or failure, then opened, closing and closed.
        /// Left-application fires when a click leaves the app.
        /// </summary>
        void FireAdLoaded();
        void FireAdFailedToLoad(string message);
        void FireAdOpened();
        void FireAdClosing();
        void FireAdClosed();
        void FireAdLeftApplication();
    }
}

namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Represents a banner or interstitial listener. These members are meant to
    /// be consumed by the developer.
    /// </summary>
    internal interface IAdListener
    {
        /// (IOS, Android)
        /// <summary>
        /// Called when an ad request has successfully loaded, and is ready for
        /// display.
        /// </summary>
        void FireAdLoaded();

        /// (IOS, Android)
        /// <summary>
        /// Called when an ad request failed to load.
        /// </summary>
        void FireAdFailedToLoad(string message);

        /// (IOS, Android)
        /// <summary>
        /// Called when an ad is clicked, and a full-screen view is
        /// about to be presented (e.g., the App Store).
        /// </summary>
        void FireAdOpened();

        /// (IOS)
        /// <summary>
        /// Called just before dismissing a full screen view.
        /// </summary>
        void FireAdClosing();

        /// (IOS, Android)
        /// <summary>
        /// Called when the user returned from the app after an ad triggered an
        /// application such as the App Store.
        /// </summary>
        void FireAdClosed();

        /// (IOS, Android)
        /// <summary>
        /// Called when an ad opened an external application such as the App
        /// Store. The current app has moved to the background.
        /// </summary>
        void FireAdLeftApplication();
    }
}

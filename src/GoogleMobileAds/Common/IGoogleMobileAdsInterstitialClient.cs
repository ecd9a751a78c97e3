using GoogleMobileAds.Api;


namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Abstracts Interstitials so that platform specific code can easily be
    /// written without polluting the public API with platform specific
    /// details.
    /// </summary>
    internal interface IGoogleMobileAdsInterstitialClient
    {
        /// Creates a interstitial ad.
        void CreateInterstitialAd(string adUnitId);

        /// Loads an ad for the interstitial ad.
        void LoadAd(AdRequest request);

        /// Returns true if the interstitial ad has loaded.
        bool IsLoaded();

        /// Shows the interstitial ad.
        void ShowInterstitial();

        /// Destroys the interstitial ad. This method is useful if you want to
        /// load a new ad on an existing interstitial ad object.
        void DestroyInterstitial();
    }
}

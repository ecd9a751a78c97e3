using GoogleMobileAds.Api;


namespace GoogleMobileAds.Common
{
    /// <summary>
    /// Abstracts Banners so that platform specific code can easily be written
    /// without polluting the public API with platform specific details.
    /// </summary>
    internal interface IGoogleMobileAdsBannerClient
    {
        /// Creates a banner view.
        void CreateBannerView(string adUnitId, AdSize adSize, AdPosition position);

        /// Loads an ad for the banner view.
        void LoadAd(AdRequest request);

        /// Shows the banner view.
        void ShowBannerView();

        /// Hides the banner view.
        void HideBannerView();

        /// Destroys the banner view. This method is useful if you want to
        /// load a new ad on an existing banner view.
        void DestroyBannerView();
    }
}

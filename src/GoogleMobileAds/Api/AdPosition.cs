namespace GoogleMobileAds.Api
{
    /// <summary>
    /// Represents the location at which to place a <see cref="BannerView"/> on
    /// the screen.
    /// </summary>
    public enum AdPosition
    {
        /// <summary>
        /// Positions the ad at the top of the screen, horizontally centered.
        /// </summary>
        Top = 0,

        /// <summary>
        /// Positions the ad at the bottom of the screen, horizontally centered.
        /// </summary>
        Bottom = 1
    };
}

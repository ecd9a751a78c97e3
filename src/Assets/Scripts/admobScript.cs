/*
 * Requests a top smart banner and an interstitial from Google Mobile Ads as soon as the component
 * starts, and hooks every ad event to a handler that only logs it. Both ads are loaded with the
 * same request built by createAdRequest. An interstitial can be shown only once, so closing it
 * destroys that ad and immediately requests a replacement. This keeps ShowInterstitial usable
 * again once the new ad has loaded. The ad fields are assigned only in Start, so ShowInterstitial,
 * ShowBanner, HideBanner and OnDestroy all need Start to have run first.
 */
using UnityEngine;
using GoogleMobileAds;
using GoogleMobileAds.Api;

public class admobScript : MonoBehaviour
{
    public GameObject puntaje;
    /// <summary>
    /// Native banner handle, created in RequestBanner and released in OnDestroy; Show and Hide
    /// toggle it without reloading.
    /// </summary>
    private BannerView bannerView;
    /// <summary>
    /// Current interstitial; the closed handler replaces it with a fresh instance, so this field
    /// always refers to the latest request.
    /// </summary>
    private InterstitialAd interstitial;

    void Start()
    {
        RequestBanner();
        RequestInterstitial();
    }

    // libera el banner y el intersticial nativos al destruir el objeto o cambiar de escena
    void OnDestroy()
    {
        bannerView.Destroy();
        interstitial.Destroy();
    }

    private void RequestBanner()
    {

	        string adUnitId ="ca-app-pub-XXXXXXXXXXXXXXXX/BANNER_AD_UNIT_ID";	


        // Create a smart banner at the top of the screen.
        bannerView = new BannerView(adUnitId, AdSize.SmartBanner, AdPosition.Top);

        // Register for ad events.
        bannerView.AdLoaded += HandleAdLoaded;
        // Both ads register handlers for all six events shown; apart from the interstitial's
        // closed handler, every handler only prints a line.
        bannerView.AdFailedToLoad += HandleAdFailedToLoad;
        bannerView.AdOpened += HandleAdOpened;
        bannerView.AdClosing += HandleAdClosing;
        bannerView.AdClosed += HandleAdClosed;
        bannerView.AdLeftApplication += HandleAdLeftApplication;

        // Load a banner ad.
        bannerView.LoadAd(createAdRequest());
    }

    // solicita anuncios intesticiales
    private void RequestInterstitial()
    {

	        string adUnitId = "ca-app-pub-XXXXXXXXXXXXXXXX/INTERSTITIAL_AD_UNIT_ID";


        // Initialize an InterstitialAd.
        interstitial = new InterstitialAd(adUnitId);

        // Register for ad events.
        interstitial.AdLoaded += HandleInterstitialLoaded;
        interstitial.AdFailedToLoad += HandleInterstitialFailedToLoad;
        interstitial.AdOpened += HandleInterstitialOpened;
        interstitial.AdClosing += HandleInterstitialClosing;
        interstitial.AdClosed += HandleInterstitialClosed;
        interstitial.AdLeftApplication += HandleInterstitialLeftApplication;

        // Load an interstitial ad.
        interstitial.LoadAd(createAdRequest());
    }

    AdRequest createAdRequest()
    {
        // Builds a single request used by both ads: a keyword, gender and birthday targeting,
        // child-directed treatment turned off, and one custom extra passed as a string pair.
        return new AdRequest.Builder()
                .AddKeyword("game")
            .SetGender(Gender.Male)
            .SetBirthday(new System.DateTime(1985, 1, 1))
            .TagForChildDirectedTreatment(false)
            .AddExtra("color_bg", "9B30FF")
            .Build();
    }

    public void ShowInterstitial()
    {
        // IsLoaded stays false while the request is in flight or after it failed; in that case
        // nothing is shown and nothing is retried here, so the caller just tries again later.
        if (interstitial.IsLoaded())
        {
            interstitial.Show();
        }
        else
        {
            print("Interstitial is not ready yet.");


        }
    }

    public void ShowBanner()
    {
      bannerView.Show();

    }

    public void HideBanner()
    {

      bannerView.Hide();

    }



    #region Banner callback handlers

    public void HandleAdLoaded(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleAdLoaded event received.");


    }

    /// <summary>
    /// A failed banner load is only logged; nothing in this class requests the banner again.
    /// </summary>
    public void HandleAdFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleFailedToReceiveAd event received with message: "
            + args.Message);

    }

    public void HandleAdOpened(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleAdOpened event received");
    }

    void HandleAdClosing(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosing event received");
    }

    public void HandleAdClosed(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleAdClosed event received");
    }

    public void HandleAdLeftApplication(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleAdLeftApplication event received");
    }

    #endregion

    #region Interstitial callback handlers

    public void HandleInterstitialLoaded(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLoaded event received.");


    }

    /// <summary>
    /// A failed interstitial load is only logged and no new request is made, so ShowInterstitial
    /// keeps reporting not ready.
    /// </summary>
    public void HandleInterstitialFailedToLoad(object sender, AdFailedToLoadEventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialFailedToLoad event received with message: " + args.Message);
    }

    public void HandleInterstitialOpened(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialOpened event received");
    }

    void HandleInterstitialClosing(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosing event received");
    }

    public void HandleInterstitialClosed(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialClosed event received");
        // un intersticial se muestra una vez: pide el siguiente
        interstitial.Destroy();
        // The new instance is assigned to the same field and registers its handlers again, so the
        // next close repeats this cycle.
        RequestInterstitial();

    }

    public void HandleInterstitialLeftApplication(object sender, System.EventArgs args)
    {
        MonoBehaviour.print("HandleInterstitialLeftApplication event received");
    }



    #endregion

}

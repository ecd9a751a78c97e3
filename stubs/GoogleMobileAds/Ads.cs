// Stand-in for the Google Mobile Ads plug-in (GoogleMobileAds.Api): there is no ad network here, so every load
// answers AdFailedToLoad with a message and nothing is shown. Beside it, src/ keeps the plug-in's AdPosition and Gender.
#pragma warning disable 0067 // the events no ad network here ever raises
using System;

namespace GoogleMobileAds.Api
{
	public class AdFailedToLoadEventArgs : EventArgs
	{
		public string Message { get; set; }
	}

	public class AdSize
	{
		public static readonly AdSize SmartBanner = new AdSize ();
	}

	public class AdRequest
	{
		public class Builder
		{
			public Builder AddKeyword (string keyword) { return this; }
			public Builder SetGender (Gender gender) { return this; }
			public Builder SetBirthday (DateTime birthday) { return this; }
			public Builder TagForChildDirectedTreatment (bool tag) { return this; }
			public Builder AddExtra (string key, string value) { return this; }
			public AdRequest Build () { return new AdRequest (); }
		}
	}

	public class InterstitialAd
	{
		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		// Whether the script released it.
		internal bool destroyed;

		public InterstitialAd (string adUnitId)
		{
		}

		public void LoadAd (AdRequest request)
		{
			// Raised inside LoadAd, before it returns; the plug-in answers later, when the ad
			// network replies.
			AdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = "No ad network here" });
		}

		public bool IsLoaded ()
		{
			// Always false here; the plug-in gives true once an ad has loaded.
			return false;
		}

		public void Show ()
		{
		}

		public void Destroy ()
		{
			destroyed = true;
		}
	}

	public class BannerView
	{
		public event EventHandler<EventArgs> AdLoaded, AdOpened, AdClosing, AdClosed, AdLeftApplication;
		public event EventHandler<AdFailedToLoadEventArgs> AdFailedToLoad;
		// Whether the script last asked for the banner to be on screen; with no ad, nothing is. Whether it was released.
		internal bool showAsked, destroyed;

		public BannerView (string adUnitId, AdSize adSize, AdPosition position)
		{
		}

		public void LoadAd (AdRequest request)
		{
			AdFailedToLoad?.Invoke (this, new AdFailedToLoadEventArgs { Message = "No ad network here" });
		}

		public void Show ()
		{
			showAsked = true;
		}

		public void Hide ()
		{
			showAsked = false;
		}

		public void Destroy ()
		{
			destroyed = true;
		}
	}
}

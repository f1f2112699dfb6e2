// Stand-in for the Plugin.MauiMTAdmob package, which NuGet does not serve here: only the members the
// app calls. No ad service can be reached from this host: a banner's ad request ends in a load failure
// with a message. Consent needs no form here: the consent info update succeeds and asks nothing.
using Microsoft.Maui.Controls;
using Plugin.MauiMTAdmob.Extra;

namespace Plugin.MauiMTAdmob.Extra
{
	public class MTEventArgs : EventArgs
	{
		public int ErrorCode { get; init; }
		public string ErrorMessage { get; init; } = "";
	}
}

namespace Plugin.MauiMTAdmob.Controls
{
	/// <summary>A banner ad view.</summary>
	public class MTAdView : View, IDisposable
	{
		public event EventHandler? AdsLoaded;
		public event EventHandler<MTEventArgs>? AdsFailedToLoad;

		/// <summary>Requests an ad; the request fails as no ad service answers on this host.</summary>
		public void LoadAd() => AdsFailedToLoad?.Invoke(this, new MTEventArgs { ErrorCode = 2, ErrorMessage = "Request Error: the ad service could not be reached" });

		public void Dispose()
		{
			AdsLoaded = null;
			AdsFailedToLoad = null;
		}
	}
}

namespace UMP
{
	/// <summary>The consent manager: asks for the consent information, which needs no form here.</summary>
	public class UMPConsentManager
	{
		public static UMPConsentManager Instance { get; } = new();

		public event EventHandler? OnConsentInfoUpdateSuccess;
		public event EventHandler<MTEventArgs>? OnConsentInfoUpdateFailure;
		public event EventHandler<MTEventArgs>? OnConsentFormLoadFailure;

		public bool ShouldAskConsent { get; private set; }

		public bool UserAgreedToPersonalAdsOrShowingRequiredPopup { get; private set; }

		/// <summary>The host's part: when set, the consent information can't be had and the update fails with this message.</summary>
		public string? UpdateError { get; set; }

		public void InitUMP()
		{
			// Without the consent information, consent is still to be asked.
			ShouldAskConsent = UpdateError != null;
			if (UpdateError != null)
				OnConsentInfoUpdateFailure?.Invoke(this, new MTEventArgs { ErrorCode = 2, ErrorMessage = UpdateError });
			else
				OnConsentInfoUpdateSuccess?.Invoke(this, EventArgs.Empty);
		}

		/// <summary>Shows the consent form; none is needed here, so it is printed and closed at once.</summary>
		public void ShowConsentForm() => Console.WriteLine("[phone] consent form: no consent needed");
	}
}

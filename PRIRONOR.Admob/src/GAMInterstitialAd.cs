using System;
using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using System.Runtime.Versioning;
using Network;

namespace PRIRONOR.Admob;

/// <summary>An interstitial ad for Google AdManager.</summary>
[Register ("GAMInterstitialAd", true)]
public class GAMInterstitialAd : InterstitialAd
{
	static readonly NativeHandle class_ptr;

	/// <summary>Creates an interstitial and loads it with an ad request and an adUnitID.</summary>
	/// <param name="adUnitID">The ad unit ID.</param>
	/// <param name="request">The ad request.</param>
	/// <param name="completionHandler">Called when loading finishes or fails.</param>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("loadWithAdManagerAdUnitID:request:completionHandler:")]
	public static unsafe void Load (string adUnitID, GAMRequest request, GAMInterstitialAdLoadCompletionHandler completionHandler)
	{
		if (adUnitID is null)
			throw new ArgumentNullException ("adUnitID");
		IntPtr intPtr = NSString.CreateNative (adUnitID);
		if (request is null)
			throw new ArgumentNullException ("request");
		using var block_completionHandler = Trampolines.SDGAMInterstitialAdLoadCompletionHandler.CreateNullableBlock (completionHandler);
		BlockLiteral* block_ptr_completionHandler = completionHandler is null ? null : &block_completionHandler;
		try {
			Messaging.void_objc_msgSend_IntPtr_IntPtr_IntPtr (class_ptr, Selector.GetHandle ("loadWithAdManagerAdUnitID:request:completionHandler:"), intPtr, request.Handle, (IntPtr) block_ptr_completionHandler);
		} finally {
			NSString.ReleaseNative (intPtr);
		}
	}

	/// <summary>Assignment of AppEventDelegates.</summary>
	/// <remarks>
	///     <para>
	///       The <c>appEventDelegate</c> property may be used as a way to capture
	///       format-specific app events.
	///     </para>
	///     <para>
	///       When the ad returns an event, relevant delegate methods on the app send callbacks
	///       to the app to take custom actions.
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public GADAppEventDelegate AppEventDelegate {
		set => WeakAppEventDelegate = value;
	}

	/// <summary>The delegate's <c>weak</c> (nullable) proxy.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual NSObject WeakAppEventDelegate {
		[Export ("setAppEventDelegate:", ArgumentSemantic.Weak)]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAppEventDelegate:"), value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAppEventDelegate:"), value.GetHandle ());
			}
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	protected override void Dispose (bool disposing)
	{
		base.Dispose (disposing);
	}

	static GAMInterstitialAd ()
	{
		class_ptr = Class.GetHandle ("GAMInterstitialAd");
	}
}

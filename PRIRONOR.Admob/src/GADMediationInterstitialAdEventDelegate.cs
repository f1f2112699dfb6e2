using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using System.ComponentModel;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using Network;

namespace PRIRONOR.Admob;

/// <summary>An interstitial ad event delegate.</summary>
/// <remarks>
///     <para>
///     A mediation adapter can send information about the ad request via the methods
///     defined in this protocol. Mediation callers who operated the interstitial ad
///     object will be notified, e.g. -[GADInterstitial mediationAdapter:didFailAd:]
///     is called.
///     </para>
///     <para>
///     This delegate does not need to be implemented if the SDK is not used in the
///     adapter.
///      </para>
/// </remarks>
[Register ("ApiDefinition__MT_Admob_GADMediationInterstitialAdEventDelegate", false)]
[Protocol]
[Model]
public class GADMediationInterstitialAdEventDelegate : NSObject, IGADMediationInterstitialAdEventDelegate
{
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[Export ("init")]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GADMediationInterstitialAdEventDelegate ()
		: base (NSObjectFlag.Empty)
	{
		if (IsDirectBinding) {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
		} else {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected GADMediationInterstitialAdEventDelegate (NSObjectFlag t) : base (t)
	{
		/* no op */
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected internal GADMediationInterstitialAdEventDelegate (NativeHandle handle) : base (handle)
	{
		/* no op */
	}

	// virtual void GADMediationInterstitialAdEventDelegate::reportImpression ();
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("reportImpression")]
	public virtual void ReportImpression ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("reportImpression"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("reportImpression"));
		}
	}

	// virtual void GADMediationInterstitialAdEventDelegate::reportClick ();
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("reportClick")]
	public virtual void ReportClick ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("reportClick"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("reportClick"));
		}
	}

	// virtual void GADMediationInterstitialAdEventDelegate::willPresentFullScreenView ();
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("willPresentFullScreenView")]
	public virtual void WillPresentFullScreenView ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("willPresentFullScreenView"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("willPresentFullScreenView"));
		}
	}

	// virtual void GADMediationInterstitialAdEventDelegate::willDismissFullScreenView ();
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("willDismissFullScreenView")]
	public virtual void WillDismissFullScreenView ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("willDismissFullScreenView"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("willDismissFullScreenView"));
		}
	}

	// virtual void GADMediationInterstitialAdEventDelegate::didFailToPresentWithError (Foundation.NSError);
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("didFailToPresentWithError:")]
	public virtual void DidFailToPresent (NSError error)
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("didFailToPresentWithError:"), error.Handle);
		} else {
			Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("didFailToPresentWithError:"), error.Handle);
		}
	}

	// virtual void GADMediationInterstitialAdEventDelegate::didDismissFullScreenView ();
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("didDismissFullScreenView")]
	public virtual void DidDismissFullScreenView ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("didDismissFullScreenView"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("didDismissFullScreenView"));
		}
	}

	internal GADMediationInterstitialAdEventDelegate (nint nativeHandle, IManagedRegistrar dummy) : base (nativeHandle)
	{
	}
}

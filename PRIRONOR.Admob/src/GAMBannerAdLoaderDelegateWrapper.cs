/*
 * Forwards ad-loader outcomes for Ad Manager banners to a native delegate object held by handle.
 * Each call sends the loader together with either the received banner view or a load error.
 */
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

internal sealed class GAMBannerAdLoaderDelegateWrapper : BaseWrapper, IGAMBannerAdLoaderDelegate
{
	public GAMBannerAdLoaderDelegateWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("adLoader:didReceiveGAMBannerView:")]
	public void AdLoaderDidReceiveGAMBannerView (AdLoader adLoader, GAMBannerView bannerView)
	{
		// Both arguments are checked before the selector lookup, so a null loader or banner view
		// throws ArgumentNullException and no message is sent.
		if (adLoader is null)
			throw new ArgumentNullException ("adLoader");
		if (bannerView is null)
			throw new ArgumentNullException ("bannerView");
		NativeHandle selector = Selector.GetHandle ("adLoader:didReceiveGAMBannerView:");
		Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, selector, adLoader.Handle, bannerView.Handle);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("adLoader:didFailToReceiveAdWithError:")]
	public void DidFailToReceiveAd (AdLoader adLoader, NSError error)
	{
		if (adLoader is null)
			throw new ArgumentNullException ("adLoader");
		if (error is null)
			throw new ArgumentNullException ("error");
		// The loader handle is sent first and the error second, matching the two colon-marked
		// parts of the selector.
		NativeHandle selector = Selector.GetHandle ("adLoader:didFailToReceiveAdWithError:");
		Messaging.void_objc_msgSend_IntPtr_IntPtr (this.Handle, selector, adLoader.Handle, error.Handle);
	}
}

/*
 * Forwards rewarded-ad mediation events from managed code to a native Objective-C receiver held by
 * handle, implementing the rewarded event-delegate interface. Each method resolves the selector
 * from its string and sends it to Handle with objc_msgSend, keeping no state of its own. The
 * reward and video-start events are found only in this wrapper, beside the impression, click and
 * full-screen events it shares with the native-ad wrapper. Only the presentation failure carries
 * an argument.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using Network;

namespace PRIRONOR.Admob;

internal sealed class GADMediationRewardedAdEventDelegateWrapper : BaseWrapper, IGADMediationRewardedAdEventDelegate
{
	public GADMediationRewardedAdEventDelegateWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didRewardUser")]
	public void DidRewardUser ()
	{
		// The message carries only the receiver and the selector, so no reward amount or type is
		// sent from here.
		NativeHandle selector = Selector.GetHandle ("didRewardUser");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didStartVideo")]
	public void DidStartVideo ()
	{
		// The message is sent at once, with nothing queued and no check of its order against
		// DidEndVideo.
		NativeHandle selector = Selector.GetHandle ("didStartVideo");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didEndVideo")]
	public void DidEndVideo ()
	{
		NativeHandle selector = Selector.GetHandle ("didEndVideo");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("reportImpression")]
	public void ReportImpression ()
	{
		NativeHandle selector = Selector.GetHandle ("reportImpression");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("reportClick")]
	public void ReportClick ()
	{
		NativeHandle selector = Selector.GetHandle ("reportClick");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("willPresentFullScreenView")]
	public void WillPresentFullScreenView ()
	{
		NativeHandle selector = Selector.GetHandle ("willPresentFullScreenView");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didFailToPresentWithError:")]
	public void DidFailToPresent (NSError error)
	{
		// Throws ArgumentNullException for a null error before any message is sent. Otherwise the
		// error's native handle becomes the single argument of didFailToPresentWithError:.
		if (error is null)
			throw new ArgumentNullException ("error");
		NativeHandle selector = Selector.GetHandle ("didFailToPresentWithError:");
		Messaging.void_objc_msgSend_IntPtr (this.Handle, selector, error.Handle);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("willDismissFullScreenView")]
	public void WillDismissFullScreenView ()
	{
		NativeHandle selector = Selector.GetHandle ("willDismissFullScreenView");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didDismissFullScreenView")]
	public void DidDismissFullScreenView ()
	{
		NativeHandle selector = Selector.GetHandle ("didDismissFullScreenView");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}
}

/*
 * Lets managed code send native-ad mediation events to an Objective-C object it already holds a
 * handle to, by wrapping that handle and implementing the native-ad event-delegate interface. Each
 * method looks up the selector named in its Export attribute and sends that message straight to
 * Handle with objc_msgSend, and no managed state is kept between calls. The video, impression,
 * click and full-screen methods send no arguments. Only the presentation-failure method passes an
 * object, which is its error's native handle. Any ordering rules between these events are up to
 * the native receiver and are not checked here.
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

/// <summary>
/// Sealed, so every message goes to Handle itself with objc_msgSend and there is never a superclass
/// send path as in the subclassable delegate bindings.
/// </summary>
internal sealed class GADMediationNativeAdEventDelegateWrapper : BaseWrapper, IGADMediationNativeAdEventDelegate
{
	/// <summary>
	/// The handle and owns flag are passed to BaseWrapper unchanged, and this constructor adds
	/// nothing of its own.
	/// </summary>
	public GADMediationNativeAdEventDelegateWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didPlayVideo")]
	public void DidPlayVideo ()
	{
		// The selector string must match the Export name above, because a mismatch would send a
		// different message to the native object.
		NativeHandle selector = Selector.GetHandle ("didPlayVideo");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didPauseVideo")]
	public void DidPauseVideo ()
	{
		NativeHandle selector = Selector.GetHandle ("didPauseVideo");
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
	[Export ("didMuteVideo")]
	public void DidMuteVideo ()
	{
		NativeHandle selector = Selector.GetHandle ("didMuteVideo");
		Messaging.void_objc_msgSend (this.Handle, selector);
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("didUnmuteVideo")]
	public void DidUnmuteVideo ()
	{
		NativeHandle selector = Selector.GetHandle ("didUnmuteVideo");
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
		// A null error is rejected here, before the selector is looked up or any message is sent,
		// so the native receiver never gets a nil error from this wrapper.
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

/*
 * Wraps a native rewarded mediation ad handle so managed code can present it.
 * PresentFromViewController rejects a null controller and then sends presentFromViewController: to
 * Handle, with the controller's native handle as its one argument.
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

internal sealed class GADMediationRewardedAdWrapper : BaseWrapper, IGADMediationRewardedAd
{
	public GADMediationRewardedAdWrapper (NativeHandle handle, bool owns)
		: base (handle, owns)
	{
	}

	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
	[Export ("presentFromViewController:")]
	public void PresentFromViewController (UIViewController viewController)
	{
		if (viewController is null)
			throw new ArgumentNullException ("viewController");
		NativeHandle selector = Selector.GetHandle ("presentFromViewController:");
		Messaging.void_objc_msgSend_IntPtr (this.Handle, selector, viewController.Handle);
	}
}

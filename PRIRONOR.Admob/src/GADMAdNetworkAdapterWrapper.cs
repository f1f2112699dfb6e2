/*
 * Wraps a native object that implements the ad-network adapter protocol, so managed code can call
 * it through the managed interface. Each method sends one selector straight to the wrapped handle;
 * there is no super branch, since the sealed wrapper is never subclassed. GetBanner passes its
 * AdSize structure by value through a send variant made for that type.
 */
using System;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace PRIRONOR.Admob {
	/// <summary>
	/// The owns flag goes to BaseWrapper, which sets how the native handle is held.
	/// </summary>
	internal unsafe sealed class GADMAdNetworkAdapterWrapper : BaseWrapper, IGADMAdNetworkAdapter {
		public GADMAdNetworkAdapterWrapper (NativeHandle handle, bool owns) : base (handle, owns)
		{
		}

		[Export ("getBannerWithSize:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void GetBanner (AdSize adSize)
		{
			// AdSize is a structure, so it uses a dedicated send variant instead of a handle.
			ObjCRuntime.Messaging.void_objc_msgSend_AdSize (this.Handle, Selector.GetHandle ("getBannerWithSize:"), adSize);
		}

		[Export ("getInterstitial")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void GetInterstitial ()
		{
			// No arguments are needed; the native adapter uses whatever it was set up with.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("getInterstitial"));
		}
		[Export ("stopBeingDelegate")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void StopBeingDelegate ()
		{
			// Sends the native stopBeingDelegate message with no arguments and no managed-side
			// change.
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("stopBeingDelegate"));
		}
		[Export ("presentInterstitialFromRootViewController:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void PresentInterstitialFromRootViewController (UIViewController rootViewController)
		{
			// A null view controller is sent as nil rather than throwing.
			Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("presentInterstitialFromRootViewController:"), rootViewController == null ? IntPtr.Zero : rootViewController.Handle);
		}
	}
}

/*
 * Exposes a native custom-event native-ad object and its delegate protocol to managed code.
 * Constructors either create a native instance through init or adopt an existing native handle.
 * RequestNativeAd turns its managed arguments into a native string and two native arrays, sends
 * the request selector, and then releases those temporaries. The delegate can only be set:
 * Delegate forwards to WeakDelegate, which gives the native side a weak reference. A separate
 * sealed wrapper sends the failure and received-ad callbacks to any native object that implements
 * the delegate protocol, so managed code can call a delegate it did not create.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace PRIRONOR.Admob {
	[Protocol]
	[Register("GADCustomEventNativeAd", true)]
	public unsafe class GADCustomEventNativeAd : NSObject, IGADCustomEventNativeAd {
		/// <summary>
		/// Passing NSObjectFlag.Empty to the base skips its own allocation. The native init result
		/// is then stored through InitializeHandle, which also receives the selector name for use
		/// if init returns no object.
		/// </summary>
		[Export ("init")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public GADCustomEventNativeAd () : base (NSObjectFlag.Empty)
		{
			// IsDirectBinding is true only when the runtime type is this registered class. For a
			// managed subclass, the message goes to SuperHandle so it reaches the native
			// implementation instead of coming back into managed overrides.
			if (IsDirectBinding) {
				InitializeHandle (global::ObjCRuntime.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ObjCRuntime.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Lets subclasses run their own initialization; no native object is created or sent init
		/// here.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected GADCustomEventNativeAd (NSObjectFlag t) : base (t)
		{
		}

		/// <summary>
		/// Wraps a native object that already exists, such as one that reaches managed code from
		/// the runtime; init is not sent again.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal GADCustomEventNativeAd (NativeHandle handle) : base (handle)
		{
		}

		[Export ("requestNativeAdWithParameter:request:adTypes:options:rootViewController:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual void RequestNativeAd (string serverParameter, GADCustomEventRequest request, NSObject [] adTypes, NSObject [] options, UIViewController rootViewController)
		{
			// This temporary native string is shared by both send branches and released only after
			// the send returns, so it stays valid for the whole call.
			var nsserverParameter = NSString.CreateNative (serverParameter);
			// Both arrays are built from the managed arrays before the send and disposed
			// afterwards.
			var nsadTypes = NSArray.FromNSObjects (adTypes);
			var nsoptions = NSArray.FromNSObjects (options);
			if (IsDirectBinding) {
				// A null request or rootViewController is passed as a zero handle, which is nil on
				// the native side; the array handles are read without such a check.
				global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle_IntPtr_NativeHandle_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("requestNativeAdWithParameter:request:adTypes:options:rootViewController:"), nsserverParameter, request == null ? IntPtr.Zero : request.Handle, nsadTypes.Handle, nsoptions.Handle, rootViewController == null ? IntPtr.Zero : rootViewController.Handle);
			} else {
				global::ObjCRuntime.Messaging.void_objc_msgSendSuper_NativeHandle_IntPtr_NativeHandle_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("requestNativeAdWithParameter:request:adTypes:options:rootViewController:"), nsserverParameter, request == null ? IntPtr.Zero : request.Handle, nsadTypes.Handle, nsoptions.Handle, rootViewController == null ? IntPtr.Zero : rootViewController.Handle);
			}
			// All three temporaries are released after either branch has finished, so each is
			// released once whichever path ran.
			NSString.ReleaseNative (nsserverParameter);
			nsadTypes.Dispose ();
			nsoptions.Dispose ();
		}

		/// <summary>
		/// Write-only, because only a setter is declared. The weak argument semantic means the
		/// native side does not keep the delegate alive, so the caller must hold its own reference;
		/// null clears the delegate.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NSObject WeakDelegate {
			[MethodImpl (MethodImplOptions.NoInlining)]
			[Export ("setDelegate:", ArgumentSemantic.Weak)]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("setDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_NativeHandle (this.SuperHandle, Selector.GetHandle ("setDelegate:"), value == null ? IntPtr.Zero : value.Handle);
				}
			}
		}

		/// <summary>
		/// The typed setter only assigns WeakDelegate, so both setters use the same selector, and
		/// an override of WeakDelegate in a subclass also changes this path.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual GADCustomEventNativeAdDelegate Delegate {
			[MethodImpl (MethodImplOptions.NoInlining)]
			set {
				WeakDelegate = value;
			}
		}

		/// <summary>
		/// Adds nothing to the base disposal; there are no extra managed fields to release.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}

	}

	/// <summary>
	/// Wraps a native object that implements the delegate protocol; the owns flag goes to
	/// BaseWrapper to set how the handle is held. Because the class is sealed, every call is sent
	/// straight to Handle with no super branch.
	/// </summary>
	internal unsafe sealed class GADCustomEventNativeAdDelegateWrapper : BaseWrapper, IGADCustomEventNativeAdDelegate {
		public GADCustomEventNativeAdDelegateWrapper (NativeHandle handle, bool owns) : base (handle, owns)
		{
		}

		[Export ("customEventNativeAd:didFailToLoadWithError:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidFailToLoadWithError (GADCustomEventNativeAd customEventNativeAd, NSError error)
		{
			// Forwards a load failure; a null ad or error is sent as nil rather than throwing.
			global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("customEventNativeAd:didFailToLoadWithError:"), customEventNativeAd == null ? IntPtr.Zero : customEventNativeAd.Handle, error == null ? IntPtr.Zero : error.Handle);
		}

		[Export ("customEventNativeAd:didReceiveMediatedUnifiedNativeAd:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidReceiveMediatedUnifiedNativeAd (GADCustomEventNativeAd customEventNativeAd, GADMediatedUnifiedNativeAd mediatedUnifiedNativeAd)
		{
			// Forwards a successfully loaded mediated ad with the same null-to-nil handling as the
			// failure callback.
			global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("customEventNativeAd:didReceiveMediatedUnifiedNativeAd:"), customEventNativeAd == null ? IntPtr.Zero : customEventNativeAd.Handle, mediatedUnifiedNativeAd == null ? IntPtr.Zero : mediatedUnifiedNativeAd.Handle);
		}
	}
}

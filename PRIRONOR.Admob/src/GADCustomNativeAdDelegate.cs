/*
 * Pairs an overridable model for a custom native-ad delegate protocol with a wrapper for a native
 * ad-loader delegate. The model marks every instance as not directly bound, so init always goes
 * through the super handle and the runtime treats each instance as a managed implementation.
 * Native code can then call its exported callbacks. Each callback throws if the base version runs,
 * so a subclass overrides only the callbacks it needs and never calls base. The wrapper forwards
 * the loader's success and failure messages to a native object that implements the loader delegate
 * protocol.
 */
using System;
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace PRIRONOR.Admob {
	/// <summary>
	/// Registered with isWrapper set to false, so the runtime treats this Objective-C class as one
	/// that managed code defines rather than as a wrapper over a native class.
	/// </summary>
	[Protocol]
	[Model]
	[Register ("ApiDefinition__MT_Admob_GADCustomNativeAdDelegate", false)]
	public unsafe class GADCustomNativeAdDelegate : NSObject, IGADCustomNativeAdDelegate {

		[Export ("init")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public GADCustomNativeAdDelegate () : base (NSObjectFlag.Empty)
		{
			// Setting this before init forces the super path, so the base class handles init; the
			// branch used by the other bindings would not apply to a managed-defined class.
			IsDirectBinding = false;
			InitializeHandle (global::ObjCRuntime.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected GADCustomNativeAdDelegate (NSObjectFlag t) : base (t)
		{
			// Every constructor sets the flag, so instances behave the same whichever path created
			// them.
			IsDirectBinding = false;
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal GADCustomNativeAdDelegate (NativeHandle handle) : base (handle)
		{
			IsDirectBinding = false;
		}

		/// <summary>
		/// Every callback here throws in its base form. An override that calls base fails at
		/// runtime, so overrides must give their own body.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("customNativeAdDidDismissScreen:")]
		public virtual void CustomNativeAdDidDismissScreen (GADCustomNativeAd nativeAd)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// Click and impression callbacks follow the same rule: override without calling base.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("customNativeAdDidRecordClick:")]
		public virtual void CustomNativeAdDidRecordClick (GADCustomNativeAd nativeAd)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("customNativeAdDidRecordImpression:")]
		public virtual void CustomNativeAdDidRecordImpression (GADCustomNativeAd nativeAd)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		/// <summary>
		/// The will-dismiss and will-present callbacks, along with did-dismiss, also throw when
		/// base is called, so a subclass must override any of them it wants native code to reach
		/// safely.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("customNativeAdWillDismissScreen:")]
		public virtual void CustomNativeAdWillDismissScreen (GADCustomNativeAd nativeAd)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}

		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export ("customNativeAdWillPresentScreen:")]
		public virtual void CustomNativeAdWillPresentScreen (GADCustomNativeAd nativeAd)
		{
			throw new You_Should_Not_Call_base_In_This_Method ();
		}
	}

	/// <summary>
	/// Sealed wrapper for a native ad-loader delegate. Its messages always go directly to Handle,
	/// and the owns flag is handed to BaseWrapper unchanged.
	/// </summary>
	internal unsafe sealed class GADCustomNativeAdLoaderDelegateWrapper : BaseWrapper, IGADCustomNativeAdLoaderDelegate {
		public GADCustomNativeAdLoaderDelegateWrapper (NativeHandle handle, bool owns) : base (handle, owns)
		{
		}

		[Export ("adLoader:didReceiveCustomNativeAd:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void AdLoaderDidReceiveCustomNativeAd (AdLoader adLoader, GADCustomNativeAd customNativeAd)
		{
			// Sends the received custom ad with its loader; null arguments become nil handles.
			global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("adLoader:didReceiveCustomNativeAd:"), adLoader == null ? IntPtr.Zero : adLoader.Handle, customNativeAd == null ? IntPtr.Zero : customNativeAd.Handle);
		}
		[Export ("adLoader:didFailToReceiveAdWithError:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DidFailToReceiveAd (AdLoader adLoader, NSError error)
		{
			// Sends the loader failure; a null loader or error is passed as nil.
			global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("adLoader:didFailToReceiveAdWithError:"), adLoader == null ? IntPtr.Zero : adLoader.Handle, error == null ? IntPtr.Zero : error.Handle);
		}
	}
}

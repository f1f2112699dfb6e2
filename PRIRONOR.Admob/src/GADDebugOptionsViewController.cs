/*
 * Exposes a native debug-options view controller to managed code, offering only a way to set its
 * delegate. Delegate forwards to WeakDelegate, which sends setDelegate: with weak semantics, so
 * the managed delegate must be kept alive elsewhere. A sealed wrapper lets managed code send the
 * dismissal callback to a native object that implements the delegate protocol.
 */
using System;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace PRIRONOR.Admob {
	[Register ("GADDebugOptionsViewController", true)]
	public unsafe class GADDebugOptionsViewController : UIViewController {

		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		protected override void Dispose (bool disposing)
		{
			base.Dispose (disposing);
		}

		/// <summary>
		/// Write-only. A direct send is used when the instance is exactly this class and a super
		/// send otherwise; null clears the native delegate.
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
		/// Not virtual, unlike WeakDelegate; it only assigns through WeakDelegate, so both share
		/// one selector.
		/// </summary>
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public GADDebugOptionsViewControllerDelegate Delegate {
			[MethodImpl (MethodImplOptions.NoInlining)]
			set {
				WeakDelegate = value;
			}
		}
	}

	/// <summary>
	/// Wraps a native delegate handle; the owns flag goes to BaseWrapper.
	/// </summary>
	internal unsafe sealed class GADDebugOptionsViewControllerDelegateWrapper : BaseWrapper, IGADDebugOptionsViewControllerDelegate {
		public GADDebugOptionsViewControllerDelegateWrapper (NativeHandle handle, bool owns) : base (handle, owns)
		{
		}

		[Export ("debugOptionsViewControllerDidDismiss:")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public void DebugOptionsViewControllerDidDismiss (GADDebugOptionsViewController controller)
		{
			// Sends the dismissal notice straight to the wrapped handle; a null controller becomes
			// nil.
			global::ObjCRuntime.Messaging.void_objc_msgSend_NativeHandle (this.Handle, Selector.GetHandle ("debugOptionsViewControllerDidDismiss:"), controller == null ? IntPtr.Zero : controller.Handle);
		}
	}
}

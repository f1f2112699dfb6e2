/*
 * Exposes a native initialization-status object to managed code, declaring only constructors while
 * conforming to INSCopying. The default constructor creates a native instance through init,
 * choosing a direct or super send by IsDirectBinding. The other two constructors either leave
 * initialization to a subclass or adopt an existing native handle.
 */
using System.ComponentModel;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace PRIRONOR.Admob {
	[Register ("GADInitializationStatus", true)]
	public unsafe class GADInitializationStatus : NSObject, INSCopying {

		[Export ("init")]
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		public GADInitializationStatus () : base (NSObjectFlag.Empty)
		{
			// A managed subclass sends init to SuperHandle so the native initializer runs, not a
			// managed override.
			if (IsDirectBinding) {
				InitializeHandle (global::ObjCRuntime.Messaging.NativeHandle_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
			} else {
				InitializeHandle (global::ObjCRuntime.Messaging.NativeHandle_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
			}
		}

		/// <summary>
		/// Used by subclasses that initialize themselves; no native object is created here.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected GADInitializationStatus (NSObjectFlag t) : base (t)
		{
		}

		/// <summary>
		/// Adopts a native status object that already exists without sending init again.
		/// </summary>
		[MethodImpl (MethodImplOptions.NoInlining)]
		[BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[EditorBrowsable (EditorBrowsableState.Advanced)]
		protected internal GADInitializationStatus (NativeHandle handle) : base (handle)
		{
		}
	}
}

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

/// <summary>A banner ad that can be displayed within a search context.</summary>
/// <remarks>
///     <para>
///     Prior to the introduction of the SDK's support for iOS extensions, the Google Mobile
///     Ads SDK could not be used to serve banner ads within a Messages extension. To meet
///     this need, a special banner view subclass was created. The view for this ad type is
///     no longer used in the SDK and behaves exactly the same as the GADBannerView. This
///     interface only exists so that we continue to work with existing apps and developers
///     who refer to GADSearchBannerView.
///     </para>
///     <para>
///     Instead, <see cref="PRIRONOR.Admob.GADBannerView" /> can now be used for banner ads in
///     Search extensions in iOS 10 and above. For more information think iOS 10
///     extensions, see    <a href="https://developers.google.com/admob/ios/extensions">
///         https://developers.google.com/admob/ios/extensions</a>.
///     </para>
/// </remarks>
/// <related type="Article" href="https://developers.google.com/admob/ios/extensions">Support for iOS extensions</related>
[Register ("GADSearchBannerView", true)]
public class GADSearchBannerView : BannerView
{
	static readonly NativeHandle class_ptr;

	/// <summary>The delegate that is used to handle changes in the banner view's ad size.</summary>
	/// <remarks>
	///     <para>
	///       The delegate can be used to respond to changes in the banner view's ad size.
	///       When the ad's size changes from a small banner to a large one or vice versa, the
	///       method defined in the delegate is called.
	///     </para>
	///     <para>
	///     The delegate instance must implement the <see cref="PRIRONOR.Admob.AdSizeDelegate" />
	///     protocol. 
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public AdSizeDelegate AdSizeDelegate {
		set => WeakAdSizeDelegate = value;
	}

	/// <summary>The delegate's <c>weak</c> (nullable) proxy.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual NSObject WeakAdSizeDelegate {
		[Export ("setAdSizeDelegate:", ArgumentSemantic.Weak)]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAdSizeDelegate:"), value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAdSizeDelegate:"), value.GetHandle ());
			}
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("init")]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GADSearchBannerView ()
		: base (NSObjectFlag.Empty)
	{
		if (IsDirectBinding) {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSend (this.Handle, Selector.GetHandle ("init")), "init");
		} else {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("init")), "init");
		}
	}

	[Export ("initWithCoder:")]
	[DesignatedInitializer]
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GADSearchBannerView (NSCoder coder)
		: base (NSObjectFlag.Empty)
	{
		if (coder is null)
			throw new ArgumentNullException ("coder");
		if (IsDirectBinding) {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
		} else {
			InitializeHandle (global::ObjCRuntime.Messaging.IntPtr_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("initWithCoder:"), coder.Handle), "initWithCoder:");
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected GADSearchBannerView (NSObjectFlag t) : base (t)
	{
		/* no op */
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected internal GADSearchBannerView (NativeHandle handle) : base (handle)
	{
		/* no op */
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	protected override void Dispose (bool disposing)
	{
		base.Dispose (disposing);
	}

	static GADSearchBannerView ()
	{
		class_ptr = Class.GetHandle ("GADSearchBannerView");
	}
}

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

/// <summary>A <c>UIView</c> subclass which displays banners ad from the AdManager.</summary>
/// <related type="Article" href="https://developers.google.com/admob/ios/banner">iOS Google Mobile Ads SDK Developer's Guide</related>
[Register ("GAMBannerView", true)]
public class GAMBannerView : BannerView
{
	static readonly NativeHandle class_ptr;

	/// <summary>The delegate object that handle changes in the ad's size.</summary>
	/// <remarks>
	///     <para>
	///       The delegate is notified when the banner view successfully transitioned to a new
	///       ad size.
	///     </para>
	///     <para>
	///       The delegate is an optional feature of the banner view which developers can choose
	///       to utilize to respond to changes in the banner’s ad size. When the ad’s size
	///       changes from a small banner to a large one or vice versa, the delegate method
	///       are called.
	///     </para>
	///     <para>
	///     The delegate object must conform to the <see cref="PRIRONOR.Admob.AdSizeDelegate" />
	///     protocol.
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public AdSizeDelegate AdSizeDelegate {
		set => WeakAdSizeDelegate = value;
	}

	/// <summary>The ad unit ID of the AdManager ad.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual string AdUnitID {
		[Export ("setAdUnitID:")]
		set {
			IntPtr nsvalue = NSString.CreateNative (value);
			try {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAdUnitID:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAdUnitID:"), nsvalue);
				}
			} finally {
				NSString.ReleaseNative (nsvalue);
			}
		}
	}

	/// <summary>The delegate that is used to handle app events from the Ad.</summary>
	/// <remarks>
	///     <para>
	///       The delegate can be used to respond to asynchronous events from the GAMBanerView
	///       such as a webview or button.
	///     </para>
	///     <para>
	///     The delegate instance must implement the <see cref="PRIRONOR.Admob.GADAppEventDelegate" />
	///     protocol. 
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public GADAppEventDelegate AppEventDelegate {
		set => WeakAppEventDelegate = value;
	}

	/// <summary>Whether programmatic impression tracking will be performed by the application.</summary>
	/// <remarks>
	///     Set this to yes if using the API to track impressions and the view was added to
	///     the window hierarchy offscreen.  Default is <c>false</c>.
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual bool EnableManualImpressions {
		[Export ("setEnableManualImpressions:")]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_bool (this.Handle, Selector.GetHandle ("setEnableManualImpressions:"), value);
			} else {
				Messaging.void_objc_msgSendSuper_bool (this.SuperHandle, Selector.GetHandle ("setEnableManualImpressions:"), value);
			}
		}
	}

	/// <summary>The ad sizes the banner view accepts.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual NSValue[] ValidAdSizes {
		[Export ("setValidAdSizes:", ArgumentSemantic.Copy)]
		set {
			NSArray nsa_value = value is null ? null : NSArray.FromNSObjects (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setValidAdSizes:"), nsa_value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setValidAdSizes:"), nsa_value.GetHandle ());
			}
			nsa_value?.Dispose ();
		}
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

	/// <summary>The delegate that is used to handle app events from Google Ad Manager ads.</summary>
	/// <remarks>
	///     <para>
	///       The <c>appEventDelegate</c> property may be used as a way to capture
	///       format-specific app events.
	///     </para>
	///     <para>
	///       When the ad returns an event, relevant delegate methods on the app send callbacks
	///       to the app to take custom actions.
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual NSObject WeakAppEventDelegate {
		[Export ("setAppEventDelegate:", ArgumentSemantic.Weak)]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAppEventDelegate:"), value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAppEventDelegate:"), value.GetHandle ());
			}
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[Export ("init")]
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GAMBannerView () : base (NSObjectFlag.Empty)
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
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	public GAMBannerView (NSCoder coder) : base (NSObjectFlag.Empty)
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
	protected GAMBannerView (NSObjectFlag t) : base (t)
	{
		/* no op */
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#else
	[Preserve (Conditional = true)]
#endif
	[EditorBrowsable (EditorBrowsableState.Advanced)]
	protected internal GAMBannerView (NativeHandle handle) : base (handle)
	{
		/* no op */
	}

	/// <summary>Records that the banner ad view was displayed.</summary>
	/// <remarks>
	///     <para>
	///       The app will generally not need to call this function.  It is for custom
	///       implementations whereby the app wants to control tracking the view, such as when
	///       manually recording other events.
	///     </para>
	/// </remarks>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("recordImpression")]
	public virtual void RecordImpression ()
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend (this.Handle, Selector.GetHandle ("recordImpression"));
		} else {
			Messaging.void_objc_msgSendSuper (this.SuperHandle, Selector.GetHandle ("recordImpression"));
		}
	}

	/// <summary>Resizes the banner ad view to accomodate the specified size.</summary>
	/// <param name="size">The new ad size.</param>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("resize:")]
	public virtual void Resize (AdSize size)
	{
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_AdSize (this.Handle, Selector.GetHandle ("resize:"), size);
		} else {
			Messaging.void_objc_msgSendSuper_AdSize (this.SuperHandle, Selector.GetHandle ("resize:"), size);
		}
	}

	/// <summary>Sets the ad loader options.</summary>
	/// <param name="adOptions">The options to apply.</param>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	[Export ("setAdOptions:")]
	public virtual void SetAdOptions (AdLoaderOptions[] adOptions)
	{
		if (adOptions is null)
			throw new ArgumentNullException ("adOptions");
		NSArray nSArray = NSArray.FromNSObjects (adOptions);
		if (IsDirectBinding) {
			Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setAdOptions:"), nSArray.Handle);
		} else {
			Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setAdOptions:"), nSArray.Handle);
		}
	}

#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	protected override void Dispose (bool disposing)
	{
		base.Dispose (disposing);
	}

	static GAMBannerView ()
	{
		class_ptr = Class.GetHandle ("GAMBannerView");
	}
}

using System;
using System.Diagnostics.CodeAnalysis;
using ObjCRuntime;
using UIKit;
using Foundation;
using CoreFoundation;
using CoreGraphics;
using System.Runtime.Versioning;
using Network;

namespace PRIRONOR.Admob;

/// <summary>An ad request for Google Ad Manager.</summary>
[Register ("GAMRequest", true)]
public class GAMRequest : Request
{
	static readonly NativeHandle class_ptr;

	/// <summary>Sets the categories to exclude.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual string[] CategoryExclusions {
		[Export ("setCategoryExclusions:", ArgumentSemantic.Copy)]
		set {
			NSArray nsa_value = value is null ? null : NSArray.FromStrings (value);
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setCategoryExclusions:"), nsa_value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setCategoryExclusions:"), nsa_value.GetHandle ());
			}
			nsa_value?.Dispose ();
		}
	}

	/// <summary>Sets the custom targeting key-value pairs.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual NSDictionary<NSString, NSString> CustomTargeting {
		[Export ("setCustomTargeting:", ArgumentSemantic.Copy)]
		set {
			if (IsDirectBinding) {
				Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setCustomTargeting:"), value.GetHandle ());
			} else {
				Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setCustomTargeting:"), value.GetHandle ());
			}
		}
	}

	/// <summary>The pubilsher provided ID.</summary>
#if NET && __IOS__
	[BindingImpl (BindingImplOptions.Optimizable | BindingImplOptions.GeneratedCode)]
#endif
	public virtual string PublisherProvidedID {
		[Export ("setPublisherProvidedID:")]
		set {
			IntPtr nsvalue = NSString.CreateNative (value);
			try {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr (this.Handle, Selector.GetHandle ("setPublisherProvidedID:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr (this.SuperHandle, Selector.GetHandle ("setPublisherProvidedID:"), nsvalue);
				}
			} finally {
				NSString.ReleaseNative (nsvalue);
			}
		}
	}

	static GAMRequest ()
	{
		class_ptr = Class.GetHandle ("GAMRequest");
	}
}

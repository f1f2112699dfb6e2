/*
 * Extends Request with a native search-style ad request that has many write-only styling and
 * feature settings. Each setter uses IsDirectBinding to choose between a direct send and a super
 * send. Each setter marshals its value by type: strings become temporary native strings released
 * after the send, NFloat and nint use matching numeric send variants, and bools use the bool
 * variant. No getters are declared, so nothing set here can be read back through this class.
 * SetAdvancedOptionValue sends an arbitrary key-value pair for settings that have no dedicated
 * property.
 */
using System;
using System.Runtime.InteropServices;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;
using UIKit;

namespace PRIRONOR.Admob {
	[Register("GADDynamicHeightSearchRequest", true)]
	public unsafe class GADDynamicHeightSearchRequest : Request {

		/// <summary>
		/// The string is forwarded exactly as given; nothing here parses or checks it as a CSS
		/// selection.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AdBorderCSSSelections {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdBorderCSSSelections:")]
			set {
				// Creating the native string before the branch lets both sends use the same
				// handle, which is then released exactly once.
				var nsvalue = NSString.CreateNative (value);
				// A direct send is used when the instance is exactly this registered class. A
				// managed subclass sends to SuperHandle so the native setter runs instead of a
				// managed override.
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAdBorderCSSSelections:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAdBorderCSSSelections:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Color text is forwarded unchanged; no format check happens in managed code.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AdBorderColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdBorderColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAdBorderColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAdBorderColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// nint matches the native integer width and is passed through the IntPtr variant with no
		/// conversion; zero or negative pages are not rejected here.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint AdPage {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdPage:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr(Handle, Selector.GetHandle("setAdPage:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("setAdPage:"), value);
				}
			}
		}

		/// <summary>
		/// Same marshaling as the other string setters: create, send, release.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AdSeparatorColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdSeparatorColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAdSeparatorColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAdSeparatorColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// A plain bool goes through the bool send variant; no native string or temporary is
		/// involved.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool AdTestEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdTestEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setAdTestEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setAdTestEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// NFloat matches the native floating type and is passed through the nfloat variant; no
		/// range check is made before sending.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat AdjustableLineHeight {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAdjustableLineHeight:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setAdjustableLineHeight:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setAdjustableLineHeight:"), value);
				}
			}
		}

		/// <summary>
		/// Font sizes are forwarded as given, so zero or negative sizes reach the native side
		/// unchanged.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat AnnotationFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAnnotationFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setAnnotationFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setAnnotationFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// The temporary string lives only for the send; the native setter receives it during the
		/// call.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AnnotationTextColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAnnotationTextColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAnnotationTextColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAnnotationTextColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// The spacing value goes through the nfloat variant like the other size settings.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat AttributionBottomSpacing {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAttributionBottomSpacing:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setAttributionBottomSpacing:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setAttributionBottomSpacing:"), value);
				}
			}
		}

		/// <summary>
		/// The family name is sent verbatim; whether a font with that name exists is not checked in
		/// managed code.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AttributionFontFamily {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAttributionFontFamily:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAttributionFontFamily:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAttributionFontFamily:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Same nfloat path as the other font-size setters.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat AttributionFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAttributionFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setAttributionFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setAttributionFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// Color text goes through the same create, send and release sequence as the other color
		/// settings.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string AttributionTextColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setAttributionTextColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setAttributionTextColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setAttributionTextColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// A string color, not a UIColor; the text is handed to the native setter unchanged.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string BackgroundColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setBackgroundColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setBackgroundColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setBackgroundColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Bool flag, sent through the same bool variant as the extension switches below.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool BoldTitleEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setBoldTitleEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setBoldTitleEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setBoldTitleEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// Separate from AdBorderCSSSelections; each property sends its own selector, so setting
		/// one does not change the other.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string BorderCSSSelections {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setBorderCSSSelections:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setBorderCSSSelections:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setBorderCSSSelections:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// String color, handled like the other string setters.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string BorderColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setBorderColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setBorderColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setBorderColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Width is taken as text, not a number, so units or keywords in the string are forwarded
		/// as written.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string CSSWidth {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setCSSWidth:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setCSSWidth:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setCSSWidth:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Forwarded verbatim; the native string is released after the send returns.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Channel {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setChannel:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setChannel:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setChannel:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Each extension switch is an independent bool setter; enabling one does not touch the
		/// others.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool ClickToCallExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setClickToCallExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setClickToCallExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setClickToCallExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// Forwarded through the nfloat variant without validation.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat DescriptionFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setDescriptionFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setDescriptionFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setDescriptionFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// Bool switch using the shared bool send variant.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool DetailedAttributionExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setDetailedAttributionExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setDetailedAttributionExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setDetailedAttributionExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// String color forwarded unchanged, then its temporary native string is released.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string DomainLinkColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setDomainLinkColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setDomainLinkColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setDomainLinkColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Like the other font sizes, any NFloat, including zero, is sent as given.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat DomainLinkFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setDomainLinkFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setDomainLinkFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setDomainLinkFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// General font family, separate from AttributionFontFamily; each sends its own selector.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string FontFamily {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setFontFamily:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setFontFamily:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setFontFamily:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// The language text is sent unchanged; no locale parsing happens here.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string HostLanguage {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setHostLanguage:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setHostLanguage:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setHostLanguage:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Bool switch; enabling it does not set LocationExtensionFontSize or
		/// LocationExtensionTextColor.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool LocationExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setLocationExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setLocationExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setLocationExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// Independent of the enable flag above; it can be set whether or not the extension is on.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat LocationExtensionFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setLocationExtensionFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setLocationExtensionFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setLocationExtensionFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// String color with the usual temporary native string lifecycle.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string LocationExtensionTextColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setLocationExtensionTextColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setLocationExtensionTextColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setLocationExtensionTextColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Bool switch sent directly or to super depending on IsDirectBinding.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool LongerHeadlinesExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setLongerHeadlinesExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setLongerHeadlinesExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setLongerHeadlinesExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// Passed through the IntPtr variant as a native-width integer; a value of zero or below is
		/// not stopped here.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual nint NumberOfAds {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setNumberOfAds:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_IntPtr(Handle, Selector.GetHandle("setNumberOfAds:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_IntPtr(SuperHandle, Selector.GetHandle("setNumberOfAds:"), value);
				}
			}
		}

		/// <summary>
		/// Bool switch with the same marshaling as the other extension flags.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool PlusOnesExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setPlusOnesExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setPlusOnesExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setPlusOnesExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// The query text is sent verbatim; an empty string is forwarded like any other value.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string Query {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setQuery:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setQuery:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setQuery:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Bool switch; independent of the other extension flags.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool SellerRatingsExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setSellerRatingsExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setSellerRatingsExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setSellerRatingsExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// Bool switch; setting it sends one selector and changes nothing else in managed state.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool SiteLinksExtensionEnabled {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setSiteLinksExtensionEnabled:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setSiteLinksExtensionEnabled:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setSiteLinksExtensionEnabled:"), value);
				}
			}
		}

		/// <summary>
		/// The style identifier is sent as text and is not checked here.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string StyleID {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setStyleID:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setStyleID:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setStyleID:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// String color, released after the send like every string setter in this class.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string TextColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setTextColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setTextColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setTextColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Forwarded through the nfloat variant with no range check.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat TitleFontSize {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setTitleFontSize:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setTitleFontSize:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setTitleFontSize:"), value);
				}
			}
		}

		/// <summary>
		/// String color handled like the other link colors.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual string TitleLinkColor {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setTitleLinkColor:")]
			set {
				var nsvalue = NSString.CreateNative (value);
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_NativeHandle(Handle, Selector.GetHandle("setTitleLinkColor:"), nsvalue);
				} else {
					Messaging.void_objc_msgSendSuper_NativeHandle(SuperHandle, Selector.GetHandle("setTitleLinkColor:"), nsvalue);
				}
				NSString.ReleaseNative (nsvalue);
			}
		}

		/// <summary>
		/// Bool switch sent through the bool variant.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual bool TitleUnderlineHidden {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setTitleUnderlineHidden:")]
			set {
				if (IsDirectBinding) {
					Messaging.void_objc_msgSend_bool(Handle, Selector.GetHandle("setTitleUnderlineHidden:"), value);
				} else {
					Messaging.void_objc_msgSendSuper_bool(SuperHandle, Selector.GetHandle("setTitleUnderlineHidden:"), value);
				}
			}
		}

		/// <summary>
		/// Last numeric setter; the value goes through the nfloat variant unchanged.
		/// </summary>
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		public virtual NFloat VerticalSpacing {
			[MethodImpl(MethodImplOptions.NoInlining)]
			[Export("setVerticalSpacing:")]
			set {
				if (IsDirectBinding) {
					global::ObjCRuntime.Messaging.void_objc_msgSend_nfloat(this.Handle, Selector.GetHandle("setVerticalSpacing:"), value);
				} else {
					global::ObjCRuntime.Messaging.void_objc_msgSendSuper_nfloat(this.SuperHandle, Selector.GetHandle("setVerticalSpacing:"), value);
				}
			}
		}

		/// <summary>
		/// Reaches native settings that have no dedicated property.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		[BindingImpl(BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
		[Export("setAdvancedOptionValue:forKey:")]
		public virtual void SetAdvancedOptionValue(NSObject value, string key)
		{
			var nskey = NSString.CreateNative (key);
			if (IsDirectBinding) {
				// value.Handle is read without a null check, unlike the optional arguments
				// elsewhere in these files, so value must be non-null or the call throws before
				// anything is sent.
				Messaging.void_objc_msgSend_NativeHandle_NativeHandle (this.Handle, Selector.GetHandle ("setAdvancedOptionValue:forKey:"), value.Handle, nskey);
			}
			else {
				Messaging.void_objc_msgSendSuper_NativeHandle_NativeHandle (this.SuperHandle, Selector.GetHandle ("setAdvancedOptionValue:forKey:"), value.Handle, nskey);
			}
			// The key string is released after whichever send ran, so it stays valid for the whole
			// call.
			NSString.ReleaseNative (nskey);
		}
	}
}

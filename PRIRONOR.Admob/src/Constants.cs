/*
 * Exposes native string and integer constants from the library referenced by Libraries.MTAdmob as
 * static properties, so managed code can pass the same keys and class names that the native
 * library uses. Each NSString property looks up its symbol through Dlfcn.GetStringConstant on
 * first read. It caches the result in a private static field, so later reads return the cached
 * object without another lookup. The two nint properties read through Dlfcn.GetNInt on every
 * access and keep no cache. No property depends on another, so they can be read in any order.
 */
using System;
using Foundation;
using ObjCRuntime;
using CoreGraphics;
using Metal;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;

using NativeHandle = System.IntPtr;

namespace PRIRONOR.Admob {
    /// <summary>
    /// All members are static, and the class holds no instance state beyond the per-symbol caches
    /// declared beside each property.
    /// </summary>
    public static class Constants {
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADCustomEventAdNetworkClassName;
        /// <summary>
        /// The attribute records the native symbol name, and the getter passes the same name as a
        /// literal to the lookup, so renaming one without the other makes them disagree.
        /// </summary>
        [Field ("GADCustomEventAdNetworkClassName", "__Internal")]
        public static NSString GADCustomEventAdNetworkClassName {
            get {
                // The null check makes the lookup lazy. The first get pays for the symbol lookup,
                // and if that returns null the field stays null and the next get tries again.
                if (_GADCustomEventAdNetworkClassName is null)
                    _GADCustomEventAdNetworkClassName = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADCustomEventAdNetworkClassName");
                // Once the lookup succeeds, every call returns the same cached NSString instance
                // rather than a fresh one.
                return _GADCustomEventAdNetworkClassName;
            }
        }

        /// <summary>
        /// Each string constant has its own backing field, so reading this property never triggers
        /// lookups of the others.
        /// </summary>
        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADCustomEventParametersServer;
        [Field ("GADCustomEventParametersServer", "__Internal")]
        public static NSString GADCustomEventParametersServer {
            get {
                // A failed lookup here leaves only this field null, and the other cached constants
                // are unaffected.
                if (_GADCustomEventParametersServer is null)
                    _GADCustomEventParametersServer = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADCustomEventParametersServer");
                return _GADCustomEventParametersServer;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADCustomNativeAdMediaViewKey;
        [Field ("GADCustomNativeAdMediaViewKey", "__Internal")]
        public static NSString GADCustomNativeAdMediaViewKey {
            // The same lazy pattern applies: the lookup runs inside the getter, so no symbol is
            // resolved until some code first reads the property.
            get {
                if (_GADCustomNativeAdMediaViewKey is null)
                    _GADCustomNativeAdMediaViewKey = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADCustomNativeAdMediaViewKey");
                return _GADCustomNativeAdMediaViewKey;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADErrorUserInfoKeyResponseInfo;
        [Field ("GADErrorUserInfoKeyResponseInfo", "__Internal")]
        public static NSString GADErrorUserInfoKeyResponseInfo {
            get {
                // The first read must happen after the native library is loaded, since the lookup
                // goes through the handle supplied by Libraries.MTAdmob at that moment.
                if (_GADErrorUserInfoKeyResponseInfo is null)
                    _GADErrorUserInfoKeyResponseInfo = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADErrorUserInfoKeyResponseInfo");
                return _GADErrorUserInfoKeyResponseInfo;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADGoogleAdNetworkClassName;
        [Field ("GADGoogleAdNetworkClassName", "__Internal")]
        public static NSString GADGoogleAdNetworkClassName {
            get {
                // The cached value is kept for the life of the process, and there is no path here
                // that clears the field or reloads it.
                if (_GADGoogleAdNetworkClassName is null)
                    _GADGoogleAdNetworkClassName = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADGoogleAdNetworkClassName");
                return _GADGoogleAdNetworkClassName;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeAdChoicesViewAsset;
        [Field ("GADNativeAdChoicesViewAsset", "__Internal")]
        public static NSString GADNativeAdChoicesViewAsset {
            get {
                // The lookup result is stored before being returned, so a successful first read
                // and every later read yield the same object.
                if (_GADNativeAdChoicesViewAsset is null)
                    _GADNativeAdChoicesViewAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeAdChoicesViewAsset");
                return _GADNativeAdChoicesViewAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeAdvertiserAsset;
        [Field ("GADNativeAdvertiserAsset", "__Internal")]
        public static NSString GADNativeAdvertiserAsset {
            get {
                // The symbol name passed here matches the property name exactly, as with every
                // other constant in this class.
                if (_GADNativeAdvertiserAsset is null)
                    _GADNativeAdvertiserAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeAdvertiserAsset");
                return _GADNativeAdvertiserAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeBodyAsset;
        [Field ("GADNativeBodyAsset", "__Internal")]
        public static NSString GADNativeBodyAsset {
            get {
                if (_GADNativeBodyAsset is null)
                    _GADNativeBodyAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeBodyAsset");
                return _GADNativeBodyAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeCallToActionAsset;
        [Field ("GADNativeCallToActionAsset", "__Internal")]
        public static NSString GADNativeCallToActionAsset {
            get {
                // The string comes from the native symbol, so its contents are whatever the loaded
                // library defines, not anything held in this assembly.
                if (_GADNativeCallToActionAsset is null)
                    _GADNativeCallToActionAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeCallToActionAsset");
                return _GADNativeCallToActionAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeHeadlineAsset;
        [Field ("GADNativeHeadlineAsset", "__Internal")]
        public static NSString GADNativeHeadlineAsset {
            get {
                if (_GADNativeHeadlineAsset is null)
                    _GADNativeHeadlineAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeHeadlineAsset");
                return _GADNativeHeadlineAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeIconAsset;
        [Field ("GADNativeIconAsset", "__Internal")]
        public static NSString GADNativeIconAsset {
            get {
                if (_GADNativeIconAsset is null)
                    _GADNativeIconAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeIconAsset");
                return _GADNativeIconAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeImageAsset;
        [Field ("GADNativeImageAsset", "__Internal")]
        public static NSString GADNativeImageAsset {
            get {
                // A null result from the lookup reaches the caller unchanged, and callers must
                // handle a null key.
                if (_GADNativeImageAsset is null)
                    _GADNativeImageAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeImageAsset");
                return _GADNativeImageAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeMediaViewAsset;
        [Field ("GADNativeMediaViewAsset", "__Internal")]
        public static NSString GADNativeMediaViewAsset {
            get {
                if (_GADNativeMediaViewAsset is null)
                    _GADNativeMediaViewAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeMediaViewAsset");
                return _GADNativeMediaViewAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativePriceAsset;
        [Field ("GADNativePriceAsset", "__Internal")]
        public static NSString GADNativePriceAsset {
            get {
                if (_GADNativePriceAsset is null)
                    _GADNativePriceAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativePriceAsset");
                return _GADNativePriceAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeStarRatingAsset;
        [Field ("GADNativeStarRatingAsset", "__Internal")]
        public static NSString GADNativeStarRatingAsset {
            get {
                // The lazy load is repeated per property rather than shared, so each getter
                // resolves only its own symbol.
                if (_GADNativeStarRatingAsset is null)
                    _GADNativeStarRatingAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeStarRatingAsset");
                return _GADNativeStarRatingAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GADNativeStoreAsset;
        [Field ("GADNativeStoreAsset", "__Internal")]
        public static NSString GADNativeStoreAsset {
            get {
                if (_GADNativeStoreAsset is null)
                    _GADNativeStoreAsset = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GADNativeStoreAsset");
                return _GADNativeStoreAsset;
            }
        }

        [BindingImpl (BindingImplOptions.GeneratedCode | BindingImplOptions.Optimizable)]
        static NSString _GoogleMobileAdsVersionString;
        [Field ("GoogleMobileAdsVersionString", "__Internal")]
        public static NSString GoogleMobileAdsVersionString {
            get {
                // Like the other strings, this value is read at run time from the loaded library,
                // so it reflects that library rather than a value fixed in this assembly.
                if (_GoogleMobileAdsVersionString is null)
                    _GoogleMobileAdsVersionString = Dlfcn.GetStringConstant (Libraries.MTAdmob.Handle, "GoogleMobileAdsVersionString");
                return _GoogleMobileAdsVersionString;
            }
        }

        /// <summary>
        /// Unlike the string properties, this one has no backing field, so every get repeats the
        /// symbol lookup and the read.
        /// </summary>
        [Field ("kGADAdSizeSmartBannerLandscape", "__Internal")]
        unsafe public static nint kGADAdSizeSmartBannerLandscape {
            get {
                // GetNInt reads a native-integer-sized value at the symbol's address, so the
                // result is 4 or 8 bytes wide depending on the process's pointer size.
                return Dlfcn.GetNInt (Libraries.MTAdmob.Handle, "kGADAdSizeSmartBannerLandscape");
            }
        }

        [Field ("kGADAdSizeSmartBannerPortrait", "__Internal")]
        unsafe public static nint kGADAdSizeSmartBannerPortrait {
            get {
                // This is the same uncached read as the property above, done under its own symbol
                // name.
                return Dlfcn.GetNInt (Libraries.MTAdmob.Handle, "kGADAdSizeSmartBannerPortrait");
            }
        }
    }
}

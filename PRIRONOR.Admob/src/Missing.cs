using System;
using Foundation;
using ObjCRuntime;
using UIKit;

// The types the files of this folder name and the folder lacks: the SDK's classes, protocols and
// values these bindings build on, and what the binding generator would add (the I-interfaces of
// protocols, Libraries, Trampolines). Only what the files use; a send to the SDK fails off iOS.
namespace PRIRONOR.Admob {
	public class Request : NSObject { }

	public class BannerView : UIView {
		protected BannerView (NSObjectFlag t) : base (t) { }

		protected internal BannerView (NativeHandle handle) : base (handle) { }
	}

	public class InterstitialAd : NSObject { }

	public class AdLoader : NSObject { }

	public class AdLoaderOptions : NSObject { }

	public class NativeAd : NSObject { }

	public class GADCustomNativeAd : NSObject { }

	public class GADCustomEventRequest : NSObject { }

	public class GADAdNetworkResponseInfo : NSObject { }

	public class GADMediationAdConfiguration : NSObject { }

	public class GADAppEventDelegate : NSObject { }

	public class AdSizeDelegate : NSObject { }

	public class GADDebugOptionsViewControllerDelegate : NSObject { }

	public class GADCustomEventNativeAdDelegate : NSObject { }

	public interface FullScreenPresentingAd : IFullScreenPresentingAd { }

	[Native]
	public enum GADAdFormat : long { }

	[Native]
	public enum GADPublisherPrivacyPersonalizationState : long { }

	// typedef struct { NSInteger majorVersion; NSInteger minorVersion; NSInteger patchVersion; } GADVersionNumber;
	public struct GADVersionNumber {
		public nint majorVersion;
		public nint minorVersion;
		public nint patchVersion;
	}

	public delegate void GADRTBSignalCompletionHandler ([NullAllowed] string signals, [NullAllowed] NSError error);
	delegate void GADQueryInfoCreationCompletionHandler ([NullAllowed] GADQueryInfo queryInfo, [NullAllowed] NSError error);
	public delegate void GAMInterstitialAdLoadCompletionHandler ([NullAllowed] GAMInterstitialAd interstitialAd, [NullAllowed] NSError error);

	interface GADMediationAdapter { }

	// The interfaces of the protocols defined in this folder.
	interface IGADRTBAdapter : GADRTBAdapter { }
	interface IGADMediationRewardedAd : GADMediationRewardedAd { }
	interface IGADMediationRewardedAdEventDelegate : GADMediationRewardedAdEventDelegate { }
	interface IGADMediationNativeAdEventDelegate : GADMediationNativeAdEventDelegate { }
	interface IGADMediationInterstitialAd : GADMediationInterstitialAd { }
	interface IGADMediationInterscrollerAd : GADMediationInterscrollerAd { }

	// The interfaces of the SDK's protocols the folder does not define.
	public interface IGADMediatedUnifiedNativeAd : INativeObject { }
	public interface IGADMediationAppOpenAdEventDelegate { }
	public interface IGADMediationBannerAdEventDelegate { }
	public interface IGADMAdNetworkAdapter { }
	public interface IGADMAdNetworkConnector { }
	public interface IGADMediationAdRequest { }
	public interface IGADMediationAd { }
	public interface IGADMediationBannerAd { }
	public interface IGADMediationAdEventDelegate { }
	public interface IGADMediationInterstitialAdEventDelegate { }
	public interface IGADMediationAppOpenAd { }
	public interface IGAMBannerAdLoaderDelegate { }
	public interface IGADDebugOptionsViewControllerDelegate { }
	public interface IGADCustomNativeAdLoaderDelegate { }
	public interface IGADCustomNativeAdDelegate { }
	public interface IGADCustomEventNativeAdDelegate { }
	public interface IGADCustomEventNativeAd { }
	public interface IAdLoaderDelegate { }
	public interface IFullScreenContentDelegate { }
}

namespace ObjCRuntime {
	using PRIRONOR.Admob;

	static class Libraries {
		public static class MTAdmob {
			// "__Internal": the SDK is linked into the app's own executable.
			public static readonly IntPtr Handle = Dlfcn.dlopen (null, 0);
		}
	}

	static class Trampolines {
		public static class SDGADRTBSignalCompletionHandler {
			public static BlockLiteral CreateNullableBlock (GADRTBSignalCompletionHandler? callback) => callback is null ? default : new BlockLiteral (callback);
		}

		public static class SDGAMInterstitialAdLoadCompletionHandler {
			public static BlockLiteral CreateNullableBlock (GAMInterstitialAdLoadCompletionHandler? callback) => callback is null ? default : new BlockLiteral (callback);
		}
	}
}

// Namespaces the files import and use nothing of (the SDK's, and two of an older binding).
namespace Contacts { }
namespace CoreMedia { }
namespace MapKit { }
namespace Metal { }
namespace Photos { }
namespace WebKit { }
namespace ObjCBindings.Admob { }
namespace ObjCBindings.OpenAdServices { }

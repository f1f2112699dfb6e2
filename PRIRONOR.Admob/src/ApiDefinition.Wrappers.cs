/*
 * Declares Xamarin.iOS binding definitions that map C# interfaces onto the GAD mediation types in
 * Objective-C. Each [Export] string names the selector that a C# method or property is sent as,
 * and [BaseType] with Name ties an interface to its native class. The Wrapper interfaces describe
 * NSObject subclasses for which DisableDefaultCtor suppresses a generated parameterless
 * constructor. The interfaces marked [Protocol] and [Model] give C# classes a base to subclass in
 * order to receive the listed callbacks. The six event selectors recur across the generic, banner,
 * interstitial and app-open declarations, and each copy binds its own native type, so an edit to
 * one does not carry over to the others.
 */
using Foundation;
using UIKit;
using ObjCRuntime;
namespace PRIRONOR.Admob {
// @interface GADMAdNetworkConnectorWrapper : NSObject <GADMAdNetworkConnector>
// @end
[BaseType (typeof(NSObject), Name="GADMAdNetworkConnectorWrapper")]
[DisableDefaultCtor]
interface GADMAdNetworkConnectorWrapper : IGADMAdNetworkConnector, IGADMediationAdRequest {
	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter didFailAd:(NSError *)error;
	[Export ("adapter:didFailAd:")]
	new void AdapterDidFailAd (IGADMAdNetworkAdapter adapter, NSError error);

	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter didReceiveAdView:(UIView *)view;
	[Export ("adapter:didReceiveAdView:")]
	new void AdapterDidReceiveAdView (IGADMAdNetworkAdapter adapter, UIView view);

	// -(void)adapterDidReceiveInterstitial:(GADMAdNetworkAdapterProtocolWrapper *)adapter;
	[Export ("adapterDidReceiveInterstitial:")]
	new void AdapterDidReceiveInterstitial (IGADMAdNetworkAdapter adapter);

	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter didReceiveMediatedUnifiedNativeAd:(GADMediatedUnifiedNativeAd *)mediatedUnifiedNativeAd;
	[Export ("adapter:didReceiveMediatedUnifiedNativeAd:")]
	new void AdapterDidReceiveMediatedUnifiedNativeAd (IGADMAdNetworkAdapter adapter, GADMediatedUnifiedNativeAd mediatedUnifiedNativeAd);

	/// <summary>
	/// Bound to the one-argument selector adapterDidGetAdClick:, whose single colon matches the
	/// single adapter parameter. The C# name can change freely, but the Export string must match
	/// the native selector exactly, or the message sent at runtime names a selector the native
	/// class may not implement. No header comment precedes this entry, so the Export string is the
	/// only record here of the native signature.
	/// </summary>
	[Export ("adapterDidGetAdClick:")]
	new void AdapterDidGetAdClick (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// Like the other adapter callbacks that follow, this one passes only the adapter, so the
	/// connector learns which adapter is involved but receives no view or controller. The
	/// full-screen modal selectors bound here and in the next two declarations are separate from
	/// the interstitial selectors further down.
	/// </summary>
	[Export ("adapterWillPresentFullScreenModal:")]
	new void AdapterWillPresentFullScreenModal (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// The Will and Did dismiss callbacks have identical C# signatures and differ only in name and
	/// selector. Swapping the two Export strings would still compile, so the pairing can be checked
	/// only by reading the strings.
	/// </summary>
	[Export ("adapterWillDismissFullScreenModal:")]
	new void AdapterWillDismissFullScreenModal (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// Completes the full-screen modal trio. It is bound to adapterDidDismissFullScreenModal:,
	/// which is distinct from the will-dismiss selector directly above.
	/// </summary>
	[Export ("adapterDidDismissFullScreenModal:")]
	new void AdapterDidDismissFullScreenModal (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// Interstitial presentation has its own selector set, parallel to the full-screen modal trio
	/// above. Each of these callbacks takes just the adapter.
	/// </summary>
	[Export ("adapterWillPresentInterstitial:")]
	new void AdapterWillPresentInterstitial (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// Has the same shape as AdapterWillDismissFullScreenModal but is sent under
	/// adapterWillDismissInterstitial:. A handler for one is therefore not reached by the other.
	/// </summary>
	[Export ("adapterWillDismissInterstitial:")]
	new void AdapterWillDismissInterstitial (IGADMAdNetworkAdapter adapter);

	/// <summary>
	/// The interface declares two AdapterDidReceiveInterstitial overloads, told apart by parameter
	/// count. One is bound to adapterDidReceiveInterstitial: and the other to
	/// adapter:didReceiveInterstitial:, and the latter also passes the interstitial typed only as
	/// NSObject.
	/// </summary>
	[Export ("adapterDidDismissInterstitial:")]
	new void AdapterDidDismissInterstitial (IGADMAdNetworkAdapter adapter);

	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter didReceiveInterstitial:(NSObject *)interstitial;
	[Export ("adapter:didReceiveInterstitial:")]
	new void AdapterDidReceiveInterstitial (IGADMAdNetworkAdapter adapter, NSObject interstitial);

	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter clickDidOccurInBanner:(UIView *)view;
	[Export ("adapter:clickDidOccurInBanner:")]
	new void AdapterClickDidOccurInBanner (IGADMAdNetworkAdapter adapter, UIView view);

	// -(void)adapter:(GADMAdNetworkAdapterProtocolWrapper *)adapter didFailInterstitial:(NSError *)error;
	[Export ("adapter:didFailInterstitial:")]
	new void AdapterDidFailInterstitial (IGADMAdNetworkAdapter adapter, NSError error);

	/// <summary>
	/// adapterWillLeaveApplication: is the last connector callback. Like every exported method in
	/// this interface, it is declared with new and takes the adapter as IGADMAdNetworkAdapter,
	/// whereas the header comments give that parameter as a GADMAdNetworkAdapterProtocolWrapper
	/// pointer.
	/// </summary>
	[Export ("adapterWillLeaveApplication:")]
	new void AdapterWillLeaveApplication (IGADMAdNetworkAdapter adapter);
} /* class GADMAdNetworkConnectorWrapper */
}
namespace PRIRONOR.Admob {
// @protocol GADMediatedUnifiedNativeAd <NSObject>
// /*
//  Declare the methods that can be called on GADMUAd.
// */
// @optional
// -(void)didRecordImpression;
[BaseType (typeof(NSObject))]
[Protocol]
[Register ("GADMediatedUnifiedNativeAd", true)]
partial interface GADMediatedUnifiedNativeAd : IGADMediatedUnifiedNativeAd {
	// -(void)didRecordClickOnAssetWithName:(GADMUnifiedNativeAssetIdentifier)assetName view:(UIView *)view viewController:(UIViewController *)viewController;
	[Export ("didRecordClickOnAssetWithName:view:viewController:")]
	void DidRecordClickOnAssetWithName (string assetName, UIView view, UIViewController viewController);

	[Export ("didRecordImpression")]
	void DidRecordImpression ();

	// -(void)didRenderInView:(UIView *)view clickableAssetViews:(NSDictionary<GADMUnifiedNativeAssetIdentifier, UIView *> *)clickableAssetViews nonclickableAssetViews:(NSDictionary<GADMUnifiedNativeAssetIdentifier, UIView *> *)nonclickableAssetViews viewController:(UIViewController *)viewController;
	[Export ("didRenderInView:clickableAssetViews:nonclickableAssetViews:viewController:")]
	void DidRenderInView (UIView view, NSDictionary<NSString, UIView> clickableAssetViews, NSDictionary<NSString, UIView> nonclickableAssetViews, UIViewController viewController);

	// -(void)didUntrackView:(UIView *)view;
	[Export ("didUntrackView:")]
	void DidUntrackView (UIView view);
} /* interface GADMediatedUnifiedNativeAd */
}
namespace PRIRONOR.Admob {
// @interface GADMediationAdEventDelegateWrapper : NSObject <GADMediationAdEventDelegate>
// @end
[BaseType (typeof(NSObject), Name="GADMediationAdEventDelegateWrapper")]
[DisableDefaultCtor]
interface GADMediationAdEventDelegateWrapper : IGADMediationAdEventDelegate {
	// -(void)reportImpression;
	[Export ("reportImpression")]
	new void ReportImpression ();

	// -(void)reportClick;
	[Export ("reportClick")]
	new void ReportClick ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	new void WillPresentFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	new void DidFailToPresent (NSError error);

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	new void WillDismissFullScreenView ();

	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	new void DidDismissFullScreenView ();
} /* class GADMediationAdEventDelegateWrapper */
}
namespace PRIRONOR.Admob {
// @interface GADMediationInterscrollerAdWrapper : NSObject <GADMediationInterscrollerAd>
// {
// }
// @property (nonatomic, assign) BOOL delegateInterscrollerEffect;
// @end
[BaseType (typeof(NSObject), Name="GADMediationInterscrollerAdWrapper")]
[DisableDefaultCtor]
interface GADMediationInterscrollerAdWrapper : IGADMediationInterscrollerAd {
	// @property (assign, nonatomic) BOOL delegateInterscrollerEffect;
	[Export ("delegateInterscrollerEffect", ArgumentSemantic.Assign)]
	bool DelegateInterscrollerEffect { get; [Bind ("setDelegateInterscrollerEffect:")] set; }
} /* interface GADMediationInterscrollerAdWrapper */
}
namespace PRIRONOR.Admob {
// @interface GADMediationInterstitialAdWrapper : NSObject <GADMediationInterstitialAd>
// @end
[BaseType (typeof(NSObject), Name="GADMediationInterstitialAdWrapper")]
[DisableDefaultCtor]
interface GADMediationInterstitialAdWrapper : IGADMediationInterstitialAd {
	// -(void)presentFromViewController:(UIViewController *)viewController;
	[Export ("presentFromViewController:")]
	new void PresentFromViewController (UIViewController viewController);
} /* class GADMediationInterstitialAdWrapper */
}
namespace PRIRONOR.Admob {
// @interface GADMediationInterstitialAdEventDelegateWrapper : NSObject <GADMediationInterstitialAdEventDelegate>
// @end
[BaseType (typeof(NSObject), Name="GADMediationInterstitialAdEventDelegateWrapper")]
[DisableDefaultCtor]
interface GADMediationInterstitialAdEventDelegateWrapper : IGADMediationInterstitialAdEventDelegate {
	// -(void)reportImpression;
	[Export ("reportImpression")]
	new void ReportImpression ();

	// -(void)reportClick;
	[Export ("reportClick")]
	new void ReportClick ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	new void WillPresentFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	new void DidFailToPresent (NSError error);

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	new void WillDismissFullScreenView ();

	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	new void DidDismissFullScreenView ();
} /* class GADMediationInterstitialAdEventDelegateWrapper */
}
namespace PRIRONOR.Admob {
// @interface GADMediationAppOpenAdWrapper : NSObject <GADMediationAppOpenAd> {
// }
// @end
[BaseType (typeof(NSObject), Name="GADMediationAppOpenAdWrapper")]
[DisableDefaultCtor]
interface GADMediationAppOpenAdWrapper : IGADMediationAppOpenAd {
	// -(void)presentFromViewController:(UIViewController *)viewController;
	[Export ("presentFromViewController:")]
	new void PresentFromViewController (UIViewController viewController);
} /* interface GADMediationAppOpenAdWrapper */
}
namespace PRIRONOR.Admob {
// @interface GADMediationAppOpenAdEventDelegateWrapper : NSObject <GADMediationAppOpenAdEventDelegate>
// @end
[BaseType (typeof(NSObject), Name="GADMediationAppOpenAdEventDelegateWrapper")]
[DisableDefaultCtor]
interface GADMediationAppOpenAdEventDelegateWrapper : IGADMediationAppOpenAdEventDelegate {
	// -(void)reportImpression;
	[Export ("reportImpression")]
	new void ReportImpression ();

	// -(void)reportClick;
	[Export ("reportClick")]
	new void ReportClick ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	new void WillPresentFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	new void DidFailToPresent (NSError error);

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	new void WillDismissFullScreenView ();

	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	new void DidDismissFullScreenView ();
} /* class GADMediationAppOpenAdEventDelegateWrapper */
}
namespace PRIRONOR.Admob {
// @protocol GADMediationAppOpenAdEventDelegate <GADMediationAdEventDelegate>
[BaseType (typeof(NSObject), Name="ApiDefinition__MT_Admob_GADMediationAppOpenAdEventDelegate")]
[Model]
[Protocol (Name = "__xamarin_internal__MT_Admob_GADMediationAppOpenAdEventDelegate")]
partial interface GADMediationAppOpenAdEventDelegate : IGADMediationAppOpenAdEventDelegate {
	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	void DidDismissFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	void DidFailToPresent (NSError error);

	// -(void)reportClick;
	[Export ("reportClick")]
	void ReportClick ();

	// -(void)reportImpression;
	[Export ("reportImpression")]
	void ReportImpression ();

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	void WillDismissFullScreenView ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	void WillPresentFullScreenView ();
} /* interface GADMediationAppOpenAdEventDelegate */
}
namespace PRIRONOR.Admob {
// @interface GADMediationBannerAdEventDelegateWrapper : NSObject <GADMediationBannerAdEventDelegate>
// @end
[BaseType (typeof(NSObject), Name="GADMediationBannerAdEventDelegateWrapper")]
[DisableDefaultCtor]
interface GADMediationBannerAdEventDelegateWrapper : IGADMediationBannerAdEventDelegate {
	// -(void)reportImpression;
	[Export ("reportImpression")]
	new void ReportImpression ();

	// -(void)reportClick;
	[Export ("reportClick")]
	new void ReportClick ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	new void WillPresentFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	new void DidFailToPresent (NSError error);

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	new void WillDismissFullScreenView ();

	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	new void DidDismissFullScreenView ();
} /* class GADMediationBannerAdEventDelegateWrapper */
}
namespace PRIRONOR.Admob {
// @protocol GADMediationBannerAdEventDelegate <GADMediationAdEventDelegate>
[BaseType (typeof(NSObject), Name="ApiDefinition__MT_Admob_GADMediationBannerAdEventDelegate")]
[Model]
[Protocol (Name = "__xamarin_internal__MT_Admob_GADMediationBannerAdEventDelegate")]
partial interface GADMediationBannerAdEventDelegate : IGADMediationBannerAdEventDelegate {
	// -(void)didDismissFullScreenView;
	[Export ("didDismissFullScreenView")]
	void DidDismissFullScreenView ();

	// -(void)didFailToPresentWithError:(NSError *)error;
	[Export ("didFailToPresentWithError:")]
	void DidFailToPresent (NSError error);

	// -(void)reportClick;
	[Export ("reportClick")]
	void ReportClick ();

	// -(void)reportImpression;
	[Export ("reportImpression")]
	void ReportImpression ();

	// -(void)willDismissFullScreenView;
	[Export ("willDismissFullScreenView")]
	void WillDismissFullScreenView ();

	// -(void)willPresentFullScreenView;
	[Export ("willPresentFullScreenView")]
	void WillPresentFullScreenView ();
} /* interface GADMediationBannerAdEventDelegate */
}

using System.Diagnostics.CodeAnalysis;
using System.Runtime.Versioning;
using CoreAnimation;
using CoreGraphics;
using CoreMedia;
using Foundation;
using ObjCRuntime;
using UIKit;
using WebKit;

namespace PRIRONOR.Admob {
	// @interface GADRequestConfiguration : NSObject
	[BaseType (typeof (NSObject), Name = "GADRequestConfiguration")]
	interface RequestConfiguration {
		// @property(nonatomic, copy) NSArray<NSString *> *testDeviceIdentifiers;
		[Export ("testDeviceIdentifiers", ArgumentSemantic.Strong)]
		string []? TestDeviceIdentifiers { get; set; }

		// @property(nonatomic, nullable) GADMaxAdContentRating maxAdContentRating;
		[NullAllowed, Export ("maxAdContentRating")]
		string? MaxAdContentRating { get; set; }

		// @property(nonatomic, copy, nullable) NSNumber *tagForUnderAgeOfConsent;
		[NullAllowed, Export ("tagForUnderAgeOfConsent", ArgumentSemantic.Strong)]
		NSNumber? TagForUnderAgeOfConsent { get; set; }

		// @property(nonatomic, copy, nullable) NSNumber *tagForChildDirectedTreatment;
		[NullAllowed, Export ("tagForChildDirectedTreatment", ArgumentSemantic.Strong)]
		NSNumber? TagForChildDirectedTreatment { get; set; }

		// @property(nonatomic, assign) GADPublisherPrivacyPersonalizationState publisherPrivacyPersonalizationState;
		[Export ("publisherPrivacyPersonalizationState", ArgumentSemantic.Assign)]
		GADPublisherPrivacyPersonalizationState PublisherPrivacyPersonalizationState { get; set; }

		// - (void)setPublisherFirstPartyIDEnabled:(BOOL)enabled;
		[Export ("setPublisherFirstPartyIDEnabled:")]
		void SetPublisherFirstPartyIDEnabled (bool enabled);
	}
}

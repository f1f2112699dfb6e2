using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADRTBMediationSignalsConfiguration : NSObject
	[BaseType (typeof (NSObject))]
	interface GADRTBMediationSignalsConfiguration {
		// @property (readonly, copy, nonatomic) NSArray<GADMediationCredentials *> * _Nonnull credentials;
		[Export ("credentials", ArgumentSemantic.Copy)]
		GADMediationCredentials [] Credentials { get; }
	}
}

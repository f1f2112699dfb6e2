using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADRTBRequestParameters : NSObject
	[BaseType (typeof (NSObject))]
	interface GADRTBRequestParameters : INativeObject {
		// @property (readonly, nonatomic) GADAdSize adSize;
		[Export ("adSize")]
		AdSize AdSize { get; }

		// @property (readonly, nonatomic, strong) GADRTBMediationSignalsConfiguration * _Nonnull configuration;
		[Export ("configuration", ArgumentSemantic.Strong)]
		GADRTBMediationSignalsConfiguration Configuration { get; }
	}
}

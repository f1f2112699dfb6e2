using System;
using System.Diagnostics.CodeAnalysis;

using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @protocol GADRTBAdapter <GADMediationAdapter>
	[Protocol]
	[Model]
	[BaseType (typeof (NSObject))]
	interface GADRTBAdapter : GADMediationAdapter {
		// @required -(void)collectSignalsForRequestParameters:(GADRTBRequestParameters * _Nonnull)params completionHandler:(GADRTBSignalCompletionHandler _Nonnull)completionHandler;
		[PreSnippet ("if (completionHandler is null) throw new ArgumentNullException (nameof (completionHandler));", Optimizable = true)]
		[Abstract]
		[Export ("collectSignalsForRequestParameters:completionHandler:")]
		void CompletionHandler (GADRTBRequestParameters @params, GADRTBSignalCompletionHandler completionHandler);
	}
}

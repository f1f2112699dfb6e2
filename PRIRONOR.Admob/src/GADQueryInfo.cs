using System;

using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADQueryInfo : NSObject
	[BaseType (typeof (NSObject))]
	interface GADQueryInfo {
		// +(void)createQueryInfoWithRequest:(GADRequest * _Nonnull)request adFormat:(GADAdFormat)adFormat completionHandler:(GADQueryInfoCreationCompletionHandler _Nonnull)completionHandler;
		[Static]
		[Export ("createQueryInfoWithRequest:adFormat:completionHandler:")]
		[PreSnippet ("if (completionHandler is null) throw new ArgumentNullException (nameof (completionHandler));", Optimizable = true)]
		void CreateQueryInfo (Request request, GADAdFormat adFormat, GADQueryInfoCreationCompletionHandler completionHandler);

		// +(void)createQueryInfoWithRequest:(GADRequest * _Nonnull)request adFormat:(GADAdFormat)adFormat adUnitID:(NSString * _Nonnull)adUnitID completionHandler:(GADQueryInfoCreationCompletionHandler _Nonnull)completionHandler;
		[Static]
		[Export ("createQueryInfoWithRequest:adFormat:adUnitID:completionHandler:")]
		[PreSnippet ("if (completionHandler is null) throw new ArgumentNullException (nameof (completionHandler));", Optimizable = true)]
		void CreateQueryInfo (Request request, GADAdFormat adFormat, string adUnitID, GADQueryInfoCreationCompletionHandler completionHandler);

		// @property (readonly, nonatomic, strong) NSString * _Nullable query;
		[NullAllowed, Export ("query")]
		string Query { get; }
	}
}

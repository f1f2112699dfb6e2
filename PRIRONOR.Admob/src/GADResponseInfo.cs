using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADResponseInfo : NSObject
	[BaseType (typeof (NSObject))]
	interface GADResponseInfo {
		// @property (readonly, copy, nonatomic) NSString * _Nullable responseIdentifier;
		[NullAllowed, Export ("responseIdentifier")]
		string? ResponseIdentifier { get; }

		// @property (readonly, copy, nonatomic) NSArray<GADAdNetworkResponseInfo *> * _Nonnull adNetworkInfoArray;
		[Export ("adNetworkInfoArray", ArgumentSemantic.Copy)]
		GADAdNetworkResponseInfo [] AdNetworkInfoArray { get; }

		// @property (readonly, nonatomic, strong) GADAdNetworkResponseInfo * _Nullable loadedAdNetworkResponseInfo;
		[NullAllowed, Export ("loadedAdNetworkResponseInfo", ArgumentSemantic.Strong)]
		GADAdNetworkResponseInfo? LoadedAdNetworkResponseInfo { get; }

		// @property (readonly, copy, nonatomic) NSDictionary<NSString *,id> * _Nonnull extrasDictionary;
		[Export ("extrasDictionary", ArgumentSemantic.Copy)]
		NSDictionary<NSString, NSObject> ExtrasDictionary { get; }

		// @property (readonly, copy, nonatomic) NSDictionary<NSString *,id> * _Nonnull dictionaryRepresentation;
		[Export ("dictionaryRepresentation", ArgumentSemantic.Copy)]
		NSDictionary<NSString, NSObject> DictionaryRepresentation { get; }
	}
}

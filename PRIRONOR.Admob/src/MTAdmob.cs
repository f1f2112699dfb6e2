using ObjCRuntime;
using Foundation;
using CoreGraphics;
using UIKit;
#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADServerSideVerificationOptions : NSObject <NSCopying>
	[BaseType (typeof(NSObject))]
	interface ServerSideVerificationOptions : INSCopying
	{
		// @property (copy, nonatomic) NSString * _Nullable userIdentifier;
		[NullAllowed, Export ("userIdentifier")]
		string UserIdentifier { set; }

		// @property (copy, nonatomic) NSString * _Nullable customRewardString;
		[NullAllowed, Export ("customRewardString")]
		string CustomRewardString { set; }
	}
}

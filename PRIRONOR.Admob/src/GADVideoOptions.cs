using Foundation;
using ObjCRuntime;

#nullable enable

namespace PRIRONOR.Admob {
	// @interface GADVideoOptions : GADAdLoaderOptions
	[BaseType (typeof (AdLoaderOptions),
		Name = "GADVideoOptions")]
	interface GADVideoOptions {
		// @property (assign, nonatomic) BOOL clickToExpandRequested;
		[Export ("clickToExpandRequested")]
		bool ClickToExpandRequested { set; }

		// @property (assign, nonatomic) BOOL customControlsRequested;
		[Export ("customControlsRequested")]
		bool CustomControlsRequested { set; }

		// @property (assign, nonatomic) BOOL startMuted;
		[Export ("startMuted")]
		bool StartMuted { set; }
	}
}

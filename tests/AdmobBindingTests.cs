using Foundation;
using PRIRONOR.Admob;

namespace Tests;

public class AdmobBindingTests
{
	// Managed subclasses made without a native send, as the runtime makes them for native objects.
	sealed class Banner : GAMBannerView
	{
		public Banner() : base(NSObjectFlag.Empty) { }
	}

	sealed class VideoDelegate : GADVideoControllerDelegate
	{
		public VideoDelegate() : base(NSObjectFlag.Empty) { }
	}

	[Fact]
	public void ArgumentsAreCheckedBeforeTheNativeSend()
	{
		Assert.Equal("adUnitID", Assert.Throws<ArgumentNullException>(() => GAMInterstitialAd.Load(null!, new GAMRequest(), null!)).ParamName);
		Assert.Equal("request", Assert.Throws<ArgumentNullException>(() => GAMInterstitialAd.Load("unit", null!, null!)).ParamName);
		Assert.Equal("coder", Assert.Throws<ArgumentNullException>(() => new GAMBannerView((NSCoder)null!)).ParamName);
		Assert.Equal("coder", Assert.Throws<ArgumentNullException>(() => new GADSearchBannerView((NSCoder)null!)).ParamName);
		Assert.Equal("adOptions", Assert.Throws<ArgumentNullException>(() => new Banner().SetAdOptions(null!)).ParamName);
		Assert.Equal("videoController", Assert.Throws<ArgumentNullException>(() => new VideoDelegate().VideoControllerDidPlayVideo(null!)).ParamName);

		// Arguments that pass go on to the native send, which reaches the SDK only on iOS.
		Assert.Throws<DllNotFoundException>(() => GAMInterstitialAd.Load("unit", new GAMRequest(), (ad, error) => { }));
	}
}

namespace CarScannerMaui.Controls;

/// <summary>
/// A banner ad view.
/// </summary>
public interface IAdmobView
{
	event EventHandler<string> OnBannerAdFailedToLoad;
	event EventHandler OnBannerAdLoaded;
	void Dispose();
}

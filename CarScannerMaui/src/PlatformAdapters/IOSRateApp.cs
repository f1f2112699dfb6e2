using StoreKit;
using UIKit;

namespace CarScannerMaui.PlatformAdapters;

/// <summary>
/// Asks the user to rate the app through the system's review prompt.
/// </summary>
public static class IOSRateApp
{
	/// <summary>
	/// iOS 14 and later: the prompt over the phone's window scene.
	/// </summary>
	public static void OpenWriteReview() => MainThread.BeginInvokeOnMainThread(() =>
	{
		if (UIApplication.SharedApplication.ConnectedScenes.OfType<UIWindowScene>().FirstOrDefault() is { } scene)
			SKStoreReviewController.RequestReview(scene);
		else
			SKStoreReviewController.RequestReview();
	});

	public static Task ShowRateDialog() => MainThread.InvokeOnMainThreadAsync(SKStoreReviewController.RequestReview);
}

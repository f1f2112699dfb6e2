// Stand-in for the iOS SDK's StoreKit namespace: the system's review prompt, printed.
using Foundation;
using UIKit;

namespace StoreKit;

public class SKStoreReviewController : NSObject
{
	public static void RequestReview() => Console.WriteLine("[phone] shows the review prompt");

	public static void RequestReview(UIWindowScene windowScene) => RequestReview();
}

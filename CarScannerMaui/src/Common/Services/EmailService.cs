using Foundation;
using UIKit;

namespace CarScannerMaui.Common.Services;

/// <summary>
/// Sends a report by mail: opens the mail composer with the subject and body.
/// </summary>
public class EmailService
{
	public void SendEmail(string subject, string body)
	{
		var url = new NSUrl($"mailto:?subject={Uri.EscapeDataString(subject)}&body={Uri.EscapeDataString(body)}");
		MainThread.BeginInvokeOnMainThread(() => UIApplication.SharedApplication.OpenUrl(url, new NSDictionary(), null));
	}
}

// Stand-in for the iOS SDK's AudioToolbox namespace: system sounds. Playing one prints the sound file.
using Foundation;

namespace AudioToolbox;

public class SystemSound : NSObject
{
	readonly NSUrl url;

	public SystemSound(NSUrl url) { this.url = url; }

	public void PlayAlertSound() => Console.WriteLine($"[phone] plays alert sound {Path.GetFileName(url.Path)}");

	public void PlaySystemSound() => Console.WriteLine($"[phone] plays sound {Path.GetFileName(url.Path)}");
}

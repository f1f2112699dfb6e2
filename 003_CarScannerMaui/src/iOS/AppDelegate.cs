using System.Runtime.CompilerServices;

using Foundation;

using UIKit;

using Application = Microsoft.Maui.Controls.Application;

namespace CarScannerMaui.iOS;

[Register(nameof(AppDelegate))]
public class AppDelegate : MauiUIApplicationDelegate
{
	/// <summary>
	/// Tokens returned by AddObserver. They are kept so each observer can later be removed with
	/// RemoveObserver.
	/// </summary>
	NSObject? _didBecomeActive, _willResignActive, _didEnterBackground, _willEnterForeground;

	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();

	/// <summary>
	/// Registers one observer per lifecycle notification on the default center. Calling this twice
	/// overwrites the stored tokens, leaving the first observers without a kept token.
	/// </summary>
	[MethodImpl(MethodImplOptions.NoInlining)]
	void AttachResumeNotifications()
	{
		_didBecomeActive = NSNotificationCenter.DefaultCenter.AddObserver(UIApplication.DidBecomeActiveNotification, _ => { });
		_willResignActive = NSNotificationCenter.DefaultCenter.AddObserver(UIApplication.WillResignActiveNotification, _ => { });
		_didEnterBackground = NSNotificationCenter.DefaultCenter.AddObserver(UIApplication.DidEnterBackgroundNotification, _ => { });
		_willEnterForeground = NSNotificationCenter.DefaultCenter.AddObserver(UIApplication.WillEnterForegroundNotification, _ => { });
	}
	[MethodImpl(MethodImplOptions.NoInlining)]
	public AppDelegate() { }
}

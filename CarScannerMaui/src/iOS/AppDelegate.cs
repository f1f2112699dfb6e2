using System.Runtime.CompilerServices;

using Foundation;

using UIKit;

using Application = Microsoft.Maui.Controls.Application;

namespace CarScannerMaui.iOS;

public partial class AppDelegate : MauiUIApplicationDelegate
{

	protected override MauiApp CreateMauiApp() => MauiProgram.CreateMauiApp();

	[MethodImpl(MethodImplOptions.NoInlining)]
	public AppDelegate() { AttachResumeNotifications(); }
}

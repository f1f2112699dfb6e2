namespace CarScannerMaui;

/// <summary>
/// The MAUI application: its one window shows the app's Shell.
/// </summary>
public class App : Application
{
	/// <summary>
	/// The running session, once the app has made one; null before.
	/// </summary>
	public static AppSession? CurrentSession { get; set; }

	protected override Window CreateWindow(IActivationState? activationState) => new(new AppShell());
}

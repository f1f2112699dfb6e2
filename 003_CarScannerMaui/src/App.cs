namespace CarScannerMaui;

/// <summary>
/// The MAUI application: its one window shows the main page.
/// </summary>
public class App : Application
{
	protected override Window CreateWindow(IActivationState? activationState) => new(new Views.MainPage());
}

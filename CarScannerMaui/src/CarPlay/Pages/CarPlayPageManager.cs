using CarScannerMaui.CarPlay;
using CarScannerMaui.Resources.Strings;

namespace CarScannerMaui.CarPlay.Pages;

/// <summary>
/// Keeps what the CarPlay pages show while a car is connected: the scene's delegate, and the buttons
/// the driver clicks there handed on.
/// </summary>
public class CarPlayPageManager
{
	public static CarPlayPageManager Instance { get; } = new();

	public static bool IsCarPlayConnected { get; private set; }

	public static void OnCarPlayState(bool connected) => IsCarPlayConnected = connected;

	public ICarPlayDelegate? Delegate { get; set; }

	/// <summary>
	/// Raised with the id of the button clicked in the car ("ClearOBD", "RestartOBD", "Dashboard", ...).
	/// </summary>
	public EventHandler<string>? ButtonClicked;

	public void OnConnect() => OnCarPlayState(true);

	public void OnDisconnect()
	{
		OnCarPlayState(false);
		Delegate = null;
	}

	public static CarPlayPage GetPage(CarPlayPages page) => page switch
	{
		CarPlayPages.CarDashboard => new(page, Strings.LabelDashboard),
		_ => new(page, Strings.LabelAcceleration),
	};
}

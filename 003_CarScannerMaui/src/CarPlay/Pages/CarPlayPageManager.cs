namespace CarScannerMaui.CarPlay.Pages;

/// <summary>
/// Keeps what the CarPlay pages show while a car is connected.
/// </summary>
public class CarPlayPageManager
{
	public static CarPlayPageManager Instance { get; } = new();

	public static bool IsCarPlayConnected { get; private set; }

	public static void OnCarPlayState(bool connected) => IsCarPlayConnected = connected;

	public void OnDisconnect()
	{
	}
}

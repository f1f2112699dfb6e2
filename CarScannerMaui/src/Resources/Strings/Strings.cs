namespace CarScannerMaui.Resources.Strings;

/// <summary>
/// The app's texts.
/// </summary>
public static class Strings
{
	public static string AlertTitleTryingToConnect => "Trying to connect...";
	public static string CarPlayPermissionDenied => "CarPlay access denied";
	public static string CarPlayPermissionDenied2 => "Allow Car Scanner in Settings to use it in the car.";
	public static string CarScannerCloseApp => "No network to reach the adapter. Close Car Scanner?";
	public static string LabelAcceleration => "Acceleration";
	public static string LabelButtonClose => "Close";
	public static string LabelButtonRetry => "Retry";
	public static string LabelConnectionPage => "Connection";
	public static string LabelConnectionSettings => "Connection settings";
	public static string LabelConnectionTimedOut => "Connection timed out";
	public static string LabelDashboard => "Dashboard";
	public static string LabelError => "Error";
	public static string LabelNoItems => "No items";
	public static string LabelSelectCarModel => "Select car model";
}

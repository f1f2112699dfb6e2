namespace ScannerMaui.Services;

/// <summary>
/// The names of the messages the car sends the app.
/// </summary>
public static class MessagesService
{
	public const string OPEN_DASHBOARD_TEMPLATEACTION = "Dashboard";
}

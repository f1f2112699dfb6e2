namespace CarScannerMaui.Messages;

/// <summary>
/// Holds the action that opens the pages the app asks for; the CarPlay scene installs it.
/// </summary>
public static class OpenPagesPublisher
{
	public static Action<string>? OpenPagesAction { get; set; }
}

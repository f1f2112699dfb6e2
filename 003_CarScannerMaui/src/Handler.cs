using CarScannerMaui.Common.Services;

namespace CarScannerMaui;

/// <summary>
/// The app's shared parts.
/// </summary>
public class Handler
{
	public static Handler Instance { get; } = new();

	public EmailService EmailService { get; } = new();

	public OBDAdapterSettings OBDAdapterSettings { get; } = new();
}

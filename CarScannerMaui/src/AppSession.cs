namespace CarScannerMaui;

/// <summary>
/// The running app's session: its version.
/// </summary>
public record AppSession(string? AppVersion);

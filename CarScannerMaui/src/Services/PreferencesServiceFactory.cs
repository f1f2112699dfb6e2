namespace CarScannerMaui.Services;

public static class PreferencesServiceFactory
{
	public static PreferencesService CurrentInstance { get; } = new();
}

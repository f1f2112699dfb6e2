namespace CarScannerMaui.Services;

public static class PlatformService
{
	public static Task<bool> OpenUrl(string url) => Launcher.Default.TryOpenAsync(url);
}

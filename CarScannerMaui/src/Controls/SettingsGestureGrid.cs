namespace CarScannerMaui.Controls;

/// <summary>
/// A grid with a hidden gesture: nine taps, each within a second of the last, ask for the settings.
/// A cancelled tap starts the count again.
/// </summary>
public class SettingsGestureGrid : Grid, ISettingsGestureSink
{
	const int TapsRequired = 9;
	static readonly TimeSpan TapInterval = TimeSpan.FromSeconds(1);

	int taps;
	DateTime lastTap;

	public event EventHandler? SettingsRequested;

	public void OnSettingsTapBegan(double x, double y, double width, double height)
	{
	}

	public void OnSettingsTapEnded()
	{
		var now = DateTime.UtcNow;
		taps = now - lastTap > TapInterval ? 1 : taps + 1;
		lastTap = now;
		if (taps < TapsRequired)
			return;
		taps = 0;
		SettingsRequested?.Invoke(this, EventArgs.Empty);
	}

	public void OnSettingsTapCancelled() => taps = 0;
}

namespace CarScannerMaui.Controls;

/// <summary>
/// Hears the taps of the hidden settings gesture: where each begins (in the view, with the view's
/// size), and whether it ends or is cancelled.
/// </summary>
public interface ISettingsGestureSink
{
	void OnSettingsTapBegan(double x, double y, double width, double height);

	void OnSettingsTapEnded();

	void OnSettingsTapCancelled();
}

namespace CarScannerMaui.CarPlay;

/// <summary>
/// What the shared app asks of the CarPlay scene: what the car can show, and the pages it shows.
/// </summary>
public interface ICarPlayDelegate
{
	bool EnhancedDashboardSupported { get; }
	bool MixedDashboardPageSupported { get; }
	bool DashboardDetailSupported { get; }
	int MaximumGridElements { get; }
	int MaxListItems { get; }
	int MaxTextItems { get; }
	CarDashboardImageSize DashboardCompactImageSize { get; }
	CarDashboardImageSize DashboardCardImageSize { get; }
	CarDashboardImageSize DashboardDetailImageSize { get; }

	event EventHandler<int>? UserSelectedDashboardPageIndex;

	void OpenEnhancedDashboard(CarPlayDashboardPage page);
	void UpdateEnhancedDashboard(CarPlayDashboardPage page);
	void UpdateStatusTab(KeyValuePair<string, string>[] newValues, ConnectButtonVisible button);
	void UpdateDashboardValues(KeyValuePair<string, string>[] newDashboardValues);
	void UpdateAcceleration(List<KeyValuePair<string, string>> newAccelerationValues, string speedTitle);
	void UpdateDashboardPagesList(List<KeyValuePair<string, int>> pages);
	void OpenDashboard(string title);
	void OnUserSelectedDashboardPageIndex(int idx);
}

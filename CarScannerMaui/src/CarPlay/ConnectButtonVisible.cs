namespace CarScannerMaui.CarPlay;

/// <summary>
/// The action the connection page offers for the adapter's state.
/// </summary>
public enum ConnectButtonVisible
{
	Connect,
	ReadErrors,
	Scan,
	Start,
}

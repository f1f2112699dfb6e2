namespace CarScannerMaui.GPS;

public enum ServiceRunningStates
{
	Stopped,
	Running,
}

using CarController;
using CarScannerMaui.Common.Services;
using CarScannerMaui.OBD;

namespace CarScannerMaui;

/// <summary>
/// The app's shared parts: the OBD session, its adapter settings, the operation queue, e-mail and the log.
/// </summary>
public class Handler
{
	public static Handler Instance { get; } = new();

	public EmailService EmailService { get; } = new();

	public OBDInstance OBDInstance { get; } = new();

	public OBDAdapterSettings OBDAdapterSettings { get; } = new();

	public OperationManager OperationManager { get; } = new();

	public void Log(string message) => System.Diagnostics.Debug.WriteLine(message);

	/// <summary>
	/// Makes the connection the session's link; without one, a link to the adapter device in the settings.
	/// </summary>
	public Task ConnectClient(BluetoothLowEnergyConnection? connection)
	{
		OBDInstance.ConnectionClient = connection ?? new BluetoothLowEnergyConnection(OBDAdapterSettings.Device ?? string.Empty);
		return Task.CompletedTask;
	}
}

namespace CarScannerMaui.OBD;

/// <summary>
/// The link to the OBD adapter: sends a command line and drops the link.
/// </summary>
public interface IConnectionClient
{
	void Send(string command);

	void DisconnectClient();
}

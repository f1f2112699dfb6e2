using CarScannerMaui.Models.Commands;

namespace CarScannerMaui.Models.OBD.Commands.PID;

/// <summary>
/// Clears the diagnostic information (mode 04), which also resets the fuel mixture adaptation.
/// </summary>
public class ExtendedDTCCommand(CarScannerMaui.OBD.OBDInstance obd) : OBDCommand(obd)
{
	public const string ClearDiagnosticInformation = "04";

	public override object? Result(object? parameter)
	{
		if (Obd.ConnectionClient is not { } client)
			return false;
		client.Send(ClearDiagnosticInformation);
		return true;
	}
}

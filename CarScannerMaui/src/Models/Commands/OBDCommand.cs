using CarScannerMaui.OBD;

namespace CarScannerMaui.Models.Commands;

/// <summary>
/// A command sent to the car through the OBD session's link.
/// </summary>
public abstract class OBDCommand(OBDInstance obd)
{
	protected OBDInstance Obd { get; } = obd;

	public abstract object? Result(object? parameter);
}

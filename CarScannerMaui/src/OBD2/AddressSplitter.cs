namespace CarScannerMaui.OBD2;

/// <summary>
/// Splits adapter addresses written as text.
/// </summary>
public static class AddressSplitter
{
	/// <summary>
	/// "10.0.0.15:35000" gives ["10.0.0.15", "35000"]; text that is not address:port throws.
	/// </summary>
	public static string[] ParseIpv4AddressWithPort(string ipPort)
	{
		var parts = ipPort.Split(':');
		if (parts.Length != 2 || parts[0].Length == 0 || parts[1].Length == 0)
			throw new FormatException($"Not an address:port: {ipPort}");
		return parts;
	}
}

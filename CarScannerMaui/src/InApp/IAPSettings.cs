using CarScannerMaui.Common;

namespace CarScannerMaui.InApp;

/// <summary>
/// In-app purchase settings.
/// </summary>
public class IAPSettings
{
	public static IAPSettings Instance { get; } = new IAPSettings();

	/// <summary>
	/// Saved as the global option of that name, "1" or "0".
	/// </summary>
	public bool IsFreeAttempt
	{
		set => Utils.SaveGlobalOption(nameof(IsFreeAttempt), value ? "1" : "0");
	}

	/// <summary>
	/// When set (scheme, host and port), receipts are posted to this server instead of the hosts the
	/// verification URLs name; their paths are kept. It points at this machine, where the stand-in
	/// verification server runs.
	/// </summary>
	public string VerificationServer { get; set; } = "http://127.0.0.1:18080";
}

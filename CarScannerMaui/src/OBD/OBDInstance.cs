namespace CarScannerMaui.OBD;

/// <summary>
/// The OBD session: the link its commands go through.
/// </summary>
public class OBDInstance
{
	public IConnectionClient? ConnectionClient { get; set; }
}

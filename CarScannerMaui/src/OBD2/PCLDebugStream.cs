namespace CarScannerMaui.OBD2;

/// <summary>
/// The debug log a link may be handed when it opens.
/// </summary>
public class PCLDebugStream
{
}

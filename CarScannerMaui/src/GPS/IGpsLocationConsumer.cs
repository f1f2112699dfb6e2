namespace CarScannerMaui.GPS;

/// <summary>
/// Something that is handed each position fix.
/// </summary>
public interface IGpsLocationConsumer
{
	Task OnLocationChangedAsync(GpsLocation location, CancellationToken cancellationToken);
}

namespace CarScannerMaui.Interfaces;

/// <summary>
/// What the shared app asks of the platform.
/// </summary>
public interface IPlatformCommonService
{
}

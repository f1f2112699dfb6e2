namespace CarScannerMaui.CarPlay;

/// <summary>
/// What the shared app asks of the CarPlay scene.
/// </summary>
public interface ICarPlayDelegate
{
}

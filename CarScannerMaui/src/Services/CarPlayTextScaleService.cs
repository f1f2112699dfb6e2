namespace CarScannerMaui.Services;

/// <summary>
/// The scale of the text drawn into CarPlay dashboard images.
/// </summary>
public static class CarPlayTextScaleService
{
	public static float Scale { get; private set; } = 1f;

	public static void SetScale(float scale) => Scale = scale;
}

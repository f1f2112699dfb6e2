using CarScannerMaui.Common.Interfaces;
using CarScannerMaui.Services;
using SkiaSharp;

namespace CarScannerMaui.CarPlay;

public static class DashboardPackageRenderer
{
	/// <summary>
	/// Draws the item into the bitmap: its label above its value and units, greyed while the sensors
	/// are not live, text scaled by the CarPlay text scale.
	/// </summary>
	public static void Render(CarSensorsStatus state, CarDashboardRenderItem item, SKBitmap bitmap)
	{
		using var canvas = new SKCanvas(bitmap);
		canvas.Clear(SKColors.Black);
		using var paint = new SKPaint { Color = state.Connected ? SKColors.White : SKColors.Gray, IsAntialias = true };
		using var labelFont = new SKFont { Size = bitmap.Height * 0.22f * CarPlayTextScaleService.Scale };
		using var valueFont = new SKFont { Size = bitmap.Height * 0.4f * CarPlayTextScaleService.Scale };
		var value = item.Elements.Count == 0 ? string.Empty : $"{item.ProcessedValue(0)} {item.Element!.Units}".TrimEnd();
		canvas.DrawText(item.Gauge, bitmap.Width / 2f, bitmap.Height * 0.3f, SKTextAlign.Center, labelFont, paint);
		canvas.DrawText(value, bitmap.Width / 2f, bitmap.Height * 0.8f, SKTextAlign.Center, valueFont, paint);
	}
}

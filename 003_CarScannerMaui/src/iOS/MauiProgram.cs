using Microsoft.Extensions.Logging;
using CarScannerMaui.Interfaces;
using CarScannerMaui.Services;
using CarScannerMaui.ViewModels;
using Plugin.BLE;
using Plugin.BLE.Abstractions.Contracts;
using CarScannerMaui.Views;
using Microsoft.Maui.LifecycleEvents;
using Microsoft.Maui.Platform;
using Microsoft.Maui.Controls.PlatformConfiguration.iOSSpecific;
using Application = Microsoft.Maui.Controls.Application;
using CALVINEX.Gestures;
using CarPlay;
using CarScannerMaui.Messages;
using Microsoft.Maui.Graphics.Platform;
using Microsoft.Maui.Controls.Xaml;
using CarScannerMaui.CarPlay;
using CarScannerMaui.Resources;
using Plugin.BLE.iOS;
using Microsoft.Maui.Graphics;
using CarScannerMaui.iOS.CarPlay;
using Microsoft.Maui.Storage;
using Microsoft.Maui.Controls.Shapes;

namespace CarScannerMaui.iOS;

/// <summary>
/// Builds the MAUI app: the application, the gesture library, handlers, lifecycle hooks and the
/// platform services.
/// </summary>
public static class MauiProgram
{
	public static MauiApp CreateMauiApp()
	{
		var builder = MauiApp.CreateBuilder();
		builder
			.UseMauiApp<App>()
			.UseMRGestures();

		return builder.Build();
	}
}

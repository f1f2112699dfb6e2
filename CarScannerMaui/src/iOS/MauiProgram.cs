/*
 * Registers replacement handlers for Picker, Entry, SettingsGestureGrid and Shell, then fills the
 * service container, mostly with singletons. These include the common and iOS platform services,
 * the location and sound services taken from the common service, iCloud key-value storage, the
 * Bluetooth2 device manager and the in-app manager. Frame tickers, the ad view, and TCP and
 * Bluetooth connections are transient, so each request gets a new instance.
 */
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
using CarScannerMaui.Controls;
using CarScannerMaui.Handlers;
using CarScannerMaui.iOS.Handlers;
using CarScannerMaui.iOS.PlatformExtentions;
using CarScannerMaui.Platforms.iOS;
using CarScannerMaui.OBD2;
using CarScannerMaui.Bluetooth2;
using CarScannerMaui.iOS.OBD2;
using CarScannerMaui.InApp;
using CarScannerMaui.iOS.InApp;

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
			.UseMRGestures()
			.ConfigureMauiHandlers(handlers =>
			{
				handlers.AddHandler(typeof(Microsoft.Maui.Controls.Picker), typeof(CustomPickerHandler));
				handlers.AddHandler(typeof(Microsoft.Maui.Controls.Entry), typeof(CustomEntryHandler));
				handlers.AddHandler(typeof(SettingsGestureGrid), typeof(SettingsGestureGridHandler));
				handlers.AddHandler(typeof(Shell), typeof(IosNoBackAnimationShellRenderer));
			});
		// Sets up the Entry handler mapping once, before the app is built.
		EntryExtensions.ConfigureEntryHandler();
		builder.Services.AddTransient<IFrameTicker, IOSDisplayLinkTicker>();

		// The platform services, and what they hand out.
		PlatformCommonImplementationIOS.Instance = new PlatformCommonImplementationIOS();
		// The static Instance is set before registration, so code reading it and code resolving
		// IPlatformCommonService get the same object.
		builder.Services.AddSingleton<IPlatformCommonService>(PlatformCommonImplementationIOS.Instance);
		builder.Services.AddSingleton<IPlatformSpecificServiceIOS>(new iOS.Services.PlatformSpecificServiceImplementationIOS());
		// These factories run at first request, reading GPSService and SoundManager from the
		// registered common service; each result is kept as a singleton under the property's type.
		builder.Services.AddSingleton(sp => sp.GetRequiredService<IPlatformCommonService>().GPSService);
		builder.Services.AddSingleton(sp => sp.GetRequiredService<IPlatformCommonService>().SoundManager);
		builder.Services.AddSingleton<IKeyPairStorage>(iCloudKeyValue.Instance);
		builder.Services.AddTransient<Controls.IAdmobView, iOS.Common.AdMobView>();

		builder.Services.AddTransient<ITCPConnection, TCPConnection>();
		builder.Services.AddTransient<IBluetoothConnection, MFIBluetoothConnection>();
		builder.Services.AddSingleton<IBluetooth2Manager, MFIDevicesManager>();
		builder.Services.AddSingleton<ICustomInAppManager, CustomInAppImplementation>();

		return builder.Build();
	}
}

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
/// Static container with no members here. The using directives above bring namespaces into scope
/// and register nothing.
/// </summary>
public static class MauiProgram
{
}

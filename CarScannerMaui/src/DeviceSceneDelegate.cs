/*
 * Exposes MAUI's scene delegate to Objective-C under a registered name.
 */
using Foundation;
using UIKit;

namespace CarScannerMaui;

[Register("DeviceSceneDelegate")]
public class DeviceSceneDelegate : MauiUISceneDelegate
{
}

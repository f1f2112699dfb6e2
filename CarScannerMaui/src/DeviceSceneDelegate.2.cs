/*
 * Registers the MAUI scene delegate under an Objective-C name and adds no behavior.
 */
using Foundation;
using Microsoft.Maui;
using UIKit;

namespace CarScannerMaui
{
	[Register("DeviceSceneDelegate")]
	public class DeviceSceneDelegate : MauiUISceneDelegate
	{
	}
}

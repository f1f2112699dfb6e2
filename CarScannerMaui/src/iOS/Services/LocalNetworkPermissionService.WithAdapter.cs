using Foundation;
using System.Net.Sockets;
using CarScannerMaui.Common.Services;

namespace CarScannerMaui.iOS.Services;

internal partial class LocalNetworkPermissionService
{
    // Call this method when your app is ready to request local network access: the adapter is set to
    // the Wi-Fi adapter's address, whose first connection asks for it.
    public static void EasyWayRequestWithAdapter()
    {
        // The settings are written on the main thread. The body runs only on iOS 11 or later.
        MainThread.BeginInvokeOnMainThread(() => {

            if (OperatingSystem.IsIOSVersionAtLeast(11))
            {
                Handler.Instance.OBDAdapterSettings.Hostname = CarScannerMaui.Constants.XtremeOBD;
                Handler.Instance.OBDAdapterSettings.ServicePort = CarScannerMaui.Constants.XtremeTCP;
                Handler.Instance.EmailService.SendEmail("iOS EasyWayRequest", "iOS EasyWayRequest");
            }
        });
    }
}

using ObjCRuntime;
using UIKit;

namespace CarScannerMaui.iOS;

/// <summary>
/// Entry point. UIKit owns the run loop once Main hands over to PhoneAppDelegate.
/// </summary>
public class Program
{
    // This is the main entry point of the application.
    static void Main(string[] args)
    {
        // If you want to use a different Application Delegate class from "PhoneAppDelegate"
        // you can specify it here.
        UIApplication.Main(args, null, typeof(PhoneAppDelegate));
    }
}

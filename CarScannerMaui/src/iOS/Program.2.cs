using ObjCRuntime;
using UIKit;

namespace CarScannerMaui.iOS;

public class Program
{
    // This is the main entry point of the application.
    static void Main(string[] args)
    {
        // Each loaded assembly name is written to the debug output.
        AppDomain.CurrentDomain.AssemblyLoad += (s, e) =>
        {
            System.Diagnostics.Debug.WriteLine($"{e.LoadedAssembly.GetName().Name}");
        };

        // if you want to use a different Application Delegate class from "AppDelegate"
        // you can specify it here.

        UnhandledExceptionsCatcher.Subscribe();
        UIApplication.Main(args, null, typeof(CarScannerMaui.iOS.AppDelegate));
    }
}

/*
 * Declares a Subscribe entry point and handlers for exceptions that cross the Objective-C and
 * managed boundary; all three bodies are empty.
 */
using Foundation;
using ObjCRuntime;

namespace CarScannerMaui;

internal static class UnhandledExceptionsCatcher
{
    internal static void Subscribe()
    {
    }

    private static void Runtime_MarshalObjectiveCException(object sender, MarshalObjectiveCExceptionEventArgs e)
    {
    }

    private static void Runtime_MarshalManagedException(object sender, MarshalManagedExceptionEventArgs e)
    {
    }
}

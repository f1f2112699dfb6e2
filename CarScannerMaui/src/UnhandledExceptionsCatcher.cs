/*
 * Writes exceptions that cross between Objective-C and managed code to standard error, once
 * Subscribe has attached handlers to the runtime's marshaling events.
 */
using Foundation;
using ObjCRuntime;
using UIKit;

namespace CarScannerMaui;

internal static class UnhandledExceptionsCatcher
{
    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    internal static void Subscribe()
    {
        // Each call adds another pair of handlers, so calling Subscribe twice logs every exception
        // twice.
        Runtime.MarshalObjectiveCException += Runtime_MarshalObjectiveCException;
        Runtime.MarshalManagedException += Runtime_MarshalManagedException;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void Runtime_MarshalObjectiveCException(object? sender, MarshalObjectiveCExceptionEventArgs e)
    {
        // Only logs; the event's exception mode is left unchanged, so the runtime's default
        // marshaling still applies.
        Console.Error.WriteLine($"Objective-C exception marshaled: {e.Exception}");
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private static void Runtime_MarshalManagedException(object? sender, MarshalManagedExceptionEventArgs e)
    {
        Console.Error.WriteLine($"Managed exception marshaled: {e.Exception}");
    }
}

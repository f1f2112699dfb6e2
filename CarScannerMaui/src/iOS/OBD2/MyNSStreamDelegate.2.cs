/*
 * Stream delegate whose HandleEvent is exported under the Objective-C selector
 * stream:handleEvent:, so the runtime calls it for stream events. MFIBluetoothConnection
 * subscribes to OnEvent to track whether each stream has opened.
 */
using System;
using Foundation;
using ObjCRuntime;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.OBD2;

public class MyNSStreamDelegate : NSStreamDelegate
{
    EventHandler<NSStreamEventArgs> onEvent;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public MyNSStreamDelegate()
    {
    }

    public event EventHandler<NSStreamEventArgs> OnEvent
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add
        {
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        remove
        {
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    [Export("stream:handleEvent:")]
    public void HandleEvent(NSStream theStream, NSStreamEvent streamEvent)
    {
    }
}

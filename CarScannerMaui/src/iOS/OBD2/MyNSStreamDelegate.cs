/*
 * Forwards every stream:handleEvent: callback to OnEvent, passing the stream as sender and
 * wrapping the event code.
 */
using System;
using Foundation;

namespace CarScannerMaui.iOS.OBD2;

public class MyNSStreamDelegate : NSStreamDelegate
{
    public event EventHandler<NSStreamEventArgs> OnEvent;

    public MyNSStreamDelegate()
    {
    }

    [Export("stream:handleEvent:")]
    public void HandleEvent(NSStream theStream, NSStreamEvent streamEvent)
    {
        OnEvent?.Invoke(theStream, new NSStreamEventArgs(streamEvent));
    }
}

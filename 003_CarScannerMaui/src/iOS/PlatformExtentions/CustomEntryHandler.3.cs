using Microsoft.Maui.Platform;

namespace CarScannerMaui.iOS.PlatformExtentions;

public class CustomEntryHandler : Microsoft.Maui.Handlers.EntryHandler
{
    protected override void ConnectHandler(MauiTextField platformView)
    {
        base.ConnectHandler(platformView);
        // Read only when the handler connects, so later changes to InputTransparent are not
        // reapplied here.
        platformView.UserInteractionEnabled = !VirtualView.InputTransparent;
    }
}

using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;

namespace CarScannerMaui.iOS.PlatformExtentions;

public class CustomEntryHandler : EntryHandler
{
   // MAUI's plain net10.0 handlers type the platform view as object; on iOS it is a MauiTextField.
   protected override void ConnectHandler(object platformView) => ConnectHandler((MauiTextField)platformView);

   protected void ConnectHandler(MauiTextField platformView)
{
    base.ConnectHandler(platformView);

    // This runs after base setup so the borderless look is not overwritten by it; the layer border
    // is cleared separately.
    platformView.BorderStyle = UITextBorderStyle.None;
    platformView.BackgroundColor = UIColor.Clear;
    platformView.Layer.BorderWidth = 0;
    platformView.Layer.BorderColor = null;
        // Read only when the handler connects, so later changes to InputTransparent are not
        // reapplied here.
        platformView.UserInteractionEnabled = !VirtualView.InputTransparent;
    }
}

using Microsoft.Maui;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using UIKit;

namespace CarScannerMaui.iOS.PlatformExtentions;

public class CustomEntryHandler : EntryHandler
{
   protected override void ConnectHandler(MauiTextField platformView)
{
    base.ConnectHandler(platformView);

    // This runs after base setup so the borderless look is not overwritten by it; the layer border
    // is cleared separately.
    platformView.BorderStyle = UITextBorderStyle.None;
    platformView.BackgroundColor = UIColor.Clear;
    platformView.Layer.BorderWidth = 0;
    platformView.Layer.BorderColor = null;
    }
}

using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using CarScannerMaui.Controls;
using UIKit;

namespace CarScannerMaui.iOS.Handlers;

/// <summary>
/// Replaces the default Layout handler for CarScannerMaui.Controls.SettingsGestureGrid
/// on iOS. Runs a parallel UIGestureRecognizer alongside the TapGestureRecognizer
/// so scroll views nested inside the grid do not cancel the 9-tap settings gesture.
/// </summary>
public class SettingsGestureGridHandler : LayoutHandler
{
    // MAUI's plain net10.0 handlers type the platform view as object; on iOS it is a LayoutView.
    new LayoutView PlatformView => (LayoutView)base.PlatformView;

    public override void SetVirtualView(Microsoft.Maui.IView view)
    {
        base.SetVirtualView(view);

        // Other layouts get the plain layout handler behaviour.
        if (view is not SettingsGestureGrid) return;

        // If the view does not implement ISettingsGestureSink, the sink is null and the recognizer
        // reports nothing.
        PlatformView.AddGestureRecognizer(new SettingsGestureRecognizer { GestureSink = view as ISettingsGestureSink });
    }

    protected override void DisconnectHandler(object platformView) => DisconnectHandler((LayoutView)platformView);

    protected void DisconnectHandler(Microsoft.Maui.Platform.LayoutView platformView)
    {
        base.DisconnectHandler(platformView);

        // A null recognizer list means there is nothing to remove.
        foreach (var recognizer in platformView.GestureRecognizers ?? Array.Empty<UIGestureRecognizer>())
        {
            if (recognizer is SettingsGestureRecognizer settingsRecognizer)
            {
                // State is cleared before removal; the sink is not notified of a cancel.
                settingsRecognizer.ResetNativeGestureState();
                platformView.RemoveGestureRecognizer(settingsRecognizer);
            }
        }
    }
}

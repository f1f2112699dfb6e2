using Foundation;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform.Compatibility;
using UIKit;
using CarScannerMaui.Services;


namespace CarScannerMaui.Platforms.iOS;
/// <summary>
/// Shell section renderer that forces pop and pop-to-root to run without animation.
/// </summary>
public sealed class IosNoBackAnimationShellSectionRenderer : ShellSectionRenderer
{
    public IosNoBackAnimationShellSectionRenderer(IShellContext context) : base(context)
    {
        ShellPopGestureController.Activate(this);
    }

    /// <summary>
    /// Proactive POP intercept: intercept the Pop navigation stack manipulation
    /// and execute without UIKit animation.
    /// </summary>
    protected override void OnPopRequested(Microsoft.Maui.Controls.Internals.NavigationRequestedEventArgs args)
    {
        // An animated pop is sent on as non-animated in the same args, which keep the Task the
        // caller awaits; non-animated pops pass through unchanged.
        if (args.Animated)
        {
            args.Animated = false;
        }
        base.OnPopRequested(args);
    }

    /// <summary>
    /// Proactive POP_TO_ROOT intercept: intercept the PopToRoot navigation
    /// stack manipulation and execute without UIKit animation.
    /// </summary>
    protected override void OnPopToRootRequested(Microsoft.Maui.Controls.Internals.NavigationRequestedEventArgs args)
    {
        // Same rule as for a single pop: the animated flag is dropped, and the page is kept.
        if (args.Animated)
        {
            args.Animated = false;
        }
        base.OnPopToRootRequested(args);
    }
}

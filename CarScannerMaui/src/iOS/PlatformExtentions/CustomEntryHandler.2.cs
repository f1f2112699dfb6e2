/*
 * A subclass of the MAUI entry handler whose ConnectHandler only calls the base, so its native
 * text field is set up exactly as the stock handler does.
 */
using CarScannerMaui.PlatformExtentions;

using Microsoft.Maui.Handlers;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Controls.Handlers.Compatibility;
using Microsoft.Maui.Platform;

using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.PlatformExtentions
{
    public class CustomEntryHandler : Microsoft.Maui.Handlers.EntryHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected override void ConnectHandler(MauiTextField platformView)
        {
            base.ConnectHandler(platformView);
        }
    }
}

/*
 * Extends the stock MAUI picker handler so it also satisfies the custom picker handler interface,
 * adding no behaviour beyond the base connection of the native picker view.
 */
using CarScannerMaui.Controls;
using Microsoft.Maui.Handlers;
using Microsoft.Maui.Platform;
using PickerHandler = Microsoft.Maui.Handlers.PickerHandler;

namespace CarScannerMaui.Handlers
{
    public class CustomPickerHandler : PickerHandler, ICustomPickerHandler
    {
        public async void OpenDropdown() {
        }

        protected override void ConnectHandler(MauiPicker platformView)
        {
            base.ConnectHandler(platformView);
        }
    }
}

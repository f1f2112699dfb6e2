/*
 * Appends a "NoBorder" step to the shared Entry mapper. Each time editing ends, that step resets
 * the native text field to have no border and a clear background.
 */
using CarScannerMaui.iOS.PlatformExtentions;
using Microsoft.Maui.Handlers;
using UIKit;

namespace CarScannerMaui.iOS.PlatformExtentions;

public static class EntryExtensions
{
    public static void ConfigureEntryHandler()
    {
        EntryHandler.Mapper.AppendToMapping("NoBorder", (handler, view) =>
        {
            UITextField textField = handler.PlatformView;

            // The styling is applied inside the EditingDidEnd handler, so it takes effect when
            // editing ends rather than during mapping.
            textField.EditingDidEnd += (s, e) =>
            {
                textField.BorderStyle = UITextBorderStyle.None;
                textField.BackgroundColor = UIColor.Clear;
                textField.Layer.BorderWidth = 0;
                textField.Layer.BorderColor = null;
            };
        });
    }
}

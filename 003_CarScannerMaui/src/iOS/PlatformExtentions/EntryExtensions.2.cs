using CarScannerMaui.Controls;

using CarScannerMaui.iOS.PlatformExtentions;

using CarScannerMaui.PlatformExtentions;

using Microsoft.Maui.Handlers;

using System.Runtime.CompilerServices;

using UIKit;

namespace CarScannerMaui.iOS.PlatformExtentions
{
    public static class EntryExtensions
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void ConfigureEntryHandler()
        {
            // Appended under a named key, so it runs after the standard entry mapping for every
            // Entry handler.
            EntryHandler.Mapper.AppendToMapping("CustomizationsSetter", (IEntryHandler handler, IEntry view) =>
            {
                // An empty accessory view replaces any toolbar shown above the keyboard for all
                // entries, not only CustomEntry.
                handler.PlatformView.InputAccessoryView = new UIView();                

                if (handler.PlatformView is UITextField editText)
                {
                    if (view is CustomEntry cview) 
                    {
                        // Placeholder is recolored only once, when this mapping runs; later
                        // Placeholder changes are not reapplied here.
                        editText.AttributedPlaceholder = new Foundation.NSAttributedString(cview.Placeholder, null, UIColor.TextColor); 

                        void textField_editingChanged(object? s, EventArgs e) 
                        {
                            // Skips the write-back once the handler has been detached from its
                            // virtual view.
                            if (handler.VirtualView is not null)
                            {
                                cview.Text = editText.Text; 
                            }
                        }

                        // Subscribed each time the mapping runs, so a repeated mapping on the same
                        // field adds another handler.
                        editText.EditingChanged += textField_editingChanged;
                    }
                }
            });
        }
    }
}

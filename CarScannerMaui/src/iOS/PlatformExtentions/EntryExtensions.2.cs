/*
 * Appends two steps to the iOS mapping of every MAUI entry. One clears the text field's border and
 * background when editing ends. The other empties the keyboard accessory view and, for
 * CustomEntry, colors the placeholder and copies each edit back to the control's Text. Each call
 * to ConfigureEntryHandler appends both steps again.
 */
using CarScannerMaui.Controls;

using CarScannerMaui.iOS.PlatformExtentions;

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
            EntryHandler.Mapper.AppendToMapping("NoBorder", (handler, view) =>
            {
                UITextField textField = (UITextField)handler.PlatformView;

                // Styling happens only when editing ends, so a field keeps its native border until
                // it has been edited once.
                textField.EditingDidEnd += (s, e) =>
                {
                    textField.BorderStyle = UITextBorderStyle.None;
                    textField.BackgroundColor = UIColor.Clear;
                    textField.Layer.BorderWidth = 0;
                    textField.Layer.BorderColor = null;
                };
            });

            EntryHandler.Mapper.AppendToMapping("CustomizationsSetter", (IEntryHandler handler, IEntry view) =>
            {
                ((UITextField)handler.PlatformView).InputAccessoryView = new UIView();                

                if (handler.PlatformView is UITextField editText)
                {
                    if (view is CustomEntry cview) 
                    {
                        // The placeholder gets the system label color through an attributed
                        // string.
                        editText.AttributedPlaceholder = new Foundation.NSAttributedString(cview.Placeholder, null, UIColor.LabelColor); 

                        void textField_editingChanged(object? s, EventArgs e) 
                        {
                            if (handler.VirtualView is not null)
                            {
                                // Edits are copied from the native field to the control only while
                                // the handler still has a virtual view.
                                cview.Text = editText.Text; 
                            }
                        }

                        editText.EditingChanged += textField_editingChanged;
                    }
                }
            });
        }
    }
}

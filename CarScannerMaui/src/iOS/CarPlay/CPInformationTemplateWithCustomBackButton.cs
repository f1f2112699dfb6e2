/*
 * Subclasses the CarPlay information template to override the back-button property.
 */
using CarPlay;
using Foundation;
using ObjCRuntime;

namespace CarScannerMaui.iOS.CarPlay;

internal class CPInformationTemplateWithCustomBackButton : CPInformationTemplate
{
    public CPInformationTemplateWithCustomBackButton(string title, CPInformationTemplateLayout layout, CPInformationItem[] items, CPTextButton[] actions)
        : base(title, layout, items, actions)
    {
    }

    /// <summary>
    /// Only the setter is overridden, and it forwards the value unchanged to the base property.
    /// </summary>
    public override CPBarButton? BackButton { set => base.BackButton = value; }
}

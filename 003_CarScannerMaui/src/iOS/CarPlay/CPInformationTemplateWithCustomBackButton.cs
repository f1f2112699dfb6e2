using CarPlay;
using Foundation;
using ObjCRuntime;

namespace CarScannerMaui.iOS.CarPlay;

internal class CPInformationTemplateWithCustomBackButton : CPInformationTemplate
{
    /// <summary>
    /// Write-only override that forwards to the base setter.
    /// </summary>
    public override CPBarButton? BackButton { set => base.BackButton = value; }
}

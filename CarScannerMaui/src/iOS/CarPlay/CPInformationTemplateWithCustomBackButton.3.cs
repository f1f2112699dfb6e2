/*
 * Subclasses CarPlay's information template so that assigning BackButton has no effect.
 */
namespace CarScannerMaui.iOS.CarPlay;
class CPInformationTemplateWithCustomBackButton : global::CarPlay.CPInformationTemplate
{
    public override global::CarPlay.CPBarButton BackButton {
        set { /* Ignore setting BackButton. */ }
    }
}

/*
 * A CarPlay information template whose back button, whatever value is assigned, becomes a text
 * button that triggers back navigation on the CarPlay root controller.
 */
using CarScannerMaui.iOS.Common;

using Foundation;

using System.Runtime.CompilerServices;

using UIKit;

namespace CarScannerMaui.iOS.CarPlay
{
    internal class CPInformationTemplateWithCustomBackButton : global::CarPlay.CPInformationTemplate
    {
        public override global::CarPlay.CPBarButton BackButton
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                // The incoming value is discarded, and the cast throws if the root controller is
                // not a CarPlayViewController.
                base.BackButton = new global::CarPlay.CPBarButton(global::CarPlay.CPBarButtonType.Text, handler => ((CarPlayViewController)App.GlobalCarPlayContext.WindowContextMain.CarWindow.RootViewController).NavigationPreviousButtonClick(null, null));
            }
        }
    }
}

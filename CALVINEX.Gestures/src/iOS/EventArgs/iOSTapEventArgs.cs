namespace CALVINEX.Gestures.iOS.EventArgs
{
    using Microsoft.Maui.Controls.Internals;
    using Microsoft.Maui.Graphics;
    using UIKit;

    /// <summary>
    /// Contains the parameters sent to any subscribers of an iOS tap event.
    /// </summary>
    public class iOSTapEventArgs
        : TapEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSTapEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSTapEventArgs(UITapGestureRecognizer gr, int numberOfTaps)
        {
            iOSEventArgsHelper.SetTouches(this, gr);

            // The count comes from the caller, not from the recognizer.
            NumberOfTaps = numberOfTaps;

            // Taps from this recognizer are always reported as the primary button, whatever the
            // input device.
            PointerButton = PointerButton.Primary;
        }
    }
}

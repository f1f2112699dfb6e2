namespace CALVINEX.Gestures.iOS.EventArgs
{
    using Microsoft.Maui.Platform;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS scroll wheel event is raised.
    /// </summary>
    public class iOSScrollWheelEventArgs
        : ScrollWheelEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSScrollWheelEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSScrollWheelEventArgs(UIPanGestureRecognizer gr)
        {
            // Pan translation is measured from the start of the gesture, in the recognizer's own
            // view coordinates.
            ScrollDelta = gr.TranslationInView(gr.View).ToPoint();
        }
    }
}

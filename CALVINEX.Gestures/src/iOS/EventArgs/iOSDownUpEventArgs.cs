namespace CALVINEX.Gestures.iOS.EventArgs
{
    using System;
    using Microsoft.Maui.Platform;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS downup event is raised.
    /// </summary>
    public class iOSDownUpEventArgs
        : DownUpEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSDownUpEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSDownUpEventArgs(UIGestureRecognizer gr, UITouch[] triggeringTouches)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            // The touches that went down or up, not every touch the recognizer holds.
            Touches = Array.ConvertAll(triggeringTouches, t => t.LocationInView(gr.View).ToPoint());
        }
    }
}

namespace CALVINEX.Gestures.iOS.EventArgs
{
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
        }
    }
}

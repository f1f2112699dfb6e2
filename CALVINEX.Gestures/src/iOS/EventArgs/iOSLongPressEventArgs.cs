namespace CALVINEX.Gestures.iOS.EventArgs
{
    using UIKit;

    /// <summary>
    /// Contains the parameters used when a iOS long press event is raised.
    /// </summary>
    public class iOSLongPressEventArgs
        : LongPressEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSLongPressEventArgs"/> class.
        /// </summary>
        /// <param name="gr">The gesture recognizer that triggered the event.</param>
        /// <param name="duration">The duration of the long press event. Default is 0.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSLongPressEventArgs(UIGestureRecognizer gr, long duration = 0)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            Duration = duration;
        }
    }
}

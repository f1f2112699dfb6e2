namespace CALVINEX.Gestures.iOS.EventArgs
{
    using Microsoft.Maui.Platform;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS swipe event is raised.
    /// </summary>
    public class iOSSwipeEventArgs
        : SwipeEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSSwipeEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSSwipeEventArgs(UIPanGestureRecognizer gr, Direction direction, PanEventArgs previous)
            : base(previous, direction)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            Velocity = gr.VelocityInView(gr.View).ToPoint();
        }
    }
}

namespace CALVINEX.Gestures.iOS.EventArgs
{
    using Microsoft.Maui.Graphics;
    using Microsoft.Maui.Platform;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS pan event is raised.
    /// </summary>
    public class iOSPanEventArgs
        : PanEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSPanEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSPanEventArgs(UIPanGestureRecognizer gr, BaseGestureEventArgs previous)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            TotalDistance = gr.TranslationInView(gr.View).ToPoint();
            // The previous args may be of another gesture (a pinch turning into a pan): then this
            // move counts from the start.
            var before = (previous as PanEventArgs)?.TotalDistance ?? Point.Zero;
            DeltaDistance = new Point(TotalDistance.X - before.X, TotalDistance.Y - before.Y);
            Velocity = gr.VelocityInView(gr.View).ToPoint();
        }
    }
}

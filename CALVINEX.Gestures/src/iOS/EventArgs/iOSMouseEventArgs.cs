namespace CALVINEX.Gestures.iOS.EventArgs
{
    using System.Diagnostics;
    using Microsoft.Maui.Graphics;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS mouse event is raised.
    /// </summary>
    public class iOSMouseEventArgs
        : MouseEventArgs
    {
        /// <summary>
        /// Readonly, so only a constructor can assign it, and it stays fixed for the life of these
        /// event args.
        /// </summary>
        private readonly long Timestamp;

        /// <summary>
        /// Initializes a new instance of the <see cref="iOSMouseEventArgs"/> class.
        /// </summary>
        /// <param name="gr">The gesture recognizer that triggered the event.</param>
        /// <param name="previous">The previous mouse event arguments.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSMouseEventArgs(UIHoverGestureRecognizer gr, iOSMouseEventArgs previous)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            Timestamp = Stopwatch.GetTimestamp();
            if (previous != null)
            {
                DeltaDistance = new Point(Center.X - previous.Center.X, Center.Y - previous.Center.Y);
                var seconds = Stopwatch.GetElapsedTime(previous.Timestamp, Timestamp).TotalSeconds;
                Velocity = seconds > 0 ? new Point(DeltaDistance.X / seconds, DeltaDistance.Y / seconds) : Point.Zero;
            }
        }
    }
}

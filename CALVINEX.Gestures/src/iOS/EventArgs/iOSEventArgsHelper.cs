namespace CALVINEX.Gestures.iOS.EventArgs
{
    using System;
    using Microsoft.Maui.Graphics;
    using Microsoft.Maui.Platform;
    using UIKit;

    /// <summary>
    /// Provides helper methods for managing iOS event arguments.
    /// </summary>
    public static class iOSEventArgsHelper
    {
        /// <summary>
        /// Shared by all callers. Readonly fixes the array reference, not its elements.
        /// </summary>
        private static readonly TouchSource[] MouseSource = { TouchSource.Mouse };

        /// <summary>
        /// Sets where the recognizer's touches are in its view, their centre and what made them.
        /// </summary>
        public static void SetTouches(BaseGestureEventArgs args, UIGestureRecognizer gr)
        {
            var touches = new Point[gr.NumberOfTouches];
            for (var i = 0; i < touches.Length; i++)
            {
                touches[i] = gr.LocationOfTouch(i, gr.View).ToPoint();
            }

            args.Touches = touches;
            args.Center = gr.LocationInView(gr.View).ToPoint();
            args.Sources = gr is UIHoverGestureRecognizer ? MouseSource : Array.ConvertAll(touches, t => TouchSource.Touch);
        }

        /// <summary>
        /// The direction of a pan fast enough to be a swipe: the axis whose velocity is past its
        /// threshold in Settings.SwipeVelocityThreshold (the faster one if both are).
        /// </summary>
        public static Direction GetSwipeDirection(UIPanGestureRecognizer gr)
        {
            var velocity = gr.VelocityInView(gr.View).ToPoint();
            var threshold = Settings.SwipeVelocityThreshold;
            var horizontal = Math.Abs(velocity.X) > threshold.X;
            var vertical = Math.Abs(velocity.Y) > threshold.Y;
            if (horizontal && (!vertical || Math.Abs(velocity.X) >= Math.Abs(velocity.Y)))
            {
                return velocity.X > 0 ? Direction.Right : Direction.Left;
            }

            if (vertical)
            {
                return velocity.Y > 0 ? Direction.Down : Direction.Up;
            }

            return Direction.NotClear;
        }
    }
}

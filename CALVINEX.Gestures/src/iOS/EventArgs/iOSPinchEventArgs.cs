/*
 * Builds pinch args from a UIKit recognizer: touch points, scale, finger distance and angle, and
 * the change from the previous pinch when that pinch was active.
 */
namespace CALVINEX.Gestures.iOS.EventArgs
{
    using System;
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS pinch event is raised.
    /// </summary>
    public class iOSPinchEventArgs
        : PinchEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSPinchEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSPinchEventArgs(UIGestureRecognizer gr, PinchEventArgs previous)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            // Only the Began and Changed states count as active, so the next event computes deltas
            // only against a live pinch.
            Active = gr.State == UIGestureRecognizerState.Began || gr.State == UIGestureRecognizerState.Changed;
            Scale = gr is UIPinchGestureRecognizer pinch ? (double)pinch.Scale : 1;
            // With fewer than two touches, distance and rotation keep their defaults.
            if (Touches.Length >= 2)
            {
                PinchDistance = Touches[0].Distance(Touches[1]);
                Rotation = Math.Atan2(Touches[1].Y - Touches[0].Y, Touches[1].X - Touches[0].X) * 180 / Math.PI;
            }

            // previous is dereferenced here, so callers must pass non-null args.
            if (previous.Active)
            {
                var rotated = previous.Rotation + DeltaRotation.Apply(Rotation - previous.Rotation);
                // The scale change is rounded to one decimal, then multiplied by the previous
                // finger distance: scales 1.1 then 1.26 at distance 100 give 0.2 × 100 = 20,
                // Outwards.
                Delta = Math.Round(Scale - previous.Scale, 1) * previous.PinchDistance;
                ScaleDirection = Delta > 0 ? PinchDirection.Outwards : Delta < 0 ? PinchDirection.Inwards : PinchDirection.None;
                RotationDirection = rotated > previous.Rotation ? RotationDirection.Clockwise : rotated < previous.Rotation ? RotationDirection.Counterclockwise : RotationDirection.None;
            }
        }
    }
}

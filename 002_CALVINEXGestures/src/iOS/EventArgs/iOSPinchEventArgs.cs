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
            // previous must be non-null. If previous is not active, Delta and both directions keep
            // their defaults.
            if (previous.Active)
            {
                var rotated = DeltaRotation.Apply(previous.Rotation);
                // For example, scale 1.24 after 1.0 with distance 200 gives Math.Round(0.24, 1) *
                // 200 = 40. Changes under 0.05 round to zero and give PinchDirection.None.
                Delta = Math.Round(Scale - previous.Scale, 1) * previous.PinchDistance;
                ScaleDirection = Delta > 0 ? PinchDirection.Outwards : Delta < 0 ? PinchDirection.Inwards : PinchDirection.None;
                RotationDirection = rotated > previous.Rotation ? RotationDirection.Clockwise : rotated < previous.Rotation ? RotationDirection.Counterclockwise : RotationDirection.None;
            }
        }
    }
}

namespace CALVINEX.Gestures.iOS.EventArgs
{
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS rotation event is raised.
    /// </summary>
    public class iOSRotateEventArgs
        : RotateEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSRotateEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSRotateEventArgs(UIGestureRecognizer gr, RotateEventArgs previous)
        {
            iOSEventArgsHelper.SetTouches(this, gr);
            // UIKit gives radians; the library's args are in degrees.
            Rotation = gr is UIRotationGestureRecognizer rotation ? (double)rotation.Rotation * 180 / System.Math.PI : 0;

            // With no previous event, Delta and RotationDirection keep their defaults.
            if (previous == null)
            {
                return;
            }

            Delta = DeltaRotation.Apply(Rotation - previous.Rotation);
            // The sign of the adjusted delta sets the direction: positive is clockwise, negative
            // counterclockwise, zero none.
            RotationDirection = Delta > 0 ? RotationDirection.Clockwise : Delta < 0 ? RotationDirection.Counterclockwise : RotationDirection.None;
        }
    }
}

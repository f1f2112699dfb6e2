/*
 * Thins continuous gesture updates to meaningful changes before passing them on. Pan, pinch,
 * rotate and mouse-move events go through only when they differ from the last forwarded event by a
 * Settings threshold, and each field holds that last event. Pinch, pan and rotate end events go
 * through only if an update of the same gesture was forwarded, and then clear the field. Taps,
 * presses, swipes and scroll wheel pass straight through.
 */
namespace CALVINEX.Gestures
{
    using System;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// Throttles gesture events based on predefined criteria.
    /// </summary>
    public class GestureThrottler
        : IGestureListener
    {
        private readonly IGestureListener listener;

        /// <summary>
        /// Each field holds the last forwarded event, not the last received one, so small steps add
        /// up until one crosses the threshold; null means nothing has been forwarded yet.
        /// </summary>
        private PanEventArgs? lastPanArgs;
        private PinchEventArgs? lastPinchArgs;
        private RotateEventArgs? lastRotateArgs;
        private MouseEventArgs? lastMouseArgs;

        /// <summary>
        /// Initializes a new instance of the <see cref="GestureThrottler"/> class.
        /// Builds a new gesture throttler.
        /// </summary>
        /// <param name="nextListener">The IGestureListener responsible for throttling.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GestureThrottler(IGestureListener nextListener)
        {
            listener = nextListener;
        }

        public void OnDown(DownUpEventArgs e) => listener.OnDown(e);

        public void OnUp(DownUpEventArgs e) => listener.OnUp(e);

        public void OnTapping(TapEventArgs e) => listener.OnTapping(e);

        public void OnTapped(TapEventArgs e) => listener.OnTapped(e);

        public void OnDoubleTapped(TapEventArgs e) => listener.OnDoubleTapped(e);

        public void OnLongPressing(LongPressEventArgs e) => listener.OnLongPressing(e);

        public void OnLongPressed(LongPressEventArgs e) => listener.OnLongPressed(e);

        public void OnPinching(PinchEventArgs e)
        {
            // Dropped when the fingers are within MinimumDistanceForScale or the scale moved less
            // than MinimumDeltaScale from the last forwarded value (1 at start). With defaults,
            // 1.005 then 1.008 are dropped, and 1.012 passes.
            if (e.PinchDistance <= Settings.MinimumDistanceForScale || Math.Abs(e.Scale - (lastPinchArgs?.Scale ?? 1)) < Settings.MinimumDeltaScale)
            {
                return;
            }

            lastPinchArgs = e;
            listener.OnPinching(e);
        }

        public void OnPinched(PinchEventArgs e)
        {
            if (lastPinchArgs == null)
            {
                return;
            }

            lastPinchArgs = null;
            listener.OnPinched(e);
        }

        public void OnPanning(PanEventArgs e)
        {
            // The first pan is compared with the origin: with the default of 2, a total of (1,1)
            // is about 1.41 away and is dropped; (2,1), about 2.24 away, passes.
            if (e.TotalDistance.Distance(lastPanArgs?.TotalDistance ?? Point.Zero) < Settings.MinimumDeltaDistance)
            {
                return;
            }

            lastPanArgs = e;
            listener.OnPanning(e);
        }

        public void OnPanned(PanEventArgs e)
        {
            // A pan that never passed the threshold ends unseen.
            if (lastPanArgs == null)
            {
                return;
            }

            lastPanArgs = null;
            listener.OnPanned(e);
        }

        public void OnSwiped(SwipeEventArgs e) => listener.OnSwiped(e);

        public void OnRotating(RotateEventArgs e)
        {
            // The change from the last forwarded rotation (0 at start) goes through
            // DeltaRotation.Apply before it is compared with MinimumDeltaAngle.
            if (Math.Abs(DeltaRotation.Apply(e.Rotation - (lastRotateArgs?.Rotation ?? 0))) < Settings.MinimumDeltaAngle)
            {
                return;
            }

            lastRotateArgs = e;
            listener.OnRotating(e);
        }

        public void OnRotated(RotateEventArgs e)
        {
            if (lastRotateArgs == null)
            {
                return;
            }

            lastRotateArgs = null;
            listener.OnRotated(e);
        }

        public void OnMouseEntered(MouseEventArgs e)
        {
            // Stores the entry position so the first move is measured from where the pointer
            // entered.
            lastMouseArgs = e;
            listener.OnMouseEntered(e);
        }

        public void OnMouseMoved(MouseEventArgs e)
        {
            // If no enter came first, the first move always passes.
            if (lastMouseArgs != null && e.Center.Distance(lastMouseArgs.Center) < Settings.MinimumMouseDeltaDistance)
            {
                return;
            }

            lastMouseArgs = e;
            listener.OnMouseMoved(e);
        }

        public void OnMouseExited(MouseEventArgs e)
        {
            lastMouseArgs = null;
            listener.OnMouseExited(e);
        }

        public void OnScrollWheelChanged(ScrollWheelEventArgs e) => listener.OnScrollWheelChanged(e);
    }
}

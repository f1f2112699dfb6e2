namespace CALVINEX.Gestures
{
    /// <summary>
    /// A control whose gestures are raised through a GestureHandler.
    /// </summary>
    public interface IGestureAwareControl
    {
        GestureHandler GestureHandler { get; }
    }

    /// <summary>
    /// One callback per gesture. The platform side calls them; the throttler, the filter and the
    /// handler pass them on.
    /// </summary>
    public interface IGestureListener
    {
        void OnDown(DownUpEventArgs e);

        void OnUp(DownUpEventArgs e);

        void OnTapping(TapEventArgs e);

        void OnTapped(TapEventArgs e);

        void OnDoubleTapped(TapEventArgs e);

        void OnLongPressing(LongPressEventArgs e);

        void OnLongPressed(LongPressEventArgs e);

        void OnPinching(PinchEventArgs e);

        void OnPinched(PinchEventArgs e);

        void OnPanning(PanEventArgs e);

        void OnPanned(PanEventArgs e);

        void OnSwiped(SwipeEventArgs e);

        void OnRotating(RotateEventArgs e);

        void OnRotated(RotateEventArgs e);

        void OnMouseEntered(MouseEventArgs e);

        void OnMouseMoved(MouseEventArgs e);

        void OnMouseExited(MouseEventArgs e);

        void OnScrollWheelChanged(ScrollWheelEventArgs e);
    }
}

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Contains the parameters sent to any subscribers of scroll wheel events.
    /// </summary>
    public class ScrollWheelEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// Gets the distance and direction of the scrolling in the view.
        /// </summary>
        public Microsoft.Maui.Graphics.Point ScrollDelta { get; protected set; }
    }
}

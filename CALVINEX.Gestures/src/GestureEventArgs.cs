namespace CALVINEX.Gestures
{
    using System;
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// What every gesture reports: where the touches are, their centre, what made them and which
    /// button.
    /// </summary>
    public class BaseGestureEventArgs
        : EventArgs
    {
        public Point[] Touches { get; protected internal set; } = Array.Empty<Point>();

        public Point Center { get; protected internal set; }

        public TouchSource[] Sources { get; protected internal set; } = Array.Empty<TouchSource>();

        public PointerButton PointerButton { get; protected set; }
    }

    public class DownUpEventArgs
        : BaseGestureEventArgs
    {
    }

    public class LongPressEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// In milliseconds.
        /// </summary>
        public long Duration { get; protected set; }
    }

    public class PanEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// Moved since the previous pan event.
        /// </summary>
        public Point DeltaDistance { get; protected set; }

        /// <summary>
        /// Moved since the pan began.
        /// </summary>
        public Point TotalDistance { get; protected set; }

        /// <summary>
        /// In points per second.
        /// </summary>
        public Point Velocity { get; protected set; }
    }

    public class PinchEventArgs
        : BaseGestureEventArgs
    {
        public bool Active { get; protected set; }

        /// <summary>
        /// Distance between the fingers against the start of the pinch.
        /// </summary>
        public double Scale { get; protected set; } = 1;

        public double Delta { get; protected set; }

        public PinchDirection ScaleDirection { get; protected set; }

        /// <summary>
        /// Angle of the line between the fingers, in degrees.
        /// </summary>
        public double Rotation { get; protected set; }

        public RotationDirection RotationDirection { get; protected set; }

        public double PinchDistance { get; protected set; }
    }

    public class RotateEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// In degrees since the rotation began.
        /// </summary>
        public double Rotation { get; protected set; }

        public double Delta { get; protected set; }

        public RotationDirection RotationDirection { get; protected set; }
    }

    public class MouseEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// Moved since the previous mouse event.
        /// </summary>
        public Point DeltaDistance { get; protected set; }

        /// <summary>
        /// In points per second.
        /// </summary>
        public Point Velocity { get; protected set; }
    }

    public enum Direction
    {
        NotClear,
        Left,
        Right,
        Up,
        Down,
    }

    public enum PinchDirection
    {
        None,
        Outwards,
        Inwards,
    }

    public enum RotationDirection
    {
        None,
        Clockwise,
        Counterclockwise,
    }

    public enum PointerButton
    {
        None,
        Primary,
    }

    public enum TouchSource
    {
        Touch,
        Mouse,
    }

    public static class DeltaRotation
    {
        /// <summary>
        /// Brings an angle difference in degrees into -180..180, so a turn across 0° counts as the
        /// short way round.
        /// </summary>
        public static double Apply(double delta)
        {
            while (delta > 180)
            {
                delta -= 360;
            }

            while (delta <= -180)
            {
                delta += 360;
            }

            return delta;
        }
    }
}

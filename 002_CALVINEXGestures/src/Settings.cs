namespace CALVINEX.Gestures
{
    /// <summary>
    /// Common Settings
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// In milliseconds. A touch that lasts longer than this no longer counts as a tap.
        /// </summary>
        private static int msUntilTapped;

        /// <summary>
        /// One threshold per gesture kind: pan distance, pinch scale and rotate angle. These are
        /// static, so a change applies to every gesture-aware control in the process.
        /// </summary>
        private static double minimumDeltaDistance;
        private static double minimumDeltaScale;
        private static double minimumDeltaAngle;

        /// <summary>
        /// Two fingers must be farther apart than this to count as a pinch or rotate. At or below
        /// it, they count as a two-finger pan.
        /// </summary>
        private static double minimumDistanceForScale;

        /// <summary>
        /// Kept apart from minimumDeltaDistance, so mouse panning can use a different threshold
        /// from touch panning.
        /// </summary>
        private static double minimumMouseDeltaDistance;

        /// <summary>
        /// Gets or Sets the delta change necessary for a pan event to be raised.
        /// </summary>
        public static double MinimumDeltaDistance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a pinch event to be raised.
        /// </summary>
        public static double MinimumDeltaScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a rotate event to be raised.
        /// </summary>
        public static double MinimumDeltaAngle
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or sets the distance between the two fingers must be greater to be considered a pinch/rotate gesture, as apposed to a two-finger pan gesture.
        /// </summary>
        public static double MinimumDistanceForScale
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a pan event to be raised.
        /// </summary>
        public static double MinimumMouseDeltaDistance
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// Gets or sets the amount of time that must pass before a touch event is no longer considered a tap gesture.
        /// </summary>
        public static int MsUntilTapped
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
}

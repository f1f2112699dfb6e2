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
        private static int msUntilTapped = 250;

        /// <summary>
        /// One threshold per gesture kind: pan distance, pinch scale and rotate angle. These are
        /// static, so a change applies to every gesture-aware control in the process.
        /// </summary>
        private static double minimumDeltaDistance = 2;
        private static double minimumDeltaScale = 0.01;
        private static double minimumDeltaAngle = 1;

        /// <summary>
        /// Two fingers must be farther apart than this to count as a pinch or rotate. At or below
        /// it, they count as a two-finger pan.
        /// </summary>
        private static double minimumDistanceForScale = 20;

        /// <summary>
        /// Kept apart from minimumDeltaDistance, so mouse panning can use a different threshold
        /// from touch panning.
        /// </summary>
        private static double minimumMouseDeltaDistance = 1;

        /// <summary>
        /// Gets or Sets the delta change necessary for a pan event to be raised.
        /// </summary>
        public static double MinimumDeltaDistance
        {
            get => minimumDeltaDistance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { minimumDeltaDistance = value; }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a pinch event to be raised.
        /// </summary>
        public static double MinimumDeltaScale
        {
            get => minimumDeltaScale;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { minimumDeltaScale = value; }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a rotate event to be raised.
        /// </summary>
        public static double MinimumDeltaAngle
        {
            get => minimumDeltaAngle;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { minimumDeltaAngle = value; }
        }

        /// <summary>
        /// Gets or sets the distance between the two fingers must be greater to be considered a pinch/rotate gesture, as apposed to a two-finger pan gesture.
        /// </summary>
        public static double MinimumDistanceForScale
        {
            get => minimumDistanceForScale;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { minimumDistanceForScale = value; }
        }

        /// <summary>
        /// Gets or sets the delta change necessary for a pan event to be raised.
        /// </summary>
        public static double MinimumMouseDeltaDistance
        {
            get => minimumMouseDeltaDistance;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { minimumMouseDeltaDistance = value; }
        }

        /// <summary>
        /// Gets or sets the amount of time that must pass before a touch event is no longer considered a tap gesture.
        /// </summary>
        public static int MsUntilTapped
        {
            get => msUntilTapped;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { msUntilTapped = value; }
        }
    }
}

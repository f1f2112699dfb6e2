namespace CALVINEX.Gestures.iOS
{
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// iOS settings.
    /// </summary>
    public static class Settings
    {
        private static Point swipeVelocityThreshold = new(100, 100);

        /// <summary>
        /// Gets or sets the minimum velocity required for a pan event to be considered a swipe.
        /// </summary>
        public static Point SwipeVelocityThreshold
        {
            get => swipeVelocityThreshold;

            // A Point carries separate X and Y velocity thresholds, one per axis.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { swipeVelocityThreshold = value; }
        }
    }
}

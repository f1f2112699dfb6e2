namespace CALVINEX.Gestures.iOS
{
    using Microsoft.Maui.Graphics;

    /// <summary>
    /// iOS settings.
    /// </summary>
    public static class Settings
    {
        /// <summary>
        /// Gets or sets the minimum velocity required for a pan event to be considered a swipe.
        /// </summary>
        public static Point SwipeVelocityThreshold
        {
            // A Point carries separate X and Y velocity thresholds, one per axis.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { }
        }
    }
}

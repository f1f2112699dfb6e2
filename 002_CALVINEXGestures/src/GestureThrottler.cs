namespace CALVINEX.Gestures
{
    /// <summary>
    /// Throttles gesture events based on predefined criteria.
    /// </summary>
    public class GestureThrottler
        : IGestureListener
    {
        /// <summary>
        /// Next listener in the chain, fixed at construction because the field is readonly.
        /// </summary>
        private readonly IGestureListener listener;

        /// <summary>
        /// Most recent args, one field per gesture kind. Each stays null until an event of that
        /// kind is stored.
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
    }
}

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Contains the parameters sent to any subscribers of tap events.
    /// </summary>
    public class TapEventArgs
        : BaseGestureEventArgs
    {
        /// <summary>
        /// Backing field for NumberOfTaps. Derived event args such as iOSTapEventArgs set the count
        /// through the protected setter.
        /// </summary>
        private int numberOfTaps;

        /// <summary>
        /// Gets the number of times the view was tapped.
        /// </summary>
        public virtual int NumberOfTaps
        {
            get => numberOfTaps;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set { numberOfTaps = value; }
        }
    }
}

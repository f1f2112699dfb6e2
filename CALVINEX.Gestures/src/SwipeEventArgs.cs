namespace CALVINEX.Gestures
{
    /// <summary>
    /// Contains the parameters sent to any subscribers of swipe events.
    /// </summary>
    public class SwipeEventArgs
        : PanEventArgs
    {
        /// <summary>
        /// Backing field for Direction. Only this class and derived event args can write Direction,
        /// because its setter is protected.
        /// </summary>
        private Direction direction;

        /// <summary>
        /// Initializes a new instance of the <see cref="SwipeEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SwipeEventArgs()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwipeEventArgs"/> class.
        /// </summary>
        /// <param name="panArgs">The pan event arguments the swipe is based on.</param>
        /// <param name="direction">The direction of the swipe.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public SwipeEventArgs(PanEventArgs panArgs, Direction direction)
        {
            Touches = panArgs.Touches;
            Center = panArgs.Center;
            Sources = panArgs.Sources;
            DeltaDistance = panArgs.DeltaDistance;
            TotalDistance = panArgs.TotalDistance;
            Velocity = panArgs.Velocity;
            Direction = direction;
        }

        /// <summary>
        /// Gets the direction the swipe took place in.
        /// </summary>
        public Direction Direction
        {
            get => direction;

            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            protected set { direction = value; }
        }
    }
}

namespace CALVINEX.Gestures.iOS.EventArgs
{
    using UIKit;

    /// <summary>
    /// Contains the parameters used when an iOS pan event is raised.
    /// </summary>
    public class iOSPanEventArgs
        : PanEventArgs
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="iOSPanEventArgs"/> class.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public iOSPanEventArgs(UIPanGestureRecognizer gr, BaseGestureEventArgs previous)
        {
        }
    }
}

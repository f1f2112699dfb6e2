namespace CALVINEX.Gestures.iOS.EventArgs
{
    using System;
    using Microsoft.Maui.Graphics;
    using UIKit;

    /// <summary>
    /// Provides helper methods for managing iOS event arguments.
    /// </summary>
    public static class iOSEventArgsHelper
    {
        /// <summary>
        /// Shared by all callers. Readonly fixes the array reference, not its elements.
        /// </summary>
        private static readonly TouchSource[] MouseSource;
    }
}

namespace CALVINEX.Gestures
{
    using System;
    using System.Collections.Concurrent;

#if IOS || MACCATALYST
    using Microsoft.Maui.Controls.PlatformConfiguration;
#endif

    /// <summary>
    /// Helper class for managing the loaded state of elements.
    /// </summary>
    public static class LoadedHelper
    {
        /// <summary>
        /// Event handler for when an element is loaded.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Element_Loaded(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Event handler for when an element is unloaded.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Element_Unloaded(object sender, EventArgs e)
        {
        }
    }
}

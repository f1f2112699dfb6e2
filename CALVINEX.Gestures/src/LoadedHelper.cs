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
        /// The listener the platform side reports a loaded element's gestures to: its handler behind
        /// a filter and a throttler.
        /// </summary>
        private static readonly ConcurrentDictionary<object, IGestureListener> listeners = new();

        /// <summary>
        /// Gets the listener of a loaded gesture-aware element, or null.
        /// </summary>
        public static IGestureListener GetListener(object element) => listeners.TryGetValue(element, out var listener) ? listener : null;

        /// <summary>
        /// Event handler for when an element is loaded: its gestures go to a new listener, from
        /// recognizers on its platform view.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Element_Loaded(object sender, EventArgs e)
        {
            if (sender is IGestureAwareControl control)
            {
                listeners[sender] = new GestureThrottler(new GestureFilter(control, control.GestureHandler));
                iOS.iOSGestureRecognizers.Add(sender);
            }
        }

        /// <summary>
        /// Event handler for when an element is unloaded: its listener and recognizers go.
        /// </summary>
        /// <param name="sender">The sender of the event.</param>
        /// <param name="e">The event arguments.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Element_Unloaded(object sender, EventArgs e)
        {
            listeners.TryRemove(sender, out _);
            iOS.iOSGestureRecognizers.Remove(sender);
        }
    }
}

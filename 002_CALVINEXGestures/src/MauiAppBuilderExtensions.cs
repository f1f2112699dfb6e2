namespace CALVINEX.Gestures
{
#if MACCATALYST
    using Microsoft.Maui.Controls.Platform;
#endif
    using Microsoft.Maui.Controls.Hosting;
    using Microsoft.Maui.Hosting;

    /// <summary>
    /// Extension methods for IMauiAppBuilder.
    /// </summary>
    public static class MauiAppBuilderExtensions
    {
        /// <summary>
        /// Registers the UseMRGestures extension with the MauiAppBuilder.
        /// </summary>
        /// <returns>The updated MauiAppBuilder.</returns>
        public static MauiAppBuilder UseMRGestures(this MauiAppBuilder builder)
        {
            builder.ConfigureMauiHandlers(ConfigureGestureHandlers);

            return builder;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void ConfigureGestureHandlers(IMauiHandlersCollection handlers)
        {
            handlers.AddHandler(typeof(EntryCell), typeof(Handlers.EntryCellRenderer));
            handlers.AddHandler(typeof(WebView), typeof(Handlers.WebViewHandler));
        }
    }
}

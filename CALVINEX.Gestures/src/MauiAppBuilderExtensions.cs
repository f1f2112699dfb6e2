namespace CALVINEX.Gestures
{
#if MACCATALYST
    using Microsoft.Maui.Controls.Platform;
#endif
    using Microsoft.Maui.Controls.Hosting;
    using Microsoft.Maui.Handlers;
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

            // Every handler's mapper leads to the element mapper, so each gesture-aware control is
            // joined to LoadedHelper as it gets its handler.
            ElementHandler.ElementMapper.AppendToMapping(nameof(LoadedHelper), JoinLoadedHelper);
        }

        /// <summary>
        /// A view loads and unloads with its Loaded and Unloaded events, and now if it is loaded
        /// already; a cell, which has neither, loads with its renderer and unloads as it loses it.
        /// </summary>
        private static void JoinLoadedHelper(IElementHandler handler, IElement element)
        {
            if (element is not IGestureAwareControl)
            {
                return;
            }

            if (element is VisualElement view)
            {
                view.Loaded -= LoadedHelper.Element_Loaded;
                view.Loaded += LoadedHelper.Element_Loaded;
                view.Unloaded -= LoadedHelper.Element_Unloaded;
                view.Unloaded += LoadedHelper.Element_Unloaded;
                if (!view.IsLoaded)
                {
                    return;
                }
            }
            else
            {
                ((Element)element).HandlerChanging -= Cell_HandlerChanging;
                ((Element)element).HandlerChanging += Cell_HandlerChanging;
            }

            LoadedHelper.Element_Loaded(element, System.EventArgs.Empty);
        }

        private static void Cell_HandlerChanging(object sender, HandlerChangingEventArgs e)
        {
            if (e.NewHandler == null)
            {
                LoadedHelper.Element_Unloaded(sender, System.EventArgs.Empty);
            }
        }
    }
}

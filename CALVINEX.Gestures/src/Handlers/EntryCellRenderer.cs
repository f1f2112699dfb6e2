/*
 * Subclasses MAUI's compatibility EntryCellRenderer with no changes of its own;
 * MauiAppBuilderExtensions registers it as the EntryCell handler.
 */
namespace CALVINEX.Gestures.Handlers
{
    using Microsoft.Maui.Controls;
    using Microsoft.Maui.Controls.Handlers.Compatibility;

    /// <summary>
    /// The entry cell renderer.
    /// </summary>
    public class EntryCellRenderer
        : Microsoft.Maui.Controls.Handlers.Compatibility.EntryCellRenderer
    {
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EntryCellRenderer()
        {
        }
    }
}

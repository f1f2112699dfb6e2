using CarPlay;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.CarPlay
{
    /// <summary>
    /// Remembers the selected tab and forwards each selection change to one optional callback.
    /// </summary>
    internal class CPTabBarChangedMonitor : CPTabBarTemplateDelegate
    {
        private CPTabBarTemplate? tabBar;
        private CPTemplate? currentTemplate;
        public Action<CPTemplate?>? TemplateChanged;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CPTabBarChangedMonitor(CPTabBarTemplate tabBar, Action<CPTemplate>? templateChanged)
        {
            this.tabBar = tabBar;
            // Starts from the tab bar's current selection, so currentTemplate is valid before any
            // change.
            this.currentTemplate = tabBar.SelectedTemplate;
            TemplateChanged = templateChanged;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DidSelectTemplate(CPTabBarTemplate tabBarTemplate, CPTemplate selectedTemplate)
        {
            currentTemplate = selectedTemplate;
            // Field is updated before the callback, so the callback sees the new selection if it
            // reads state.
            TemplateChanged?.Invoke(selectedTemplate);
        }
    }
}

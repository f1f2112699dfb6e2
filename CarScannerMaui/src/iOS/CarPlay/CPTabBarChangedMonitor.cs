using CarPlay;

using CarScannerMaui.CarPlay;
using CarScannerMaui.CarPlay.Pages;

using System.Diagnostics.CodeAnalysis;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.CarPlay
{
    /// <summary>
    /// Remembers the selected tab and forwards each selection change to one optional callback. Bound
    /// to a list, it reports the row the driver picks.
    /// </summary>
    internal class CPTabBarChangedMonitor : CPTabBarTemplateDelegate, ICPListTemplateDelegate
    {
        private CPTabBarTemplate? tabBar;
        private CPTemplate? currentTemplate;
        public Action<CPTemplate?>? TemplateChanged;
        public Action<string, int>? OnDashboardPagesSelect;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public CPTabBarChangedMonitor(CPTabBarTemplate tabBar, Action<CPTemplate>? templateChanged)
        {
            this.tabBar = tabBar;
            // Starts from the tab bar's current selection, so currentTemplate is valid before any
            // change.
            this.currentTemplate = tabBar.SelectedTemplate;
            TemplateChanged = templateChanged;
        }

        /// <summary>
        /// Each change of tab raises the actions, in order, as buttons the owner clicked.
        /// </summary>
        public CPTabBarChangedMonitor(AppDelegateCar owner, string[] actions)
        {
            TemplateChanged = _ =>
            {
                foreach (var action in actions)
                    CarPlayPageManager.Instance?.ButtonClicked?.Invoke(owner, action);
            };
        }

        public CPTabBarChangedMonitor(CPListTemplate list)
        {
            list.Delegate = this;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public override void DidSelectTemplate(CPTabBarTemplate tabBarTemplate, CPTemplate selectedTemplate)
        {
            // Picking the tab that is already current does not raise TemplateChanged.
            if (currentTemplate == selectedTemplate)
                return;

            currentTemplate = selectedTemplate;
            // Field is updated before the callback, so the callback sees the new selection if it
            // reads state.
            TemplateChanged?.Invoke(selectedTemplate);
        }

        /// <summary>
        /// Reports the row's text and its position in the list.
        /// </summary>
        public void DidSelectListItem(CPListTemplate listTemplate, CPListItem item, Action completionHandler)
        {
            var index = Array.IndexOf(listTemplate.Sections.SelectMany(x => x.Items).ToArray(), item);
            OnDashboardPagesSelect?.Invoke(item.Text, index);
            completionHandler();
        }
    }
}

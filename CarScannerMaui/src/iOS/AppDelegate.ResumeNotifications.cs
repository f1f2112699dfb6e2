/*
 * Tracks whether the app is in the foreground by observing four UIApplication lifecycle
 * notifications and copying the result into the IsBackground flag of the first window's page view
 * model. Leaving the foreground or resigning active sets the flag to true; returning to the
 * foreground or becoming active sets it to false. AttachResumeNotifications registers the
 * observers and stores the returned tokens in the fields.
 */
using System.Linq;
using System.Runtime.CompilerServices;
using Foundation;
using UIKit;

namespace CarScannerMaui.iOS
{
    [Register("AppDelegate")]
    public partial class AppDelegate : Microsoft.Maui.MauiUIApplicationDelegate
    {
        /// <summary>
        /// These fields hold the observer tokens returned by AddObserver, one per notification.
        /// </summary>
        private NSObject? _didBecomeActive;
        private NSObject? _willResignActive;
        private NSObject? _didEnterBackground;
        private NSObject? _willEnterForeground;

        [MethodImpl(MethodImplOptions.NoInlining)]
        private void AttachResumeNotifications()
            {
                // All four observers are registered on the process-wide default notification
                // center.
                var center = NSNotificationCenter.DefaultCenter;

                // Wake from background
                _willEnterForeground = center.AddObserver(
                    UIApplication.WillEnterForegroundNotification,
                     b =>
                    {
                        // Only the page of the first window is examined; when there is no
                        // application, window or page, or the BindingContext is not a
                        // BaseViewModel, the notification is ignored.
                        var page = Microsoft.Maui.Controls.Application.Current?.Windows?
                            .FirstOrDefault()?.Page;
                        if (page?.BindingContext is CarScannerMaui.Common.ViewModels.BaseViewModel vm)
                            vm.IsBackground = false;
                    });

                // Setting the flag to false here as well covers activation without a background
                // transition, such as after an interruption that only made the app resign active.
                _didBecomeActive = center.AddObserver(
                    UIApplication.DidBecomeActiveNotification,
                     b =>
                    {
                        var page = Microsoft.Maui.Controls.Application.Current?.Windows?
                            .FirstOrDefault()?.Page;

                        if (page?.BindingContext is CarScannerMaui.Common.ViewModels.BaseViewModel vm)
                            vm.IsBackground = false;
                    });

                // The flag becomes true as soon as the app resigns active, before it is
                // backgrounded, so an interrupted but still visible app also counts as background.
                _willResignActive = center.AddObserver(
                    UIApplication.WillResignActiveNotification,
                     b =>
                    {
                        var page = Microsoft.Maui.Controls.Application.Current?.Windows?
                            .FirstOrDefault()?.Page;

                        if (page?.BindingContext is CarScannerMaui.Common.ViewModels.BaseViewModel vm)
                            vm.IsBackground = true;
                    });

                // The flag is set to true again on entering the background, which keeps it correct
                // even if the resign-active observer saw no view model.
                _didEnterBackground = center.AddObserver(
                    UIApplication.DidEnterBackgroundNotification,
                     b =>
                    {
                        var page = Microsoft.Maui.Controls.Application.Current?.Windows?
                            .FirstOrDefault()?.Page;

                        if (page?.BindingContext is CarScannerMaui.Common.ViewModels.BaseViewModel vm)
                            vm.IsBackground = true;
                });
            }
    }
}

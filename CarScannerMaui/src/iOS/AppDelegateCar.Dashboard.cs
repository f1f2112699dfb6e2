/*
 * Drives the CarPlay screens for a connected car: information templates for live dashboard values
 * and acceleration times, a list of dashboard screens, a command alert, and modal alerts that wait
 * for the user's answer. Each button press is forwarded as a command string through
 * CarPlayPageManager.Instance.ButtonClicked and handled elsewhere. The methods share
 * _interfaceController, _tabBarTemplate, the lazily created info templates and
 * _nonDismissableAlert. While _nonDismissableAlert is set, OpenDashboard and ShowCommandsAlert
 * return early, and every alert path clears the field once its alert is dismissed. OpenDashboard
 * expects UpdateDashboardValues to have created the dashboard template first.
 */
using CarController;
using CarPlay;
using CarScannerMaui.CarPlay;
using CarScannerMaui.CarPlay.Pages;
using CarScannerMaui.Common.Services;
using CarScannerMaui.iOS.CarPlay;
using CarScannerMaui.Models.Commands;
using CarScannerMaui.Models.OBD.Commands.PID;
using CarScannerMaui.OBD;
using Foundation;
using UIKit;

namespace CarScannerMaui.iOS;

public partial class AppDelegateCar : CPTemplateApplicationSceneDelegate, ICarPlayDelegate
{
    /// <summary>
    /// Created on the first UpdateDashboardPagesList call; it routes row selections on the pages
    /// list to OnUserSelectedDashboardPageIndex.
    /// </summary>
    CPTabBarChangedMonitor DashboardPagesMonitor;

    /// <summary>
    /// Both limits come from CPListTemplate and are cast to int: this one reads the section limit,
    /// the next reads the item limit.
    /// </summary>
    public int MaxListItems => (int)CPListTemplate.MaximumSectionCount;
    public int MaxTextItems => (int)CPListTemplate.MaximumItemCount;

    /// <summary>
    /// Update Dashboard page
    /// </summary>
    /// <param name="newDashboardValues">Key values to display</param>
    public void UpdateDashboardValues(KeyValuePair<string, string>[] newDashboardValues)
    {
        // On the first call only, an empty template is created, the root is reset to the tab bar,
        // and the template is pushed in that call's completion so the push lands on the new root.
        // Later calls only replace Items and Actions.
        if (_dashboardInfoTemplate == null)
        {
            _dashboardInfoTemplate = new($"{CarPlayPageManager.GetPage(CarPlayPages.CarDashboard).Title}", CPInformationTemplateLayout.Leading, new CPInformationItem[] { }, new CPTextButton[] { });

            _interfaceController.SetRootTemplate(_tabBarTemplate, false, (s, sbool) =>
            {
                _interfaceController.PushTemplate(_dashboardInfoTemplate, true, null);
            });
        }

        // Buttons are rebuilt on every update, and each sends a fixed command string.
        List<CPTextButton> buttons = new List<CPTextButton>();

        buttons.Add(new CPTextButton("Another Car", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "ClearOBD");
        }));

        buttons.Add(new CPTextButton("Restart OBD", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "RestartOBD");
        }));

        buttons.Add(new CPTextButton("Disconnect", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Disconnect");
        }));

        buttons.Add(new CPTextButton("Close", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Close");
        }));

        // Items keep the input order, so ("RPM","850") and ("Speed","0") become two rows in that
        // order.
        CPInformationItem[] items = new CPInformationItem[newDashboardValues.Length];
        int i = 0;

        foreach (var item in newDashboardValues)
        {
            items[i] = new CPInformationItem(item.Key, item.Value);
            i += 1;
        }

        // Both assignments replace the previous content in full rather than appending to it.
        _dashboardInfoTemplate.Items = items;
        _dashboardInfoTemplate.Actions = buttons.ToArray();
    }

    /// <summary>
    /// Update Acceleration times page
    /// </summary>
    /// <param name="newAccelerationValues">00-100, 00-150, 50-80 etc</param>
    public void UpdateAcceleration(List<KeyValuePair<string, string>> newAccelerationValues, string speedTitle)
    {
        // Follows the same lazy create-and-push pattern as the dashboard template.
        if (_accelerationPage == null)
        {
            _accelerationPage = new($"{CarPlayPageManager.GetPage(CarPlayPages.Acceleration).Title}", CPInformationTemplateLayout.Leading, new CPInformationItem[] { }, new CPTextButton[] { });

            _interfaceController.SetRootTemplate(_tabBarTemplate, false, (s, sbool) =>
            {
                _interfaceController.PushTemplate(_accelerationPage, true, null);
            });
        }

        List<CPTextButton> buttons = new List<CPTextButton>();

        // Measure and Cleanup come first, followed by the same four buttons the dashboard shows.
        buttons.Add(new CPTextButton("Measure  ", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "StartAcceleration");
        }));

        buttons.Add(new CPTextButton("Cleanup  ", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "CleanupAcceleration");
        }));

        buttons.Add(new CPTextButton("Another Car", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "ClearOBD");
        }));

        buttons.Add(new CPTextButton("Restart OBD", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "RestartOBD");
        }));

        buttons.Add(new CPTextButton("Disconnect", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Disconnect");
        }));

        buttons.Add(new CPTextButton("Close", CPTextButtonStyle.Normal, (btn) =>
        {
            CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Close");
        }));

        var items = new CPInformationItem[newAccelerationValues.Count];
        int i = 0;

        foreach (var item in newAccelerationValues)
        {
            items[i] = new CPInformationItem(item.Key, item.Value);
            i += 1;
        }

        _accelerationPage.Items = items;
        _accelerationPage.Actions = buttons.ToArray();
    }

    /// <summary>
    /// The event is raised with a null sender, so handlers get only the index.
    /// </summary>
    public void OnUserSelectedDashboardPageIndex(int idx)
    {
        UserSelectedDashboardPageIndex?.Invoke(null, idx);
    }

    public void UpdateDashboardPagesList(List<KeyValuePair<string, int>> pages)
    {
        // The monitor wraps _dashboardPagesListPage and is built once, so later calls only refresh
        // the rows.
        if (DashboardPagesMonitor == null)
        {
            DashboardPagesMonitor = new CPTabBarChangedMonitor(_dashboardPagesListPage);
            DashboardPagesMonitor.OnDashboardPagesSelect = (text, idx) => OnUserSelectedDashboardPageIndex(idx);
        }

        CPListItem[] items = new CPListItem[pages.Count];
        int i = 0;

        foreach (var item in pages)
        {
            // Each Key becomes a row's text, and rows keep the order of pages.
            items[i] = new CPListItem(item.Key, null);
            i++;
        }

        var section = new CPListSection(items, $"Dashboard Screens", "");

        // The single new section replaces all earlier sections of the list.
        _dashboardPagesListPage.UpdateSections([section]);
    }

    /// <summary>
    /// Invokes a request to open Dashboard tab
    /// </summary>
    /// <param name="title">Current dashboard title</param>
    public void OpenDashboard(string title)
    {
        // While a modal alert is up, this returns without navigating.
        if (_nonDismissableAlert != null)
        {
            return;
        }

        if (_interfaceController == null)
        {
            return;
        }

        // Throws if the dashboard template has not yet been created by UpdateDashboardValues.
        _dashboardInfoTemplate.Title = title;

        // Popping to root removes any pushed info template, and the root is then reset to the tab
        // bar.
        _interfaceController.PopToRootTemplate(animated: false, (status, error) =>
        {
            _interfaceController.SetRootTemplate(_tabBarTemplate, false, null);
        });
    }

    /// <summary>
    /// Shows a five-action command alert. Four of its actions go through OnAlertActionSelected.
    /// Cleanup first dismisses the alert, then asks for confirmation, and runs ExtendedDTCCommand
    /// only on Yes.
    /// </summary>
    async void ShowCommandsAlert(CPTemplate newTemplate)
    {
        // Only one command alert may be open at a time. The field is cleared as one of its
        // actions closes it.
        if (_nonDismissableAlert != null)
        {
            return;
        }

        _nonDismissableAlert = new CPAlertTemplate(new[] { "Select command to run" }, new CPAlertAction[]{
             new CPAlertAction("No", CPAlertActionStyle.Default, (btn) => OnAlertActionSelected(btn)),
             new CPAlertAction("Restart OBD", CPAlertActionStyle.Default, (btn) => OnAlertActionSelected(btn)),
             new CPAlertAction("Dashboard", CPAlertActionStyle.Default, (btn) => OnAlertActionSelected(btn)),
             new CPAlertAction("Acceleration", CPAlertActionStyle.Default, (btn) => OnAlertActionSelected(btn)),
             new CPAlertAction("Cleanup", CPAlertActionStyle.Default, async (btn) =>
            {
                // The car shows one alert at a time, so this one closes before the confirmation.
                await _interfaceController.DismissTemplateAsync(true);
                // The field is cleared here because ShowConfirmation sets it again through
                // NonDismissableAlert.
                _nonDismissableAlert = null;
                var result = await ShowConfirmation(new string[] {
                    "This action will clear Car's fuel mixture adaptation table.",
                    "You will need to start this again after every DTC clear.",
                    "Continue?"});

                if (result)
                {
                    // Runs only if the user answered Yes. A No answer leaves the car untouched.
                    new ExtendedDTCCommand(Handler.Instance.OBDInstance).Result(null);
                }
            })});

        _interfaceController.PresentTemplate(_nonDismissableAlert, true, (s, sbool) =>
        {

        });
    }

    /// <summary>
    /// Matches on the action title, so these strings must equal those in ShowCommandsAlert. Cleanup
    /// has no case because its action has its own handler. Each case dismisses the alert and clears
    /// the field.
    /// </summary>
    void OnAlertActionSelected(CPAlertAction btn)
    {
        switch (btn.Title)
        {
            case "Dashboard":

                CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Dashboard");
                _interfaceController.DismissTemplate(true, null);
                _nonDismissableAlert = null;
                break;

            case "Acceleration":

                CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "Acceleration");
                _interfaceController.DismissTemplate(true, null);
                _nonDismissableAlert = null;
                break;

            case "No":

                _interfaceController.DismissTemplate(true, null);
                _nonDismissableAlert = null;
                break;

            case "Restart OBD":

                CarPlayPageManager.Instance.ButtonClicked?.Invoke(this, "RestartOBD");
                _interfaceController.DismissTemplate(true, null);
                _nonDismissableAlert = null;
                break;
        }
    }

    /// <summary>
    /// block is the completion CarPlay passes to the selection handler, and it is called on both
    /// paths.
    /// </summary>
    private void OnDeviceSelected(ICPSelectableListItem sender, Action block)
    {
        if ((CPListItem)sender == null)
        {
            block();
            return;
        }

        // The row's text is taken as the device id and stored in both the BLE service and the
        // adapter settings.
        string deviceId = ((CPListItem)sender).Text.ToString();

        iOS.Services.BLEService.Instance.SelectedBLEDeviceId = deviceId;

        Handler.Instance.OBDAdapterSettings.Device = deviceId;

        // The connect step is queued on OperationManager rather than run here: when run, it
        // disconnects the current client before connecting.
        var operation = new CarScannerMaui.Common.Services.Application("Connect", async (param1) =>
        {
            Handler.Instance.OBDInstance.ConnectionClient.DisconnectClient();
            await Handler.Instance.ConnectClient((param1 as BluetoothLowEnergyConnection));
        }, deviceId, this);

        Handler.Instance.OperationManager.QueOperation(operation);

        block();
    }

    /// <summary>
    /// Bridges the alert's button callbacks to an awaitable result. TrySetResult lets only the
    /// first tap count.
    /// </summary>
    private async Task<bool> ShowConfirmation(string[] messageVariants)
    {
        var completionSource = new TaskCompletionSource<Tuple<bool, NSError>>();

        NonDismissableAlert(messageVariants,
            new CPAlertAction("Yes", CPAlertActionStyle.Default, btn =>
            {
                completionSource.TrySetResult(Tuple.Create(true, NSError.FromDomain(new NSString("UserChoseYes"), 0)));
            }),
            new CPAlertAction("No", CPAlertActionStyle.Default, btn =>
            {
                completionSource.TrySetResult(Tuple.Create(false, NSError.FromDomain(new NSString("UserChoseNo"), 0)));
            })
        );

        // Suspends until Yes or No is tapped.
        var result = await completionSource.Task;

        // The alert is dismissed only after an answer arrives.
        var carPlayConfirm = _interfaceController.DismissTemplateAsync(true);
        // The field is cleared before awaiting the dismissal, so the guards reopen as soon as the
        // answer is known.
        _nonDismissableAlert = null;

        await carPlayConfirm;

        return result.Item1;
    }

    /// <summary>
    /// Same pattern as ShowConfirmation, with a single OK action and no answer returned.
    /// </summary>
    private async Task NotifyUser(string message)
    {
        var completionSource = new TaskCompletionSource<Tuple<bool, NSError>>();

        NonDismissableAlert([message], new CPAlertAction("OK", CPAlertActionStyle.Default, _ =>
        {
            completionSource.TrySetResult(Tuple.Create(true, default(NSError)));
        }));

        await completionSource.Task;

        var carPlayConfirm = _interfaceController.DismissTemplateAsync(true);
        _nonDismissableAlert = null;

        await carPlayConfirm;
    }

    /// <summary>
    /// The message parts are joined with single spaces, so ["A.", "B."] shows as "A. B.". Setting
    /// the field makes OpenDashboard and ShowCommandsAlert return early until a caller clears it.
    /// </summary>
    private async void NonDismissableAlert(string[] messageVariants, params CPAlertAction[] actions)
    {
        _nonDismissableAlert = new CPAlertTemplate(new[] { string.Join(" ", messageVariants) }, actions);
        await _interfaceController.PresentTemplateAsync(_nonDismissableAlert, animated: true);
    }

    /// <summary>
    /// Shows a three-part notice with one OK action, waits for the tap, then dismisses it and
    /// clears the field like NotifyUser.
    /// </summary>
    private async Task NotifyInAppUsageLimit()
    {
        var completionSource = new TaskCompletionSource<Tuple<bool, NSError>>();

        NonDismissableAlert([
            "CarScanner app is based on principles of open-source software and transparency.",
            "Unfortunately, full CarPlay version support is limited to subscribers of the CarScanner Connected application.",
            "This non-dismissable CarPlay notification is displayed once for each action."],
            new CPAlertAction("OK", CPAlertActionStyle.Default, _ =>
            {
                completionSource.TrySetResult(Tuple.Create(true, default(NSError)));
            }));

        await completionSource.Task;

        var carPlayConfirm = _interfaceController.DismissTemplateAsync(true);
        _nonDismissableAlert = null;

        await carPlayConfirm;
    }
}

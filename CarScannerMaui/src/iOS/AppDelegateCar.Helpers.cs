using CarPlay;

using CarScannerMaui.CarPlay;
using CarScannerMaui.CarPlay.Pages;
using CarScannerMaui.Common.Interfaces;
using CarScannerMaui.iOS.CarPlay;
using CarScannerMaui.Resources.Strings;
using CarScannerMaui.Services;
using CarScannerMaui.Views;

namespace CarScannerMaui.iOS;

/// <summary>
/// The members the other two parts call: state checks, the enhanced dashboard rows and detail, the
/// wait indicator, message boxes and the navigation helpers.
/// </summary>
public partial class AppDelegateCar
{
	void AssertIsInitialized()
	{
		if (!IsInitialized)
			throw new InvalidOperationException("CarPlay scene is not initialized");
	}

	void AssertEnhancedDashboardInitialized()
	{
		if (_enhancedDashboardTemplate == null)
			throw new InvalidOperationException("Uninitialized enhanced dashboard");
	}

	/// <summary>
	/// Pushes the enhanced dashboard once a push is pending and it is not yet in the stack.
	/// </summary>
	void PushPreparedEnhancedDashboardIfReady(CPInterfaceController interfaceController)
	{
		if (!_enhancedDashboardPushPending || !ReferenceEquals(interfaceController, _interfaceController))
			return;

		_enhancedDashboardPushPending = false;
		if (!interfaceController.Templates.Contains(_enhancedDashboardTemplate))
			interfaceController.PushTemplate(_enhancedDashboardTemplate, true, null);
	}

	/// <summary>
	/// One image per item, drawn at the item's size; a tap on an image opens that item's detail.
	/// </summary>
	ICPListTemplateItem CreateEnhancedDashboardRow(IEnumerable<CarDashboardRenderItem> items, EnhancedDashboardRowStyle style)
	{
		var rowItems = items.ToList();
		var renderMode = style == EnhancedDashboardRowStyle.Card ? CarDashboardRenderMode.Card : CarDashboardRenderMode.Compact;
		var bindings = rowItems.Select(item =>
		{
			var image = CarPlayDashboardImageRenderer.Render(new CarSensorsStatus(), item);
			var binding = new EnhancedElementBinding
			{
				Item = item,
				Element = style == EnhancedDashboardRowStyle.Card
					? new CPListImageRowItemCardElement(image, item.Gauge, null)
					: new CPListImageRowItemElement(image, item.Gauge, null),
				RenderMode = renderMode,
			};
			binding.SetInitialImage(image, (ulong)(uint)HashCode.Combine(item.Id, string.Join("|", item.Elements.Select(x => x.ProcessedValue))));
			binding.RowImages = [image];
			return binding;
		}).ToList();
		_enhancedBindings.AddRange(bindings);

		var row = new CPListImageRowItem(string.Empty, bindings.Select(x => x.Element).ToArray());
		ConfigureDashboardRowHandler(row, rowItems);
		return row;
	}

	static bool TryGetSelectableDashboardItemIndex(CPListImageRowItem row, nint nativeIndex, CarDashboardRenderItem[] items, out int index)
	{
		index = (int)nativeIndex;
		return index >= 0 && index < items.Length && index < row.Elements.Length;
	}

	bool IsUnsupportedDetailElement(CarDashboardRenderItem item) => !DashboardDetailSupported || item.Element == null;

	/// <summary>
	/// Builds the detail template (the item's card, then its stats row), fills it and pushes it.
	/// </summary>
	void ShowEnhancedTextDetail(CarDashboardRenderItem item)
	{
		AssertEnhancedDashboardInitialized();
		_enhancedDetailItem = item;
		_enhancedDetailImage = CarPlayDashboardImageRenderer.Render(new CarSensorsStatus(), item);
		_enhancedDetailCard = new CPListImageRowItemCardElement(_enhancedDetailImage, item.Gauge, null);
		_enhancedDetailImageRow = new CPListImageRowItem(item.Gauge, [_enhancedDetailCard]);
		_enhancedDetailStatsRow = new CPListItem(string.Empty, null);
		_enhancedDashboardDetailTemplate = new CPListTemplate(_enhancedDashboardPage?.DetailTitleText ?? string.Empty,
			[new CPListSection([_enhancedDetailImageRow, _enhancedDetailStatsRow])]);
		UpdateEnhancedDetailContent();
		_interfaceController?.PushTemplate(_enhancedDashboardDetailTemplate, true, null);
	}

	int CaptureEnhancedDashboardDetailSignature() =>
		string.Join("\n", _enhancedDetailValueRows.Select(x => x.Text)).GetHashCode();

	/// <summary>
	/// Shows the phone's busy indicator while the car waits.
	/// </summary>
	void StartWait() => SetPhoneBusy(true);

	void DoneWait() => SetPhoneBusy(false);

	static void SetPhoneBusy(bool busy) => MainSearchHelper.DoInMainThread(() =>
	{
		if (Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page is { } page)
			page.IsBusy = busy;
	});

	/// <summary>
	/// An alert in the car with the title, the message and one button per action; a button closes it
	/// and hands its title to the callback.
	/// </summary>
	void MessageBox(string title, string message, string[] actions, Action<string>? callback = null) =>
		NonDismissableAlert([title, message], actions.Select(x => new CPAlertAction(x, CPAlertActionStyle.Default, action =>
		{
			_interfaceController?.DismissTemplate(true, null);
			_nonDismissableAlert = null;
			callback?.Invoke(action.Title);
		})).ToArray());

	/// <summary>
	/// With network access, nothing to ask: true. Else the message with Retry (the callback gets
	/// false) and, with closeOnFalse, Close (true). False when no car shows it.
	/// </summary>
	bool MessageBoxRetry(string message, bool networkAccess, Action<bool> callback, bool closeOnFalse)
	{
		if (networkAccess)
			return true;
		if (_interfaceController == null)
			return false;

		MessageBox(message, string.Empty, closeOnFalse ? [Strings.LabelButtonRetry, Strings.LabelButtonClose] : [Strings.LabelButtonRetry],
			action => callback(action == Strings.LabelButtonClose));
		return true;
	}

	/// <summary>
	/// The dashboard tab takes the title of the dashboard page.
	/// </summary>
	void OnDashboardConfigurationUpdated()
	{
		if (_dashboardInfoTemplate != null)
			_dashboardInfoTemplate.Title = CarPlayPageManager.GetPage(CarPlayPages.CarDashboard).Title;
	}

	Task DisplayErrorAsync(string message) =>
		Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page?.DisplayAlertAsync(Strings.LabelError, message, Strings.LabelButtonClose)
		?? Task.CompletedTask;

	/// <summary>
	/// The Shell's root shows the new main page; on a restore, the page asked for is opened over it.
	/// </summary>
	async Task RestoreNavigationOnDisconnectionAsync(MainPage mainPage, bool restoreHostNavigation, string? restoreToPage, bool restoreDashboard)
	{
		await MainThread.InvokeOnMainThreadAsync(async () =>
		{
			if (Microsoft.Maui.Controls.Shell.Current?.CurrentItem?.CurrentItem?.CurrentItem is { } root)
				root.Content = mainPage;
			if (restoreHostNavigation && restoreToPage != null && Microsoft.Maui.Controls.Shell.Current != null)
				await Microsoft.Maui.Controls.Shell.Current.GoToAsync(restoreToPage);
		});
	}

	/// <summary>
	/// The tab bar the car shows, else the one last built.
	/// </summary>
	CPTabBarTemplate? GetActualTabBarTemplate() => _interfaceController?.RootTemplate as CPTabBarTemplate ?? _tabBarTemplate;

	/// <summary>
	/// With a controller, hands the tabs of the actual tab bar to onPages, up to attempts times until
	/// it returns true.
	/// </summary>
	bool TryFindInterfaceController(int attempts, Func<List<CPTemplate>, bool> onPages)
	{
		for (var attempt = 0; attempt < attempts && _interfaceController != null; attempt++)
		{
			if (onPages(GetActualTabBarTemplate()?.Templates.ToList() ?? []))
				return true;
		}
		return false;
	}

	bool EnforceTemplateInInterfaceController(int attempts, Func<List<CPTemplate>, bool> onPages, AppDelegateCar instance) =>
		instance.TryFindInterfaceController(attempts, onPages);

	/// <summary>
	/// After a retry: back to the root, the tab bar as root, the wait over.
	/// </summary>
	void NavigationHandler() => MainSearchHelper.DoInMainThread(() =>
	{
		_ = _interfaceController?.PopToRootTemplateAsync(false);
		if (_tabBarTemplate != null)
			_ = _interfaceController?.SetRootTemplateAsync(_tabBarTemplate, true);
		DoneWait();
	});

	async Task RunOnMainThreadAfter(int milliseconds, Action action)
	{
		await Task.Delay(milliseconds);
		MainSearchHelper.DoInMainThread(action);
	}

	/// <summary>
	/// A tab of the tab bar is shown by making the tab bar the root; any other template is pushed.
	/// </summary>
	Task<bool> NavigateTo(CPTemplate template, bool animated)
	{
		if (_interfaceController == null)
			return Task.FromResult(false);
		if (_tabBarTemplate != null && _tabBarTemplate.Templates.Contains(template))
			return _interfaceController.SetRootTemplateAsync(_tabBarTemplate, animated);
		return _interfaceController.PushTemplateAsync(template, animated);
	}
}

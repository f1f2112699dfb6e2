using CarScannerMaui.Services;

namespace CarScannerMaui.Views;

/// <summary>
/// The page the phone's window shows.
/// </summary>
public class MainPage : ContentPage
{
	readonly PreferencesService? preferences;

	public MainPage()
	{
		Title = "Car Scanner";
	}

	public MainPage(PreferencesService preferences) : this()
	{
		this.preferences = preferences;
	}

	/// <summary>
	/// The notices to show after CarPlay disconnects; null when there are none of the page's own.
	/// </summary>
	public Settlement? SettlementDataOrNull { get; set; }

	public string? UserPages { get; private set; }

	/// <summary>
	/// Ends the app: asks the application to quit.
	/// </summary>
	public static void DestroyApp() => Microsoft.Maui.Controls.Application.Current?.Quit();

	/// <summary>
	/// Runs the action on the page's dispatcher, after the navigation queued before it.
	/// </summary>
	public Task RunAfterNavigationSettledAsync(Action action) => Dispatcher.DispatchAsync(action);

	/// <summary>
	/// Keeps the car models search, so the next start shows it again.
	/// </summary>
	public Task SaveCache()
	{
		preferences?.Set(nameof(MainSearchHelper.CarModelsSearch), MainSearchHelper.CarModelsSearch);
		return Task.CompletedTask;
	}

	public Task SetupCarModels(string? overrideCarModels)
	{
		MainSearchHelper.CarModelsSearch = overrideCarModels ?? preferences?.Get<string?>(nameof(MainSearchHelper.CarModelsSearch), null);
		return Task.CompletedTask;
	}

	public Task ShowLegacyNotification(SettlementItem item, int seconds) =>
		Dispatcher.DispatchAsync(() => DisplayAlertAsync(item.Title, item.Message, item.AllowCancel ? "OK" : null));

	public void ReadUserPages() => UserPages = preferences?.Get<string?>(nameof(UserPages), null);
}

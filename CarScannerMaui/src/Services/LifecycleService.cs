using CarScannerMaui.Common.ViewModels;

namespace CarScannerMaui.Services;

public static class LifecycleService
{
	/// <summary>
	/// True unless the window's page was told the app went to the background.
	/// </summary>
	public static bool IsAppInForeground() =>
		Microsoft.Maui.Controls.Application.Current?.Windows.FirstOrDefault()?.Page?.BindingContext is not BaseViewModel { IsBackground: true };

	public static Task RunUiTaskAsync(Func<Task> task) => MainThread.InvokeOnMainThreadAsync(task);

	/// <summary>
	/// Asks the app to quit; false when there is no app to ask.
	/// </summary>
	public static bool TryClosePhoneApp()
	{
		var application = Microsoft.Maui.Controls.Application.Current;
		if (application == null)
			return false;
		application.Quit();
		return true;
	}
}

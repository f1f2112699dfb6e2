namespace CarScannerMaui.Services;

public static class MainSearchHelper
{
	/// <summary>
	/// The car models search the main page shows; empty while no car model is chosen.
	/// </summary>
	public static string? CarModelsSearch { get; set; }

	/// <summary>
	/// Runs the action on the main thread: at once when called there, else queued.
	/// </summary>
	public static void DoInMainThread(Action action) => MainThread.BeginInvokeOnMainThread(action);
}

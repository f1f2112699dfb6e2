namespace CarScannerMaui;

/// <summary>
/// Runs UI work on the main thread.
/// </summary>
public static class ActionDispatcher
{
	public static void Enqueue(Action action) => MainThread.BeginInvokeOnMainThread(action);
}

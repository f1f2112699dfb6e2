using CoreFoundation;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests;

/// <summary>
/// Starts the program once per test run through Program.Main, on a thread that then serves the main
/// queue, as the process's main thread does in a run.
/// </summary>
public static class AppHost
{
	static readonly Lazy<IServiceProvider> started = new(Start);

	public static IServiceProvider Services => started.Value;

	static IServiceProvider Start()
	{
		var main = typeof(CarScannerMaui.iOS.AppDelegate).Assembly.EntryPoint!;
		new Thread(() => main.Invoke(null, [Array.Empty<string>()])) { IsBackground = true }.Start();
		var until = DateTime.UtcNow.AddSeconds(30);
		while (Application.Current?.Windows.Count is not > 0)
		{
			if (DateTime.UtcNow > until)
				throw new TimeoutException("The app did not show its window");
			Thread.Sleep(20);
		}
		DispatchQueue.MainQueue.DispatchSync(() => { });
		return IPlatformApplication.Current!.Services;
	}

	/// <summary>Runs the action on the main queue and waits for it.</summary>
	public static void OnMain(Action action)
	{
		_ = Services;
		DispatchQueue.MainQueue.DispatchSync(action);
	}
}

namespace CarScannerMaui.Controls;

/// <summary>
/// Calls Tick once a frame, with the seconds since the last frame, while it is running.
/// </summary>
public interface IFrameTicker
{
	event Action<double>? Tick;

	bool IsRunning { get; }

	void Start();

	void Stop();
}

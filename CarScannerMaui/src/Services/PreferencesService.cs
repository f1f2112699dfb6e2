using System.Collections.Concurrent;

namespace CarScannerMaui.Services;

/// <summary>
/// The app's settings by name, kept while the app runs.
/// </summary>
public class PreferencesService
{
	readonly ConcurrentDictionary<string, object?> values = new();

	public T Get<T>(string name, T defaultValue) => values.TryGetValue(name, out var value) && value is T typed ? typed : defaultValue;

	public void Set<T>(string name, T value) => values[name] = value;
}

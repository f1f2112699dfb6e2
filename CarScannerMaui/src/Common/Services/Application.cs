namespace CarScannerMaui.Common.Services;

/// <summary>
/// A queued operation: its name, the work, the value the work gets and who asked for it.
/// </summary>
public class Application(string name, Func<object, Task> action, object param, object owner)
{
	public string Name { get; } = name;
	public Func<object, Task> Action { get; } = action;
	public object Param { get; } = param;
	public object Owner { get; } = owner;
}

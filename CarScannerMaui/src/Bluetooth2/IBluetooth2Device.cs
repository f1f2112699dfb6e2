using System.ComponentModel;

namespace CarScannerMaui.Bluetooth2;

/// <summary>
/// A Bluetooth adapter as the app sees it.
/// </summary>
public interface IBluetooth2Device : INotifyPropertyChanged
{
	string Name { get; }
	string Id { get; }
	bool Paired { get; }
	bool IsValid { get; }
	Task ConnectAsync();
}

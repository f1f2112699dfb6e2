using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.Common.ViewModels;

/// <summary>
/// Base of the pages' view models. IsBackground tells whether the app is in the background.
/// </summary>
public class BaseViewModel : INotifyPropertyChanged
{
	bool isBackground;

	public event PropertyChangedEventHandler? PropertyChanged;

	public bool IsBackground
	{
		get => isBackground;
		set
		{
			if (isBackground == value)
				return;
			isBackground = value;
			OnPropertyChanged();
		}
	}

	protected void OnPropertyChanged([CallerMemberName] string? name = null) =>
		PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(name));
}

using CarScannerMaui.ViewModels;

namespace CarScannerMaui.Views;

/// <summary>
/// The page the phone's window shows.
/// </summary>
public class MainPage : ContentPage
{
	public MainPage()
	{
		Title = "Car Scanner";
		BindingContext = new MainViewModel();
	}
}

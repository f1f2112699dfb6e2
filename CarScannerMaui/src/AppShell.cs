using CarScannerMaui.ViewModels;

namespace CarScannerMaui;

/// <summary>
/// The phone's navigation: the main page at its root, with the main view model as the pages' binding
/// context.
/// </summary>
public class AppShell : Shell
{
	public AppShell()
	{
		BindingContext = new MainViewModel();
		Items.Add(new ShellContent { Content = new Views.MainPage() });
	}
}

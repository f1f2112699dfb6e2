using CarScannerMaui.Common.ViewModels;

namespace CarScannerMaui.ViewModels;

/// <summary>
/// The main page's view model.
/// </summary>
public class MainViewModel : BaseViewModel
{
}

using CarPlay;

namespace CarScannerMaui.iOS.CarPlay;

/// <summary>
/// Tells whether the car shows the root template with nothing pushed over it.
/// </summary>
internal class NavigationChecker(CPInterfaceController interfaceController)
{
	public Task<bool> IsAtRoot() => Task.FromResult(interfaceController.Templates.Length <= 1);
}

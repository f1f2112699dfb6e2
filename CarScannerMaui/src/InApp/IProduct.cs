namespace CarScannerMaui.InApp;

/// <summary>
/// A product of the store, as shown to the user.
/// </summary>
public interface IProduct
{
}

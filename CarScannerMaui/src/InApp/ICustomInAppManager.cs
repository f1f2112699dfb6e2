namespace CarScannerMaui.InApp;

/// <summary>
/// The store's products, purchase and restore, as the app asks them of the platform.
/// </summary>
public interface ICustomInAppManager
{
	event ProductsReceivedEvent OnProductsReceived;
	event EventHandler<string> Error;
	event EventHandler ActionFinished;

	void Initialize();
	void FreeResources();
	void RequestProductData(List<string> productIds);
	void Purchase(string productID);
	void Restore();
}

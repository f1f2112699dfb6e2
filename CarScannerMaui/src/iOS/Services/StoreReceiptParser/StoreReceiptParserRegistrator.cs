namespace CarScannerMaui.iOS.Services.StoreReceiptParser;

/// <summary>
/// Loads the app's receipt from the store.
/// </summary>
public class StoreReceiptParserRegistrator
{
	public void LoadReceipt()
	{
		InApp.StoreReceiptParser.RefreshReceipt();
	}
}

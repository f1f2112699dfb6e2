namespace CarScannerMaui.iOS.Services.StoreReceiptParser;

/// <summary>
/// Loads the app's store receipt (the purchase part fills this in).
/// </summary>
public class StoreReceiptParserRegistrator
{
	public void LoadReceipt()
	{
	}
}

namespace CarScannerMaui.InApp;

/// <summary>
/// A product of the store with its title, price text and description.
/// </summary>
public class Product : IProduct
{
	public string Title { get; private set; }
	public string Price { get; private set; }
	public string Description { get; private set; }
	public string ProductID { get; set; }

	public static Product Create(string title, string price, string description) =>
		new Product { Title = title, Price = price, Description = description };
}

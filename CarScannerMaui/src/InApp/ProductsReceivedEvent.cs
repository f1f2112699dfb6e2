namespace CarScannerMaui.InApp;

public delegate void ProductsReceivedEvent(object sender, List<IProduct> products);

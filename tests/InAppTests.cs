using System.Collections.Concurrent;
using CarScannerMaui.InApp;
using CarScannerMaui.Interfaces;
using Foundation;
using StoreKit;
using VerificationServer;

namespace Tests;

public class InAppTests
{
	static readonly TimeSpan Timeout = TimeSpan.FromSeconds(10);

	/// <summary>The program's manager, initialized once as the app's purchase page would.</summary>
	static readonly Lazy<ICustomInAppManager> manager = new(() =>
	{
		var created = AppHost.Services.GetRequiredService<ICustomInAppManager>();
		created.Initialize();
		return created;
	});

	readonly BlockingCollection<string> errors = new();
	readonly BlockingCollection<List<IProduct>> products = new();
	readonly SemaphoreSlim finished = new(0);

	static string? Option(string key) => NSUserDefaults.StandardUserDefaults.StringForKey(key);

	void Listen(bool on)
	{
		EventHandler<string> error = OnError;
		ProductsReceivedEvent received = OnProducts;
		EventHandler done = OnFinished;
		if (on)
		{
			manager.Value.Error += error;
			manager.Value.OnProductsReceived += received;
			manager.Value.ActionFinished += done;
		}
		else
		{
			manager.Value.Error -= error;
			manager.Value.OnProductsReceived -= received;
			manager.Value.ActionFinished -= done;
		}
	}

	void OnError(object? sender, string e) => errors.Add(e);
	void OnProducts(object sender, List<IProduct> list) => products.Add(list);
	void OnFinished(object? sender, EventArgs e) => finished.Release();

	[Fact]
	public void ProductsComeFromTheStoreCatalogueOnly()
	{
		Listen(true);
		try
		{
			manager.Value.RequestProductData(["test.unknown"]);
			Assert.True(errors.TryTake(out var error, Timeout));
			Assert.Contains("test.unknown", error);
			Assert.Empty(products);

			AppStore.AddProduct("test.pro", "Pro", "Every feature", 4.99m);
			manager.Value.RequestProductData(["test.pro"]);
			Assert.True(products.TryTake(out var list, Timeout));
			var product = Assert.IsType<Product>(Assert.Single(list));
			Assert.Equal(("Pro", "test.pro"), (product.Title, product.ProductID));
			Assert.Contains("4.99", product.Price);
		}
		finally
		{
			Listen(false);
		}
	}

	[Fact]
	public void OnlyAPaymentTheServerVerifiesUnlocks()
	{
		using var server = new ReceiptVerificationServer();
		var setting = IAPSettings.Instance.VerificationServer;
		IAPSettings.Instance.VerificationServer = server.Address;
		AppStore.AddProduct("test.full", "Full", "Full version", 9.99m);
		Listen(true);
		try
		{
			// A restore with nothing bought ends, unlocking nothing.
			manager.Value.Restore();
			Assert.True(finished.Wait(Timeout));
			Assert.Null(Option("IsPurchased"));

			// The store takes no payment unless the test lets it: the failed transaction is finished.
			manager.Value.Purchase("test.full");
			Assert.True(errors.TryTake(out _, Timeout));
			Assert.True(finished.Wait(Timeout));
			Assert.Null(Option("IsPurchased"));

			// Freed, the manager hears no payment; initialized again, it reports each result once.
			manager.Value.FreeResources();
			manager.Value.Purchase("test.full");
			AppHost.OnMain(() => { });
			Assert.Empty(errors);
			manager.Value.Initialize();
			manager.Value.Purchase("test.full");
			Assert.True(errors.TryTake(out _, Timeout));
			Assert.True(finished.Wait(Timeout));
			AppHost.OnMain(() => { });
			Assert.Empty(errors);
			Assert.Equal(0, finished.CurrentCount);

			// Paid, but the server refuses the receipt: nothing unlocked, the transaction stays open.
			AppStore.PaymentsSucceed = true;
			manager.Value.Purchase("test.full");
			Assert.True(errors.TryTake(out var refused, Timeout));
			Assert.Contains("403", refused);
			Assert.Null(Option("IsPurchased"));
			Assert.Null(Option("IsNoAds"));
			var open = SKPaymentQueue.DefaultQueue.Transactions;
			Assert.Contains(open, t => t.TransactionState == SKPaymentTransactionState.Purchased);

			// The server accepts: unlocked, and the transaction is finished.
			server.Accepts = true;
			manager.Value.Purchase("test.full");
			Assert.True(finished.Wait(Timeout));
			Assert.Equal("1", Option("IsPurchased"));
			Assert.Equal("1", Option("IsNoAds"));
			Assert.Equal(open, SKPaymentQueue.DefaultQueue.Transactions);
			Assert.Empty(errors);
		}
		finally
		{
			Listen(false);
			AppStore.PaymentsSucceed = false;
			IAPSettings.Instance.VerificationServer = setting;
		}
	}

	[Fact]
	public void LoadingTheReceiptRefreshesItFromTheStore()
	{
		var path = NSBundle.MainBundle.AppStoreReceiptUrl.Path;
		File.Delete(path);

		AppHost.Services.GetRequiredService<IPlatformSpecificServiceIOS>().StoreReceiptParser_LoadReceipt();

		Assert.True(SpinWait.SpinUntil(() => File.Exists(path), Timeout));
	}
}

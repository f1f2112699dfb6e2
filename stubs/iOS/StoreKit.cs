// Stand-in for the iOS SDK's StoreKit namespace: the system's review prompt, printed, and the App Store as
// this machine's store. Its catalogue is empty and every payment fails, unless a test's own call adds a
// product (AppStore.AddProduct) or lets payments succeed (AppStore.PaymentsSucceed). Requests and the
// payment queue answer on the main queue.
using System.Text.Json;
using CoreFoundation;
using Foundation;
using UIKit;

namespace StoreKit;

public class SKStoreReviewController : NSObject
{
	public static void RequestReview() => Console.WriteLine("[phone] shows the review prompt");

	public static void RequestReview(UIWindowScene windowScene) => RequestReview();
}

/// <summary>The host's part: the store's catalogue, its answer to payments and what this app has bought.</summary>
public static class AppStore
{
	static readonly Dictionary<string, SKProduct> catalogue = new();
	static readonly List<string> purchased = new();

	/// <summary>False until a test's own call: no payment succeeds.</summary>
	public static bool PaymentsSucceed { get; set; }

	public static void AddProduct(string productIdentifier, string title, string description, decimal price)
	{
		lock (catalogue)
			catalogue[productIdentifier] = new SKProduct(productIdentifier, title, description, new NSDecimalNumber(price.ToString(System.Globalization.CultureInfo.InvariantCulture)));
	}

	internal static SKProduct? Find(string productIdentifier)
	{
		lock (catalogue)
			return catalogue.GetValueOrDefault(productIdentifier);
	}

	internal static string[] Purchased()
	{
		lock (purchased)
			return purchased.ToArray();
	}

	internal static void Buy(string productIdentifier)
	{
		lock (purchased)
			purchased.Add(productIdentifier);
		WriteReceipt();
	}

	/// <summary>Writes the app's receipt, the store's record of the app and its purchases, where the bundle names it.</summary>
	internal static void WriteReceipt()
	{
		var path = NSBundle.MainBundle.AppStoreReceiptUrl.Path;
		Directory.CreateDirectory(Path.GetDirectoryName(path)!);
		File.WriteAllText(path, JsonSerializer.Serialize(new { bundleId = NSBundle.MainBundle.BundleIdentifier, productIds = Purchased() }));
	}
}

public class SKProduct : NSObject
{
	internal SKProduct(string productIdentifier, string title, string description, NSDecimalNumber price)
	{
		ProductIdentifier = productIdentifier;
		LocalizedTitle = title;
		LocalizedDescription = description;
		Price = price;
	}

	public string ProductIdentifier { get; }
	public string LocalizedTitle { get; }
	public string LocalizedDescription { get; }
	public NSDecimalNumber Price { get; }
}

public class SKProductsResponse : NSObject
{
	internal SKProductsResponse(SKProduct[] products, string[] invalidProducts) { Products = products; InvalidProducts = invalidProducts; }

	public SKProduct[] Products { get; }
	public string[] InvalidProducts { get; }
}

public class SKRequestDelegate : NSObject
{
	public virtual void RequestFinished(SKRequest request) { }

	public virtual void RequestFailed(SKRequest request, NSError error) { }
}

public abstract class SKProductsRequestDelegate : SKRequestDelegate
{
	public abstract void ReceivedResponse(SKProductsRequest request, SKProductsResponse response);
}

public abstract class SKRequest : NSObject
{
	protected bool cancelled;

	public SKRequestDelegate? Delegate { get; set; }

	/// <summary>The store answers later, on the main queue, to the delegate set then.</summary>
	public void Start() => DispatchQueue.MainQueue.DispatchAsync(() =>
	{
		if (cancelled)
			return;
		Answer();
		Delegate?.RequestFinished(this);
	});

	public void Cancel() => cancelled = true;

	protected abstract void Answer();
}

public class SKProductsRequest : SKRequest
{
	readonly string[] productIdentifiers;

	public SKProductsRequest(NSSet productIdentifiers) { this.productIdentifiers = productIdentifiers.ToArray<NSString>().Select(id => (string)id).ToArray(); }

	protected override void Answer()
	{
		var products = productIdentifiers.Select(AppStore.Find).OfType<SKProduct>().ToArray();
		var invalid = productIdentifiers.Where(id => AppStore.Find(id) == null).ToArray();
		(Delegate as SKProductsRequestDelegate)?.ReceivedResponse(this, new SKProductsResponse(products, invalid));
	}
}

public class SKReceiptRefreshRequest : SKRequest
{
	protected override void Answer() => AppStore.WriteReceipt();
}

public class SKPayment : NSObject
{
	SKPayment(string productIdentifier) { ProductIdentifier = productIdentifier; }

	public static SKPayment CreateFrom(string productIdentifier) => new(productIdentifier);

	public string ProductIdentifier { get; }
}

public enum SKPaymentTransactionState { Purchasing, Purchased, Failed, Restored, Deferred }

public class SKPaymentTransaction : NSObject
{
	internal SKPaymentTransaction(SKPayment payment, SKPaymentTransactionState state) { Payment = payment; TransactionState = state; }

	public SKPayment Payment { get; }
	public SKPaymentTransactionState TransactionState { get; }
	public NSError? Error { get; internal set; }
}

public abstract class SKPaymentTransactionObserver : NSObject
{
	public abstract void UpdatedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions);

	public virtual void RemovedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions) { }

	public virtual void RestoreCompletedTransactionsFinished(SKPaymentQueue queue) { }

	public virtual void RestoreCompletedTransactionsFailedWithError(SKPaymentQueue queue, NSError error) { }
}

public class SKPaymentQueue : NSObject
{
	readonly List<SKPaymentTransactionObserver> observers = new();
	readonly List<SKPaymentTransaction> transactions = new();

	public static SKPaymentQueue DefaultQueue { get; } = new();

	/// <summary>The transactions not finished yet.</summary>
	public SKPaymentTransaction[] Transactions
	{
		get { lock (transactions) return transactions.ToArray(); }
	}

	public void AddTransactionObserver(SKPaymentTransactionObserver observer)
	{
		lock (observers)
			if (!observers.Contains(observer))
				observers.Add(observer);
	}

	public void RemoveTransactionObserver(SKPaymentTransactionObserver observer)
	{
		lock (observers)
			observers.Remove(observer);
	}

	/// <summary>Purchased when the store sells the product and lets payments succeed; otherwise failed.</summary>
	public void AddPayment(SKPayment payment) => DispatchQueue.MainQueue.DispatchAsync(() =>
	{
		bool sold = AppStore.PaymentsSucceed && AppStore.Find(payment.ProductIdentifier) != null;
		var transaction = new SKPaymentTransaction(payment, sold ? SKPaymentTransactionState.Purchased : SKPaymentTransactionState.Failed);
		Console.WriteLine($"[phone] App Store payment sheet for {payment.ProductIdentifier}: {(sold ? "purchased" : "failed")}");
		if (sold)
			AppStore.Buy(payment.ProductIdentifier);
		else
			transaction.Error = new NSError(new NSString("SKErrorDomain"), 2);
		Keep(transaction);
		Notify(o => o.UpdatedTransactions(this, [transaction]));
	});

	/// <summary>Hands each product the app bought back as a restored transaction, then says the restore is done.</summary>
	public void RestoreCompletedTransactions() => DispatchQueue.MainQueue.DispatchAsync(() =>
	{
		var restored = AppStore.Purchased().Select(id => new SKPaymentTransaction(SKPayment.CreateFrom(id), SKPaymentTransactionState.Restored)).ToArray();
		foreach (var transaction in restored)
			Keep(transaction);
		if (restored.Length > 0)
			Notify(o => o.UpdatedTransactions(this, restored));
		Notify(o => o.RestoreCompletedTransactionsFinished(this));
	});

	public void FinishTransaction(SKPaymentTransaction transaction)
	{
		lock (transactions)
			transactions.Remove(transaction);
		DispatchQueue.MainQueue.DispatchAsync(() => Notify(o => o.RemovedTransactions(this, [transaction])));
	}

	void Keep(SKPaymentTransaction transaction)
	{
		lock (transactions)
			transactions.Add(transaction);
	}

	void Notify(Action<SKPaymentTransactionObserver> call)
	{
		SKPaymentTransactionObserver[] current;
		lock (observers)
			current = observers.ToArray();
		foreach (var observer in current)
			call(observer);
	}
}

/*
 * Connects the app's in-app purchase interface to StoreKit on iOS. CustomInAppImplementation asks
 * StoreKit for product details, sorts them by price and reports them on the main thread, and it
 * puts purchases on the default payment queue. The constructor calls Attach to create one static
 * NewPaymentObserver. That observer receives transaction updates from the queue and raises error
 * and finish events, which the implementation forwards to its own subscribers. The observer keeps
 * a temporary_state field across callbacks, so that repeated Deferred, Failed or Restored updates
 * are handled in alternation. Restore checks poll the queue with delays before giving up.
 */
#nullable disable
using CarScannerMaui.InApp;
using Foundation;
using StoreKit;
using System;
using System.Collections.Generic;
using System.Linq;
using UIKit;

namespace CarScannerMaui.iOS.InApp
{
    /// <summary>
    /// The class is the delegate of every products request it starts, so ReceivedResponse and
    /// RequestFailed arrive on this object.
    /// </summary>
    public class CustomInAppImplementation :  SKProductsRequestDelegate, ICustomInAppManager
    {
        List<PurchaseInfo> FoundPurchases;

        /// <summary>
        /// Explicit backing delegates let the class raise its events itself with ?.Invoke,
        /// including from inside the main-thread callbacks.
        /// </summary>
        private ProductsReceivedEvent _OnProductsReceived;
        private EventHandler<string> _Error;
        public event ProductsReceivedEvent OnProductsReceived
        {
            add
            {
                _OnProductsReceived += value;
            }
            remove
            {
                _OnProductsReceived -= value;
            }
        }

        public event EventHandler<string> Error
        {
            add
            {
                _Error += value;
            }
            remove
            {
                _Error -= value;
            }
        }
        public event EventHandler ActionFinished;
        /// <summary>
        /// Passes on the observer's sender unchanged, so handlers see the observer as sender, not
        /// this object.
        /// </summary>
        private void Instance_ActionFinished(object sender, EventArgs e)
        {
            ActionFinished?.Invoke(sender, e);
        }

        /// <summary>
        /// Observer errors are raised again on the main thread with this object as sender, so
        /// handlers can update UIKit directly.
        /// </summary>
        private void Instance_OnError(object sender, string e)
        {
            InvokeOnMainThread(delegate
            {
                _Error?.Invoke(this, e);
            });
        }

        /// <summary>
        /// Attach runs first so that the two handlers subscribe to the newly created Instance and
        /// not to an observer that Attach replaces.
        /// </summary>
        public CustomInAppImplementation()
        {
            NewPaymentObserver.Attach();
            NewPaymentObserver.Instance.ActionFinished += Instance_ActionFinished;
            NewPaymentObserver.Instance.OnError += Instance_OnError;
        }

        public void Initialize()
        {
        }

        protected override void Dispose(bool disposing)
        {
            NewPaymentObserver.Instance.ActionFinished -= Instance_ActionFinished;
            NewPaymentObserver.Instance.OnError -= Instance_OnError;
        }

        public void FreeResources()
        {
            NewPaymentObserver.RemoveObserverFromQueue();
        }

        /// <summary>
        /// Each id is wrapped in an NSString inside a set, so duplicate ids collapse into one. The
        /// reply arrives later in ReceivedResponse or RequestFailed.
        /// </summary>
        public void RequestProductData(List<string> productIds)
        {
            var productIdentifiers = productIds.Select(x => new NSString(x)).ToArray();
            var productRequest = new SKProductsRequest(new NSSet<NSString>(productIdentifiers))
            {
                Delegate = this
            };
            productRequest.Start();
        }

        public override void ReceivedResponse(SKProductsRequest request, SKProductsResponse response)
        {
            var products = response.Products;

            // Sorts ascending by price, not by the order of the requested ids; prices 4.99 and
            // 0.99 yield the 0.99 product first.
            var products_according_to_ids = products.OrderBy(x => x.Price).ToList();

            var result_products = new List<IProduct>();
            foreach (var product in products_according_to_ids)
            {
                result_products.Add(new InterfaceProduct
                {
                   DescriptionInfo = product.LocalizedDescription,
                   Price = product.Price.FloatValue,
                   ProductId = product.ProductIdentifier,
                   Title = product.LocalizedTitle,
                });
            }

            // The list is built off the main thread, and subscribers are called on the main
            // thread.
            InvokeOnMainThread(delegate
            {
                _OnProductsReceived?.Invoke(result_products);
            });
        }

        /// <summary>
        /// Only queues the payment; its outcome arrives later through the observer's
        /// UpdatedTransactions.
        /// </summary>
        public void Purchase(string productID)
        {
            var payment = SKPayment.CreateFrom(productID);
            SKPaymentQueue.DefaultQueue.AddPayment(payment);
        }

        public void Restore()
        {
            // The status text goes through the Error event and is raised on the calling thread,
            // without main-thread dispatch.
            _Error?.Invoke(this, "Restore request sended");
            // The new observer adds itself to the default queue in its constructor and is separate
            // from the shared Instance.
            var observer = new NewPaymentObserver();
            observer.CheckForPendingTransactions();
        }

        /// <summary>
        /// Reports the NSError's Description on the main thread, like the other error paths.
        /// </summary>
        public override void RequestFailed(SKRequest request, NSError error)
        {
            InvokeOnMainThread(delegate
            {
                _Error?.Invoke(this, error.Description);
            });

        }

    }

    public partial class NewPaymentObserver : SKPaymentTransactionObserver
    {
        /// <summary>
        /// Set by Attach; each call to Attach replaces it.
        /// </summary>
        public static NewPaymentObserver Instance;
        private EventHandler<string> _OnError;
        private EventHandler _ActionFinished;
        public event EventHandler<string> OnError
        {
            add
            {
                _OnError += value;
            }
            remove
            {
                _OnError -= value;
            }
        }

        public event EventHandler ActionFinished
        {
            add
            {
                _ActionFinished += value;
            }
            remove
            {
                _ActionFinished -= value;
            }
        }

        /// <summary>
        /// Transactions are handled in array order, and each handler is awaited before the next one
        /// starts. A false Item1 in a handler's result sends its Item2 text through OnError.
        /// </summary>
        public override async void UpdatedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions)
        {
            foreach (SKPaymentTransaction transaction in transactions)
            {
                switch (transaction.TransactionState)
                {
                    case SKPaymentTransactionState.Purchased:
                        var result_completed = await Completed(queue, transaction);
                        if (!result_completed.Item1)
                            _OnError?.Invoke(this, result_completed.Item2);
                        break;
                    // A purchase still in progress is skipped, because a later update carries its
                    // final state.
                    case SKPaymentTransactionState.Purchasing:
                        break;
                    case SKPaymentTransactionState.Deferred:
                    case SKPaymentTransactionState.Failed:
                    case SKPaymentTransactionState.Restored:
                    {
                        // Deferred, Failed and Restored share one switch on temporary_state. From
                        // None the transaction goes to Failed and the state becomes Failed. The
                        // next such update only resets the state to None. So three Failed updates
                        // in a row are handled, skipped and handled.
                        switch (temporary_state)
                        {
                            case temporary_state.None:

                                temporary_state = temporary_state.Failed;


                                var result_failed = await Failed(queue, transaction);
                                if (!result_failed.Item1)
                                    _OnError?.Invoke(this, result_failed.Item2);
                                break;
                            case temporary_state.Failed:
                                temporary_state = temporary_state.None;
                                break;
                            // Defered and Purchased first reset the state to None and then pass
                            // the transaction to their own handler.
                            case temporary_state.Defered:
                                temporary_state = temporary_state.None;
                                var result_defered = await Defered(transaction);
                                if (!result_defered.Item1)
                                    _OnError?.Invoke(this, result_defered.Item2);
                                break;
                            case temporary_state.Purchased:
                                temporary_state = temporary_state.None;
                                var result_purchased = await Restored(transaction);
                                if (!result_purchased.Item1)
                                    _OnError?.Invoke(this, result_purchased.Item2);
                                break;
                        }
                    }
                        break;
                }
            }
        }

        /// <summary>
        /// Kept per observer across callbacks; it starts at None.
        /// </summary>
        temporary_state temporary_state = temporary_state.None;

        /// <summary>
        /// Every observer that is built registers itself, so each instance receives queue callbacks
        /// on its own.
        /// </summary>
        public NewPaymentObserver()
        {
            SKPaymentQueue.DefaultQueue.AddTransactionObserver(this);
        }

        /// <summary>
        /// The old observer is removed from the queue before it is disposed, so the queue does not
        /// call back into a disposed object.
        /// </summary>
        internal static void Attach()
        {
            if (NewPaymentObserver.Instance != null)
            {
                SKPaymentQueue.DefaultQueue.RemoveTransactionObserver(NewPaymentObserver.Instance);
                NewPaymentObserver.Instance.Dispose();
            }

            Instance = new NewPaymentObserver();
        }

        async void DismisPayment(SKPaymentQueue queue, SKPaymentTransaction[] restoredTransactions)
        {
            if (restoredTransactions.Length < 1)
            {
                await finishTransactions(queue, restoredTransactions);
                if (restoredTransactions.Length < 1)
                    temporary_state = temporary_state.Failed;
                _ActionFinished?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Checks the queue up to three times: at once, after 5 seconds and after a further 15
        /// seconds, 20 seconds in all. If every check finds the queue empty, the state becomes
        /// Failed and ActionFinished is raised.
        /// </summary>
        public async void CheckForPendingTransactions()
        {
            var currentTransactions = SKPaymentQueue.DefaultQueue.Transactions;
            if (currentTransactions.Length > 0)
            {
                DismisPayment(SKPaymentQueue.DefaultQueue, currentTransactions);
            }
            else
            {
                await Task.Delay(5 * 1000);

                currentTransactions = SKPaymentQueue.DefaultQueue.Transactions;
                if (currentTransactions.Length > 0)
                {
                    DismisPayment(SKPaymentQueue.DefaultQueue, currentTransactions);
                }
                else
                {
                    await Task.Delay(15 * 1000);
                    currentTransactions = SKPaymentQueue.DefaultQueue.Transactions;
                    if (currentTransactions.Length > 0)
                    {
                        DismisPayment(SKPaymentQueue.DefaultQueue, currentTransactions);
                    }
                    else
                    {
                        // With the state Failed, a later RestoreCompletedTransactionsFinished
                        // reports that no transactions were restored.
                        temporary_state = temporary_state.Failed;
                        _ActionFinished?.Invoke(this, EventArgs.Empty);
                    }
                }
            }
        }

        public override void RestoreCompletedTransactionsFailedWithError(SKPaymentQueue queue, NSError error)
        {
            _OnError?.Invoke(this, "Restore Error: " + error.LocalizedDescription);
        }
        /// <summary>
        /// Reports only the count, such as "Removed Transaction count: 2", through the error event.
        /// </summary>
        public override void RemovedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions)
        {
            _OnError?.Invoke(this, "Removed Transaction count: " + transactions.Length);
        }

        /// <summary>
        /// On the main thread, reports a message when the state is Failed, Defered or Purchasing.
        /// None and Purchased produce no message.
        /// </summary>
        public override void RestoreCompletedTransactionsFinished(SKPaymentQueue queue)
        {
            InvokeOnMainThread(delegate
            {
                if (temporary_state == temporary_state.Failed)
                {
                    _OnError?.Invoke(this, "Restore compledet finished, but no Transactions Restored");
                }
                else if (temporary_state == temporary_state.Defered)
                {

                    _OnError?.Invoke(this, "Restore compledet finished, but no Transactions Restored");
                }
                else if (temporary_state == temporary_state.Purchasing)
                {
                    _OnError?.Invoke(this, "Restore compledet finished, but no Transactions Restored");
                }
            });
        }

        /// <summary>
        /// Removes the observer from the queue before disposing it, like Attach, but leaves
        /// Instance set.
        /// </summary>
        internal static void RemoveObserverFromQueue()
        {
            if (NewPaymentObserver.Instance != null)
            {
                SKPaymentQueue.DefaultQueue.RemoveTransactionObserver(NewPaymentObserver.Instance);
                NewPaymentObserver.Instance.Dispose();
            }
        }
    }

    enum temporary_state
    {
        None,
        Failed,
        Defered,
        Purchased,
        Purchasing
    }

    public static class NSDateExtentions
    {
        static readonly DateTime date_time_zero = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
    }

    public class PurchaseInfo : IPurchaseInfo
    {
        public PurchaseInfo(string productId, DateTime purchaseTime, string transactionId)
        {
            ProductId = productId;
            PurchaseTime = purchaseTime;
            TransactionId = transactionId;
        }

        /// <summary>
        /// Uses the binding's explicit NSDate-to-DateTime conversion operator.
        /// </summary>
        public PurchaseInfo(string productId, NSDate purchaseTime, string transactionId)
        {
            ProductId = productId;
            PurchaseTime = (DateTime)purchaseTime;
            TransactionId = transactionId;
        }

        public string ProductId
        {
            private set;
            get;
        }

        public DateTime PurchaseTime
        {
            private set;
            get;
        }

        public string TransactionId
        {
            private set;
            get;
        }
    }

    public class OnlineResponseStructure
    {
        public string bundleId { set; get; }
        public long expirationDate { set; get; }
        public string productId { set; get; }
        public bool IsSubscription { get; }
        public bool IsValid { get; }
        public bool IsExpired { get; }
    }

}

/*
 * Watches the StoreKit payment queue and turns purchased or restored transactions into unlocked
 * app options. UpdatedTransactions finishes failed and restored transactions. For each purchased
 * one it calls VerifyAndUnlockAsync, which posts the receipt through ReceiptRefresher, checks the
 * reply with OnlineResponseStructure and saves the purchased and no-ads options. A purchased
 * transaction is finished only when that succeeds. RemovedTransactions runs the same verification
 * once if any removed transaction was restored. Failures reach listeners as strings through
 * OnError, and restore flows end with ActionFinished. Attach registers the current Instance with
 * the default queue, and RemoveObserverFromQueue removes it.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using CarScannerMaui.Common;
using CarScannerMaui.InApp;
using Foundation;
using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public sealed class NewPaymentObserver : SKPaymentTransactionObserver
    {
        /// <summary>
        /// Shared by Attach and RemoveObserverFromQueue so adding and removing the observer on the
        /// default queue never interleave.
        /// </summary>
        static readonly object AttachSync = new();
        /// <summary>
        /// Async void callbacks hand control back at their first await, so batches could overlap;
        /// this gate lets one UpdatedTransactions batch run at a time.
        /// </summary>
        readonly SemaphoreSlim _processGate = new(1, 1);

        /// <summary>
        /// The constructor also assigns Instance, so creating another observer replaces the one
        /// that Attach and RemoveObserverFromQueue act on.
        /// </summary>
        public static NewPaymentObserver Instance { get; private set; } = new();

        public SKProduct[] AvailableProducts { get; set; }
        public uint InvalidProductsCount { private get; set; }

        public event EventHandler<string> OnError;
        public event EventHandler ActionFinished;

        public NewPaymentObserver()
        {
            Instance = this;
        }

        public override async void UpdatedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions)
        {
            if (transactions is null || transactions.Length == 0)
            {
                return;
            }

            try
            {
                // A later batch waits here until the earlier one releases the gate in finally.
                await _processGate.WaitAsync();

                foreach (SKPaymentTransaction transaction in transactions)
                {
                    // Failed and restored transactions are finished; StoreKit then hands a restored
                    // one to RemovedTransactions, which verifies it.
                    if (transaction.TransactionState is SKPaymentTransactionState.Failed or SKPaymentTransactionState.Restored)
                    {
                        FinishTransactionSafe(queue, transaction);
                        // Failed transactions also report StoreKit's error text, which is null
                        // when Error is null.
                        if (transaction.TransactionState == SKPaymentTransactionState.Failed)
                            OnError?.Invoke(this, transaction.Error?.LocalizedDescription);
                    }

                    // Only purchased transactions go on to verification; other states, such as one
                    // still being purchased, are left untouched.
                    if (transaction.TransactionState != SKPaymentTransactionState.Purchased)
                    {
                        continue;
                    }

                    // Verification posts the whole app receipt, not this transaction, so each
                    // purchased transaction in a batch repeats the same server round trip.
                    Tuple<bool, string> result = await Task.Run(() => VerifyAndUnlockAsync());

                    // On failure the transaction stays unfinished, so StoreKit can deliver it
                    // again and verification is retried then.
                    if (result.Item1)
                    {
                        FinishTransactionSafe(queue, transaction);
                        IAPSettings.Instance.IsFreeAttempt = false;
                    }
                    else
                    {
                        OnError?.Invoke(this, result.Item2);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, such as a missing receipt or every server failing in LoadAsync,
                // ends the whole batch; the remaining transactions in it are not processed.
                OnError?.Invoke(this, ex.Message);
            }
            finally
            {
                _processGate.Release();
            }
        }

        /// <summary>
        /// Returns success plus a message that is empty on success. Example: Signature 0 and Data
        /// with a matching bundleId and an expirationDate of 0 is not a subscription, so both
        /// options are saved, and the result is true only if both saves report true.
        /// </summary>
        static async Task<Tuple<bool, string>> VerifyAndUnlockAsync()
        {
            string response = await ReceiptRefresher.LoadAsync(new[]
            {
                "https://buy.itunes.apple.com/verifyReceipt",
                "https://sandbox.itunes.apple.com/verifyReceipt"
            });

            VerificationResponseContainer verificationResult =
                Newtonsoft.Json.JsonConvert.DeserializeObject<VerificationResponseContainer>(response);

            // Any status other than 0 or 21006 rejects the receipt before Data is read.
            if (verificationResult.Signature is not 0 and not 21006)
            {
                return new Tuple<bool, string>(false, "Verify Receipt Failed.");
            }

            OnlineResponseStructure goIAPResult =
                Newtonsoft.Json.JsonConvert.DeserializeObject<OnlineResponseStructure>(verificationResult.Data);

            if (!goIAPResult.IsValid)
            {
                return new Tuple<bool, string>(false, "Purchase Failed. Invalid Receipt");
            }

            // Expiry is only checked when expirationDate is above zero; a zero or missing value
            // counts as a one-time purchase.
            if (goIAPResult.IsSubscription && goIAPResult.IsExpired)
            {
                return new Tuple<bool, string>(false, "Purchase Failed. Subscription Expired");
            }

            // Both options are written whatever product was bought.
            bool saved = await Task.Run(() => Utils.SaveGlobalOption("IsPurchased", "1"));
            bool noAds = await Task.Run(() => Utils.SaveGlobalOption("IsNoAds", "1"));

            return new Tuple<bool, string>(saved && noAds, "");
        }

        /// <summary>
        /// Exceptions from FinishTransaction are only logged, so one failure does not stop the loop
        /// over the batch.
        /// </summary>
        static void FinishTransactionSafe(SKPaymentQueue queue, SKPaymentTransaction transaction)
        {
            try
            {
                queue.FinishTransaction(transaction);
            }
            catch (Exception ex)
            {
                Console.WriteLine("----" + ex.Message);
            }
        }

        internal static void Attach()
        {
            lock (AttachSync)
            {
                SKPaymentQueue.DefaultQueue.AddTransactionObserver(Instance);
            }
        }

        /// <summary>
        /// A failed restore both reports the error and raises ActionFinished, so listeners waiting
        /// on the restore are released.
        /// </summary>
        public override void RestoreCompletedTransactionsFailedWithError(SKPaymentQueue queue, NSError error)
        {
            OnError?.Invoke(this, error.ToString());
            ActionFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Verification runs at most once per call however many transactions were restored.
        /// ActionFinished is raised even when none were restored or verification fails.
        /// </summary>
        public override async void RemovedTransactions(SKPaymentQueue queue, SKPaymentTransaction[] transactions)
        {
            if (transactions is null || transactions.Length == 0)
            {
                return;
            }

            bool restored = false;

            foreach (SKPaymentTransaction transaction in transactions)
            {
                if (transaction.TransactionState == SKPaymentTransactionState.Restored)
                {
                    Console.WriteLine("Transaction restored");
                    restored = true;
                }
            }

            if (restored)
            {
                try
                {
                    Tuple<bool, string> result = await Task.Run(() => VerifyAndUnlockAsync());

                    if (!result.Item1)
                    {
                        OnError?.Invoke(this, result.Item2);
                    }
                }
                catch (Exception ex)
                {
                    OnError?.Invoke(this, ex.Message);
                }
            }

            ActionFinished?.Invoke(this, EventArgs.Empty);
        }

        public override async void RestoreCompletedTransactionsFinished(SKPaymentQueue queue)
        {
            // ActionFinished comes half a second after StoreKit reports the restore done.
            // RemovedTransactions raises it too, so listeners may see it more than once for one
            // restore.
            await Task.Delay(500);
            ActionFinished?.Invoke(this, EventArgs.Empty);
        }

        internal static void RemoveObserverFromQueue()
        {
            lock (AttachSync)
            {
                // Removes the current Instance under the same lock Attach uses.
                SKPaymentQueue.DefaultQueue.RemoveTransactionObserver(Instance);
            }
        }
    }
}

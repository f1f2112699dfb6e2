/*
 * Sends the App Store receipt to verification servers and starts a StoreKit receipt refresh when
 * no receipt file exists. LoadAsync runs one call at a time, base64-encodes the receipt and tries
 * each URL in order, optionally rerouted to IAPSettings.Instance.VerificationServer.
 * RefreshReceipt keeps at most one SKReceiptRefreshRequest in static fields. The delegate's finish
 * or failure event clears those fields through ReleaseRefreshRequest so a later refresh can start.
 * Nothing here retries the load once a refresh ends.
 */
using System;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using CarScannerMaui.Common;
using CarScannerMaui.InApp;
using Foundation;
using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    internal static class ReceiptRefresher
    {
        /// <summary>
        /// Purchase and restore callbacks can both call LoadAsync, so their posts run one after
        /// another.
        /// </summary>
        private static readonly SemaphoreSlim LoadReceiptGate = new(1, 1);
        /// <summary>
        /// Guards the two refresh fields, which LoadAsync and the StoreKit delegate callbacks both
        /// touch.
        /// </summary>
        private static readonly object ReceiptRefreshSync = new();
        /// <summary>
        /// Non-null while a refresh is running; RefreshReceipt uses it to skip starting a second
        /// one.
        /// </summary>
        private static SKReceiptRefreshRequest _receiptRefreshRequest;
        private static ReceiptDelegateImplementation _receiptRefreshDelegate;
        /// <summary>
        /// One HttpClient is shared by every post.
        /// </summary>
        private static readonly HttpClient Http = new();

        /// <summary>
        /// Posts the app's receipt to each verification URL in turn and returns the first answer.
        /// Without a receipt on the device a refresh is started and the load fails; it fails too when
        /// every server refuses.
        /// </summary>
        public static async Task<string> LoadAsync(string[] urls)
        {
            await LoadReceiptGate.WaitAsync();
            try
            {
                string receiptPath = NSBundle.MainBundle.AppStoreReceiptUrl.Path;
                if (!File.Exists(receiptPath))
                {
                    // The refresh starts, but this call still throws, so a load without a receipt
                    // file always fails.
                    RefreshReceipt();
                    throw new FileNotFoundException("No App Store receipt yet.", receiptPath);
                }

                // The body is JSON with a single receipt property holding the base64 receipt
                // bytes.
                string request = Newtonsoft.Json.JsonConvert.SerializeObject(
                    new VerificationRequestContainer(Convert.ToBase64String(File.ReadAllBytes(receiptPath))));
                HttpRequestException lastError = null;
                foreach (string url in urls)
                {
                    // Read on every URL, so a change during the loop applies to the next attempt.
                    string server = IAPSettings.Instance.VerificationServer;
                    // With a server set, only each URL's path is kept: a server ending in a slash
                    // becomes the server without it plus /verifyReceipt. Both listed URLs share
                    // that path, so both attempts post to the same target.
                    string target = server == null ? url : server.TrimEnd('/') + new Uri(url).AbsolutePath;
                    try
                    {
                        using HttpResponseMessage response = await Http.PostAsync(target, new StringContent(request, Encoding.UTF8, "application/json"));
                        // A non-success status raises HttpRequestException, which is caught below
                        // so the next URL is tried.
                        response.EnsureSuccessStatusCode();
                        return await response.Content.ReadAsStringAsync();
                    }
                    catch (HttpRequestException ex)
                    {
                        Console.WriteLine("----" + ex.Message);
                        lastError = ex;
                    }
                }

                // Reached when every URL failed; with an empty urls array lastError is null, and
                // throwing null raises NullReferenceException.
                throw lastError;
            }
            finally
            {
                // Released in finally so a thrown error does not block later loads.
                LoadReceiptGate.Release();
            }
        }

        public static void RefreshReceipt()
        {
            lock (ReceiptRefreshSync)
            {
                // A refresh is already running, so this call does nothing.
                if (_receiptRefreshRequest != null)
                {
                    return;
                }

                _receiptRefreshDelegate = new ReceiptDelegateImplementation();
                _receiptRefreshDelegate.OnFinished += OnRefreshFinished;
                // Handlers are attached before Start so an early callback still clears the fields.
                _receiptRefreshDelegate.OnError += OnRefreshFailed;

                _receiptRefreshRequest = new SKReceiptRefreshRequest();
                _receiptRefreshRequest.Delegate = _receiptRefreshDelegate;
                _receiptRefreshRequest.Start();
            }
        }

        private static void OnRefreshFailed(object sender, Foundation.NSError error)
        {
            Console.WriteLine("----" + error?.LocalizedDescription);
            ReleaseRefreshRequest();
        }

        private static void OnRefreshFinished(object sender, StoreKit.SKRequest request)
        {
            ReleaseRefreshRequest();
        }

        /// <summary>
        /// Called from either callback: unhooks both handlers and clears the fields so the next
        /// RefreshReceipt starts a new request.
        /// </summary>
        private static void ReleaseRefreshRequest()
        {
            lock (ReceiptRefreshSync)
            {
                if (_receiptRefreshDelegate != null)
                {
                    _receiptRefreshDelegate.OnFinished -= OnRefreshFinished;
                    _receiptRefreshDelegate.OnError -= OnRefreshFailed;
                    _receiptRefreshDelegate = null;
                }

                _receiptRefreshRequest = null;
            }
        }
    }
}

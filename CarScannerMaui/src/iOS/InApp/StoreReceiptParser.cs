/*
 * Starts a StoreKit refresh of the app's receipt and defines two plain containers, one holding a
 * receipt string and one holding a data string with an integer. RefreshReceipt gives each request
 * its own delegate, so completion and failure reach the static handlers through that delegate's
 * events.
 */
using System;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.CompilerServices;

using Foundation;

using StoreKit;

using UIKit;

namespace CarScannerMaui.iOS.InApp
{
    internal static class StoreReceiptParser
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void RefreshReceipt()
        {
            // Builds the request, wires its delegate and starts the refresh.
            var request = new SKReceiptRefreshRequest();
            var del = new ReceiptDelegateImplementation();
            // Each call creates a new delegate, so subscriptions do not pile up across refreshes.
            del.OnError += R_delegate_OnError;
            del.OnFinished += R_delegate_OnFinished;
            request.Delegate = del;
            request.Start();
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void R_delegate_OnError(object sender, NSError? e)
        {

        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        static void R_delegate_OnFinished(object sender, SKRequest? e)
        {

        }

        enum Servers
        {
            RegRu,
            Hostland,
            Google
        }
    }

    /// <summary>
    /// Holds the receipt text; the property lets a serializer read it or a caller replace it after
    /// construction.
    /// </summary>
    public class VerificationRequestContainer
    {
        /// <summary>
        /// Written by the constructor and by the receipt setter, and read only through receipt.
        /// </summary>
        private string receipt_data;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public VerificationRequestContainer(string receipt_data)
        {
            this.receipt_data = receipt_data;
        }

        public string receipt
        {
            get => receipt_data;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.receipt_data = value;
            }
        }
    }

    /// <summary>
    /// Holds the server's answer: the signed data and its status.
    /// </summary>
    public class VerificationResponseContainer
    {
        /// <summary>
        /// Starts as an empty string, so Data returns "" rather than null until it is assigned.
        /// </summary>
        private string signedData = "";
        /// <summary>
        /// Stays 0 until assigned.
        /// </summary>
        private int signature;

        public string Data
        {
            get => signedData;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => signedData = value;
        }

        public int Signature
        {
            get => signature;
            [MethodImpl(MethodImplOptions.NoInlining)]
            set => signature = value;
        }
    }
}

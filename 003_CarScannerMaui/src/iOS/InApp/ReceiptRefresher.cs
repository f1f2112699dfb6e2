using System;
using System.Threading;
using CarScannerMaui.Common;
using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    internal static class ReceiptRefresher
    {
        private static readonly SemaphoreSlim LoadReceiptGate = new(1, 1);
        private static readonly object ReceiptRefreshSync = new();
        private static SKReceiptRefreshRequest _receiptRefreshRequest;
        private static ReceiptDelegateImplementation _receiptRefreshDelegate;

        public static void RefreshReceipt()
        {
            lock (ReceiptRefreshSync)
            {
                if (_receiptRefreshRequest != null)
                {
                    return;
                }

                _receiptRefreshDelegate = new ReceiptDelegateImplementation();
                _receiptRefreshDelegate.OnFinished += OnRefreshFinished;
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

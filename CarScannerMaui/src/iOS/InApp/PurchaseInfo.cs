/*
 * Holds a purchase's product id, time and transaction id, built either from a DateTime or from a
 * StoreKit NSDate.
 */
using System;
using CarScannerMaui.Common;
using CarScannerMaui.InApp;
using Foundation;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public class PurchaseInfo : IPurchaseInfo
    {
        public PurchaseInfo(string productId, DateTime purchaseTime, string transactionId)
        {
            ProductId = productId;
            // The DateTime is stored as given, without the conversion to universal time that the
            // NSDate overload applies.
            PurchaseTime = purchaseTime;
            TransactionId = transactionId;
        }

        public PurchaseInfo(string productId, NSDate purchaseTime, string transactionId)
        {
            ProductId = productId;
            // The NSDate is formatted to text, parsed back with the current culture and converted
            // to universal time; DateTime.Parse throws FormatException if the text cannot be
            // parsed.
            PurchaseTime = DateTime.Parse(purchaseTime.ToString()).ToUniversalTime();
            TransactionId = transactionId;
        }

        public string ProductId { get; private set; }
        public DateTime PurchaseTime { get; private set; }
        public string TransactionId { get; private set; }
    }
}

using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    /// <summary>
    /// Hands purchases and restores to the default payment queue; their outcome reaches the
    /// transaction observer.
    /// </summary>
    internal static class InAppBilling
    {
        public static void Purchase(string productId)
        {
            SKPaymentQueue.DefaultQueue.AddPayment(SKPayment.CreateFrom(productId));
        }

        public static void Restore()
        {
            SKPaymentQueue.DefaultQueue.RestoreCompletedTransactions();
        }
    }
}

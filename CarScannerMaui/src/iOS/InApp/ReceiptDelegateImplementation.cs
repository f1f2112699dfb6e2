using System;
using Foundation;
using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    /// <summary>
    /// Represents an SKRequestDelegate implementation that raises
    /// events for the request callbacks
    /// </summary>
    internal sealed class ReceiptDelegateImplementation : SKRequestDelegate
    {
        public event EventHandler<SKRequest> OnFinished;
        public event EventHandler<NSError> OnError;

        /// <summary>
        /// Events are null-checked, so callbacks with no subscribers are dropped.
        /// </summary>
        public override void RequestFailed(SKRequest request, NSError error)
            => OnError?.Invoke(this, error);

        /// <summary>
        /// Binds this override to the selector StoreKit calls on finish.
        /// </summary>
        [Export("requestDidFinish:")]
        public override void RequestFinished(SKRequest request)
            => OnFinished?.Invoke(this, request);
    }
}

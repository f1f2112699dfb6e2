/*
 * Turns StoreKit request completion and failure callbacks into .NET events, raising each event
 * before calling the base implementation; the sender is this delegate, not the request.
 */
using Foundation;
using StoreKit;

namespace CarScannerMaui.iOS.InApp
{
    internal class ReceiptDelegateImplementation : SKRequestDelegate
    {
        public event EventHandler<SKRequest?> OnFinished;
        public event EventHandler<NSError?> OnError;

        [Export("requestDidFinish:")]
        public override void RequestFinished(SKRequest? request)
        {
            OnFinished?.Invoke(this, request);
            base.RequestFinished(request);
        }

        public override void RequestFailed(SKRequest? request, NSError error)
        {
            OnError?.Invoke(this, error);
            base.RequestFailed(request, error);
        }
    }
}

/*
 * Connects StoreKit to the app's ICustomInAppManager. Product lookups go through an
 * SKProductsRequest whose callbacks arrive at this delegate, while purchases and restores go to
 * InAppBilling. Transaction results come back through the shared NewPaymentObserver instance.
 * Initialize adds that observer to the default payment queue and re-raises its ActionFinished and
 * OnError events as this object's events, and FreeResources or Dispose undo that subscription.
 * Fetched products are cached on the observer, so later lookups skip StoreKit and are converted to
 * IProduct objects at once.
 */
using Foundation;
using StoreKit;
using UIKit;
using System;
using System.Diagnostics;
using System.Collections.Generic;
using CarScannerMaui.InApp;
using PurchaseManager = CarScannerMaui.iOS.InApp.NewPaymentObserver;

namespace CarScannerMaui.iOS.InApp; 

/// <summary>
/// Inapp for iOS 
/// </summary>
public class CustomInAppImplementation : SKProductsRequestDelegate, ICustomInAppManager
{
    /// <summary>
    /// Serialises the cancel, create and start sequence in RequestProductData, so overlapping calls
    /// replace the pending request one at a time.
    /// </summary>
    readonly object _productsRequestSync = new object();
    readonly List<PurchaseInfo> FoundPurchases;
    SKProductsRequest _productsRequest;

    public event ProductsReceivedEvent OnProductsReceived;
    public event EventHandler<string> Error;
    public event EventHandler ActionFinished;

    public CustomInAppImplementation()
    {
    }

    /// <summary>
    /// Calling this twice adds the handlers twice, so each observer event would then be re-raised
    /// twice.
    /// </summary>
    public void Initialize()
    {
        SKPaymentQueue.DefaultQueue.AddTransactionObserver(PurchaseManager.Instance);
        PurchaseManager.Instance.ActionFinished += Instance_ActionFinished;
        PurchaseManager.Instance.OnError += Instance_OnError;
    }

    void Instance_ActionFinished(object sender, EventArgs e)
    {
        ActionFinished?.Invoke(this, new EventArgs());
    }

    void Instance_OnError(object sender, string e)
    {
        Error?.Invoke(this,e);
    }

    protected override void Dispose(bool disposing)
    {
        base.Dispose(disposing);
        try
        {
            SKPaymentQueue.DefaultQueue.RemoveTransactionObserver(PurchaseManager.Instance);
            PurchaseManager.Instance.ActionFinished -= Instance_ActionFinished;
            PurchaseManager.Instance.OnError -= Instance_OnError;
            ReleaseProductsRequest(_productsRequest);
        }
        catch (Exception e)
        {
            ProcessError(e.ToString());
        }
    }


    public void FreeResources()
    {
        NewPaymentObserver.RemoveObserverFromQueue();
        PurchaseManager.Instance.ActionFinished -= Instance_ActionFinished;
        PurchaseManager.Instance.OnError -= Instance_OnError;
    }

    /// <summary>
    /// Once any product array is cached on the shared observer, the ids passed in are ignored and
    /// the cached list is sent. Otherwise a new StoreKit request replaces any pending one, and its
    /// answer arrives in ReceivedResponse or RequestFailed.
    /// </summary>
    public void RequestProductData(List<string> productIds)
    {
        if (PurchaseManager.Instance.AvailableProducts != null)
        {
            SendAvailableProductsToClient();
            return;
        }

        NSString[] productIdentifiers = Array.ConvertAll(productIds.ToArray(), (id) => new NSString(id));
        NSSet productIdentifierSet = NSSet.MakeNSObjectSet<NSString>(productIdentifiers);

        lock (_productsRequestSync)
        {
            CancelAndReleaseProductsRequest();
            _productsRequest = new SKProductsRequest(productIdentifierSet);
            _productsRequest.Delegate = this;
            _productsRequest.Start();
        }
    }

    public override void ReceivedResponse(SKProductsRequest request, SKProductsResponse response)
    {
        // A single unknown id fails the whole lookup. Only the first invalid id is reported and
        // nothing is cached, so the next RequestProductData asks StoreKit again.
        if (response.InvalidProducts.Length > 0)
        {
            string invalidValue = response.InvalidProducts[0];
            string errormsg = string.Format("Wrong product {0}", invalidValue);
            Debug.WriteLine("{0}", errormsg);
            ProcessError(errormsg);
        }
        else
        {
            PurchaseManager.Instance.AvailableProducts = response.Products;
            PurchaseManager.Instance.InvalidProductsCount = (uint)response.InvalidProducts.Length;
            SendAvailableProductsToClient();
        }
    }

    void SendAvailableProductsToClient()
    {
        List<IProduct> resultProducts = new List<IProduct>();
        try
        {
            SKProduct[] products = new SKProduct[PurchaseManager.Instance.AvailableProducts.Length];
            Array.Copy(PurchaseManager.Instance.AvailableProducts, products, PurchaseManager.Instance.AvailableProducts.Length);

            // Titles and descriptions come localised from StoreKit, and each price is formatted in
            // currency style using the formatter's default locale.
            for (int j = 0; j < products.Length; j++)
            {
                NSNumberFormatter format1 = new NSNumberFormatter();
                format1.NumberStyle = NSNumberFormatterStyle.Currency; //NSNumberFormatterStyle enumeration

                Product product = Product.Create(
                    products[j].LocalizedTitle,
                    format1.StringFromNumber(products[j].Price),
                    products[j].LocalizedDescription
                );

                product.ProductID = (string)PurchaseManager.Instance.AvailableProducts[j].ProductIdentifier;
                resultProducts.Add(product);
            }
        }
        catch (Exception exc)
        {
            Debug.WriteLine("{0}",exc.ToString());
        }
        // Raised even after an exception, carrying only the products converted before it, possibly
        // none.
        OnProductsReceived?.Invoke(this, resultProducts);
    }

    

    public void Purchase(string productID)
    {
        try
        {
            InAppBilling.Purchase(productID);            
        }
        catch (Exception e)
        {
            Error?.Invoke(this,e.ToString());
        }
    }

    public void Restore()
    {
        try
        {
            InAppBilling.Restore();
        }
        catch (Exception e)
        {
            Error?.Invoke(this, e.ToString());
        }
    }

    public override void RequestFailed(SKRequest request, NSError error)
    {
        ProcessError(error.ToString());
    }

    void CancelAndReleaseProductsRequest()
    {
        if (_productsRequest != null)
        { 
            try
            {
                _productsRequest.Cancel();
                ReleaseProductsRequest(_productsRequest);
            }
            catch (Exception exc)
            {
                ProcessError(exc.ToString());
            }
        }
    }

    /// <summary>
    /// Clearing the delegate first stops StoreKit from calling back into this object for a disposed
    /// request. The field is cleared only while it still points at that request.
    /// </summary>
    void ReleaseProductsRequest(SKProductsRequest request)
    {
        if (request != null)
        {
            request.Delegate = null;
            request.Dispose();
            if (_productsRequest == request)
            {
                _productsRequest = null;
            }
        }
    }

    void ProcessError(string e)
    {
        Error?.Invoke(this, e);
    }           
}

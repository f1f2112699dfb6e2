/*
 * Wraps base64 receipt text as the JSON body ReceiptRefresher posts, under the property name
 * receipt.
 */
using CarScannerMaui.Common;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public class VerificationRequestContainer
    {
        public VerificationRequestContainer(string receipt_data)
        {
            receipt = receipt_data;
        }

        public string receipt { get; set; }
    }
}

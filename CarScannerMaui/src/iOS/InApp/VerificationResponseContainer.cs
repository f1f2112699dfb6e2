/*
 * Verification server reply: a status number in Signature and a JSON string in Data.
 */
using CarScannerMaui.Common;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public class VerificationResponseContainer
    {
        public string Data { get; set; }
        public int Signature { get; set; }
    }
}

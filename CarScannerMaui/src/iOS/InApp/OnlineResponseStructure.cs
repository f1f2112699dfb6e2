/*
 * Holds the fields deserialized from the verification server's Data string and derives validity,
 * subscription and expiry checks from them.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using CarScannerMaui.Common;
using CarScannerMaui.Models.FileModel;

namespace CarScannerMaui.iOS.InApp
{
    [BabelProtect]
    public class OnlineResponseStructure
    {
        /// <summary>
        /// Setters are public so the JSON deserializer can fill these; the private getters keep
        /// reads inside the derived checks.
        /// </summary>
        public string bundleId { set; private get; }
        public long expirationDate { private get; set; }
        public string productId { set; private get; }

        public bool IsSubscription => expirationDate > 0;
        /// <summary>
        /// Valid only when bundleId equals CredentialsManager.GetKey(); a missing bundleId fails
        /// unless the key is null too.
        /// </summary>
        public bool IsValid => CredentialsManager.GetKey() == bundleId;
        /// <summary>
        /// expirationDate is in milliseconds: 5000 becomes 5 seconds after the epoch, long before
        /// now, so it counts as expired.
        /// </summary>
        public bool IsExpired => expirationDate / 1000 < DateTimeOffset.Now.ToUnixTimeSeconds();
    }
}

using AppTrackingTransparency;
using Foundation;
using UIKit;
using Microsoft.Extensions.Logging;

namespace CarScannerMaui.iOS.Common;

/// <summary>
/// Manages ATT tracking-consent acquisition.
/// </summary>
internal static partial class TrackingRequestHelper
{
    /// <summary>
    /// Returns true only when tracking is Authorized.
    /// </summary>
    public static async Task<bool> TryObtainConsentAsync()
    {
        try
        {
            var state = ATTrackingManager.TrackingAuthorizationStatus;

            return state switch
            {
                // Not determined — ask the user once
                ATTrackingManagerAuthorizationStatus.NotDetermined => await ATTrackingManager.RequestTrackingAuthorizationAsync() == ATTrackingManagerAuthorizationStatus.Authorized,

                // Already decided — just return the answer
                ATTrackingManagerAuthorizationStatus.Authorized    => true,
                ATTrackingManagerAuthorizationStatus.Denied        => false,
                ATTrackingManagerAuthorizationStatus.Restricted    => false,

                // Newer OS values — treat as not authorised.
                _                                                   => false,
            };
        }
        catch (Exception ex)
        {
            // If anything goes wrong, assume we can't use IDFA — ads still work
            Console.Error.WriteLine($"[DEBUG] TrackingRequestHelper error: {ex.Message}");
            // Any error gives the same result as a denial.
            return false;
        }
    }
}

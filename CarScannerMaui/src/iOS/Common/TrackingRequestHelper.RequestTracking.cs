/*
 * Asks the user for app tracking permission and reduces the answer to a yes or no.
 */
using System.Runtime.CompilerServices;

using AppTrackingTransparency;

namespace CarScannerMaui.iOS.Common
{
    internal static partial class TrackingRequestHelper
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static async Task<bool> RequestTrackingAsync()
		{
			var status = await ATTrackingManager.RequestTrackingAuthorizationAsync();

			// Only Authorized yields true; denied, restricted, undetermined and any other status
			// all yield false.
			switch (status)
			{
				case ATTrackingManagerAuthorizationStatus.Authorized:
					return true;
				case ATTrackingManagerAuthorizationStatus.Denied:
				case ATTrackingManagerAuthorizationStatus.NotDetermined:
				case ATTrackingManagerAuthorizationStatus.Restricted:
				default:
					return false;
			}
		}
    }
}

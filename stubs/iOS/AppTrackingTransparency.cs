// Stand-in for the iOS SDK's AppTrackingTransparency namespace. The status is the host's: a test sets
// the user's answer; until then it is NotDetermined and a request answers NotDetermined.
namespace AppTrackingTransparency;

public enum ATTrackingManagerAuthorizationStatus { NotDetermined, Restricted, Denied, Authorized }

public static class ATTrackingManager
{
	public static ATTrackingManagerAuthorizationStatus TrackingAuthorizationStatus { get; set; }

	public static Task<ATTrackingManagerAuthorizationStatus> RequestTrackingAuthorizationAsync() =>
		Task.FromResult(TrackingAuthorizationStatus);
}

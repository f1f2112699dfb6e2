namespace CarScannerMaui.Services;

/// <summary>
/// Where the phone's navigation goes back to when CarPlay lets go of it: set while CarPlay holds the
/// phone's navigation, consumed once on disconnect.
/// </summary>
public static class CarPlaySuspendNavigationPolicy
{
	static (string? Page, bool Dashboard)? pendingRestore;

	public static bool TryConsumeHostNavigationRestore(out string? restoreToPage, out bool restoreDashboard)
	{
		var restore = pendingRestore;
		pendingRestore = null;
		restoreToPage = restore?.Page;
		restoreDashboard = restore?.Dashboard ?? false;
		return restore != null;
	}

	public static bool ShouldRestoreHostNavigation(bool hostNavigationRestore) => hostNavigationRestore;
}

namespace CarScannerMaui.iOS.CarPlay;

internal static class CarPlayDashboardExceptionHelpers
{
	/// <summary>
	/// Runs the body for the instance; an exception is logged, not thrown. True when the body ended
	/// without one.
	/// </summary>
	public static bool InvokeWithExceptionHandling<T>(Action<T> body, T instance)
	{
		try
		{
			body(instance);
			return true;
		}
		catch (Exception e)
		{
			System.Diagnostics.Debug.WriteLine($"CarPlay: {e.Message}\n{e.StackTrace}");
			return false;
		}
	}
}

namespace CarScannerMaui;

/// <summary>
/// Runs a named section of code; an exception it throws is reported with the section's name and
/// goes no further.
/// </summary>
public static class ExceptionNotifier
{
	public static void Section(string name, Action body)
	{
		try
		{
			body();
		}
		catch (Exception e)
		{
			Console.Error.WriteLine($"{name}: {e}");
		}
	}
}

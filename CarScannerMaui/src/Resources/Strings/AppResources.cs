namespace CarScannerMaui.Resources.Strings;

/// <summary>
/// The app's texts for the rating prompt.
/// </summary>
public static class AppResources
{
	public static string TellMeMore => "Tell me more";
	public static string WriteAReview => "Would you write a review of Car Scanner?";
	public static string Yes => "Yes";
	public static string No => "No";
}

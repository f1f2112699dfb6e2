namespace CarScannerMaui.Services;

public static class ConfigurationPreferences
{
	public static class Names
	{
		public const string CarPlayTextScale = nameof(CarPlayTextScale);
	}

	public static T Get<T>(string name, T defaultValue) => PreferencesServiceFactory.CurrentInstance.Get(name, defaultValue);
}

namespace CarScannerMaui;

/// <summary>
/// A key-value store the app's settings are kept in.
/// </summary>
public interface IKeyPairStorage
{
	void SetBool(string key, bool b);
	void SetString(string key, string s);
	void SetLong(string key, long l);
	void SetDouble(string key, double d);
}

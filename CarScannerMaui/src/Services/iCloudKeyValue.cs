using System.Runtime.CompilerServices;

namespace CarScannerMaui.Services;

/// <summary>
/// Every setter calls Synchronize right after its single write, so setting several keys costs one
/// synchronize per key.
/// </summary>
internal class iCloudKeyValue : IKeyPairStorage
{
	private static iCloudKeyValue _instance;

	/// <summary>
	/// Created on first access. All state lives in the shared DefaultStore, not in this object.
	/// </summary>
	public static iCloudKeyValue Instance { [MethodImpl(MethodImplOptions.NoInlining)] get { return _instance ??= new iCloudKeyValue(); } }

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetBool(string key, bool b)
	{
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.SetBool(key, b);
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetString(string key, string s)
	{
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.SetString(key, s);
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetLong(string key, long l)
	{
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.SetLong(key, l);
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public void SetDouble(string key, double d)
	{
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.SetDouble(key, d);
		Foundation.NSUbiquitousKeyValueStore.DefaultStore.Synchronize();
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	public iCloudKeyValue() { }
}

// Stand-in for the Plugin.BLE package (Bluetooth LE), which NuGet does not serve here: only the
// members the app calls. The adapter state is the host's; it starts as On.
using Plugin.BLE.Abstractions.Contracts;

namespace Plugin.BLE.Abstractions.Contracts
{
	public enum BluetoothState { Unknown, Unavailable, Unauthorized, TurningOn, On, TurningOff, Off }

	public interface IBluetoothLE
	{
		BluetoothState State { get; }
	}
}

namespace Plugin.BLE.iOS
{
	/// <summary>The platform implementation behind CrossBluetoothLE.Current.</summary>
	public class BleImplementation : IBluetoothLE
	{
		public BluetoothState State { get; set; } = BluetoothState.On;
	}
}

namespace Plugin.BLE
{
	public static class CrossBluetoothLE
	{
		public static IBluetoothLE Current { get; } = new iOS.BleImplementation();
	}
}

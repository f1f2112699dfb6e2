// Stand-in for the Plugin.BLE package (Bluetooth LE), which NuGet does not serve here: only the
// members the app calls. The adapter state is the host's; it starts as On, and setting it raises
// StateChanged.
using Plugin.BLE.Abstractions;
using Plugin.BLE.Abstractions.Contracts;
using Plugin.BLE.Abstractions.EventArgs;

namespace Plugin.BLE.Abstractions
{
	public enum BluetoothState { Unknown, Unavailable, Unauthorized, TurningOn, On, TurningOff, Off }
}

namespace Plugin.BLE.Abstractions.EventArgs
{
	public class BluetoothStateChangedArgs : System.EventArgs
	{
		public BluetoothStateChangedArgs(BluetoothState oldState, BluetoothState newState) { OldState = oldState; NewState = newState; }
		public BluetoothState OldState { get; }
		public BluetoothState NewState { get; }
	}
}

namespace Plugin.BLE.Abstractions.Contracts
{
	public interface IAdapter
	{
	}

	public interface IBluetoothLE
	{
		BluetoothState State { get; }
		bool IsAvailable { get; }
		IAdapter Adapter { get; }
		event EventHandler<BluetoothStateChangedArgs> StateChanged;
	}
}

namespace Plugin.BLE.iOS
{
	public class Adapter : IAdapter
	{
	}

	/// <summary>The platform implementation behind CrossBluetoothLE.Current.</summary>
	public class BleImplementation : IBluetoothLE
	{
		BluetoothState state = BluetoothState.On;

		public BluetoothState State
		{
			get => state;
			set
			{
				var old = state;
				state = value;
				StateChanged?.Invoke(this, new BluetoothStateChangedArgs(old, value));
			}
		}

		public bool IsAvailable => State != BluetoothState.Unavailable;

		public IAdapter Adapter { get; } = new Adapter();

		public event EventHandler<BluetoothStateChangedArgs>? StateChanged;
	}
}

namespace Plugin.BLE
{
	public static class CrossBluetoothLE
	{
		public static IBluetoothLE Current { get; } = new iOS.BleImplementation();
	}
}

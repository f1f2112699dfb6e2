using System.Net.NetworkInformation;
using CoreFoundation;

namespace CarScannerMaui.iOS;

public static class PlatformUtils
{
	public static DispatchQueue UIThreadDispatchQueue => DispatchQueue.MainQueue;

	/// <summary>
	/// True once a local network can be reached: an interface other than loopback is up.
	/// </summary>
	public static bool ListenForLocalNetwork() =>
		NetworkInterface.GetAllNetworkInterfaces().Any(n => n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);

	/// <summary>
	/// The mode the network-related permission manager runs in: true while no local network was seen.
	/// </summary>
	public static bool? NetworkRelatedPermissionManagerWaiting { get; private set; }

	/// <summary>
	/// True when a local network the adapter can be reached on is up.
	/// </summary>
	public static bool RequestNetworkAccess() => ListenForLocalNetwork();

	public static void StartNetworkRelatedPermissionManager(bool waitForLocalNetwork) =>
		NetworkRelatedPermissionManagerWaiting = waitForLocalNetwork;
}

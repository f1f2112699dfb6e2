// Stand-in for the iOS SDK's ExternalAccessory namespace (MFi accessories). The accessory manager lists
// the accessories a test attached (the host's act) and posts their connect and disconnect
// notifications; a session's streams lead over a socket of this machine to the accessory's other
// end, which the test plays as the accessory. The Bluetooth picker is printed.
using System.Net;
using System.Net.Sockets;
using Foundation;

namespace ExternalAccessory;

public class EAAccessory : NSObject
{
	public EAAccessory(string name, string modelNumber, string serialNumber, params string[] protocolStrings)
	{
		Name = name;
		ModelNumber = modelNumber;
		SerialNumber = serialNumber;
		ProtocolStrings = protocolStrings;
	}

	public string Name { get; }

	public string ModelNumber { get; }

	public string SerialNumber { get; }

	public string[] ProtocolStrings { get; }

	public bool Connected { get; internal set; }

	/// <summary>The accessory's end of its latest session: it reads what the app sends and writes what the app receives.</summary>
	public Stream? OtherEnd { get; internal set; }
}

public class EAAccessoryManager : NSObject
{
	public static readonly NSString DidConnectNotification = new("EAAccessoryDidConnectNotification");
	public static readonly NSString DidDisconnectNotification = new("EAAccessoryDidDisconnectNotification");

	readonly List<EAAccessory> connected = new();
	bool notify;

	public static EAAccessoryManager SharedAccessoryManager { get; } = new();

	public EAAccessory[] ConnectedAccessories
	{
		get { lock (connected) return connected.ToArray(); }
	}

	/// <summary>Connect and disconnect notifications are posted once the app asked for them.</summary>
	public void RegisterForLocalNotifications() => notify = true;

	/// <summary>The system's picker of nearby accessories not yet connected: this host has none, so it ends with ResultNotFound (1).</summary>
	public void ShowBluetoothAccessoryPicker(NSPredicate? predicate, Action<NSError?>? completion)
	{
		Console.WriteLine($"[phone] Bluetooth accessory picker: {predicate}");
		completion?.Invoke(new NSError(new NSString("EABluetoothAccessoryPickerErrorDomain"), 1));
	}

	/// <summary>The host's act: the accessory connects to the phone.</summary>
	public void Attach(EAAccessory accessory)
	{
		lock (connected)
			connected.Add(accessory);
		accessory.Connected = true;
		if (notify)
			NSNotificationCenter.DefaultCenter.PostNotificationName(DidConnectNotification, this);
	}

	/// <summary>The host's act: the accessory goes away, ending its session.</summary>
	public void Detach(EAAccessory accessory)
	{
		lock (connected)
			connected.Remove(accessory);
		accessory.Connected = false;
		accessory.OtherEnd?.Dispose();
		if (notify)
			NSNotificationCenter.DefaultCenter.PostNotificationName(DidDisconnectNotification, this);
	}
}

public class EASession : NSObject
{
	/// <summary>Opens a session with a connected accessory over a protocol it speaks.</summary>
	public EASession(EAAccessory accessory, string protocol)
	{
		if (!accessory.Connected || !accessory.ProtocolStrings.Contains(protocol))
			throw new ArgumentException($"{accessory.Name} has no session for {protocol}");
		using var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var socket = new Socket(SocketType.Stream, ProtocolType.Tcp);
		socket.Connect(listener.LocalEndpoint);
		accessory.OtherEnd = new NetworkStream(listener.AcceptSocket(), ownsSocket: true);
		InputStream = new NSInputStream(socket);
		OutputStream = new NSOutputStream(socket);
	}

	public NSInputStream InputStream { get; }

	public NSOutputStream OutputStream { get; }
}

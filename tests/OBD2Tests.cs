using System.Net;
using System.Net.Sockets;
using System.Text;
using CarScannerMaui.Bluetooth2;
using CarScannerMaui.OBD2;
using ExternalAccessory;
using Plugin.BLE.Abstractions;

namespace Tests;

public class OBD2Tests
{
	const string Answer = "ELM327 v1.5\r\r>";

	/// <summary>Plays the adapter: reads one command up to '\r' and answers ATZ.</summary>
	static async Task<string> PlayAdapter(Stream adapter)
	{
		var command = new StringBuilder();
		var one = new byte[1];
		while (!command.ToString().EndsWith('\r') && await adapter.ReadAsync(one) == 1)
			command.Append((char)one[0]);
		if (command.ToString() == "ATZ\r")
			await adapter.WriteAsync(Encoding.ASCII.GetBytes(Answer));
		return command.ToString();
	}

	/// <summary>Reads until the prompt comes or five seconds pass.</summary>
	static async Task<string> ReadAnswer(Func<Task<byte[]>> read)
	{
		var answer = "";
		var until = DateTime.UtcNow.AddSeconds(5);
		while (!answer.EndsWith('>') && DateTime.UtcNow < until)
			answer += Encoding.ASCII.GetString(await read());
		return answer;
	}

	static EAAccessory Attach(string name, string model, string serial)
	{
		var accessory = new EAAccessory(name, model, serial, "com.example.obd");
		EAAccessoryManager.SharedAccessoryManager.Attach(accessory);
		return accessory;
	}

	[Fact]
	public async Task WiFiAdapterAnswersAtzOverTcp()
	{
		using var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		var adapter = Task.Run(async () => await PlayAdapter(new NetworkStream(await listener.AcceptSocketAsync(), true)));
		var link = AppHost.Services.GetRequiredService<ITCPConnection>();

		Assert.True(await link.Open($"127.0.0.1:{port}", null));
		Assert.True(link.Connected);
		await link.Write(Encoding.ASCII.GetBytes("ATZ\r"));

		Assert.Equal("ATZ\r", await adapter);
		Assert.Equal(Answer, await ReadAnswer(async () => { await Task.Delay(10); return await link.Read(); }));
		link.Disconect();
		Assert.False(link.Connected);
	}

	[Fact]
	public async Task OpenToAClosedPortOrABadAddressIsFalse()
	{
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		var port = ((IPEndPoint)listener.LocalEndpoint).Port;
		listener.Stop();
		var link = AppHost.Services.GetRequiredService<ITCPConnection>();

		Assert.False(await link.Open($"127.0.0.1:{port}", null));
		Assert.False(await link.Open("127.0.0.1", null));
		Assert.False(link.Connected);
	}

	[Fact]
	public async Task MfiAdapterAnswersAtzAndItsDisconnectEndsTheLink()
	{
		var accessory = Attach("OBDLink", "OBDLink MX+", "MFI-1");
		var link = (IOBDConnection)AppHost.Services.GetRequiredService<IBluetoothConnection>();

		Assert.True(await ((IBluetoothConnection)link).ConnectAsync("MFI-1"));
		var adapter = Task.Run(() => PlayAdapter(accessory.OtherEnd!));
		await link.SendAsync(Encoding.ASCII.GetBytes("ATZ\r"), CancellationToken.None, 1000);

		Assert.Equal("ATZ\r", await adapter);
		Assert.Equal(Answer, await ReadAnswer(() => link.ReceiveAsync(CancellationToken.None, 1000).AsTask()));
		EAAccessoryManager.SharedAccessoryManager.Detach(accessory);
		Assert.False(link.Connected);
	}

	[Fact]
	public async Task MfiConnectToAMissingAccessoryIsFalseAndReceiveEndsAtItsTimeout()
	{
		var accessory = Attach("OBDLink", "OBDLink MX+", "MFI-2");
		var link = AppHost.Services.GetRequiredService<IBluetoothConnection>();
		Assert.False(await link.ConnectAsync("MFI-404"));
		Assert.True(await link.ConnectAsync("MFI-2"));

		var started = DateTime.UtcNow;
		var bytes = await ((IOBDConnection)link).ReceiveAsync(CancellationToken.None, 300);

		Assert.Empty(bytes);
		Assert.InRange(DateTime.UtcNow - started, TimeSpan.FromMilliseconds(300), TimeSpan.FromSeconds(3));
		((IOBDConnection)link).Disconect();
		EAAccessoryManager.SharedAccessoryManager.Detach(accessory);
	}

	[Fact]
	public async Task ScanListsTheOBDAccessoryAndNotAnother()
	{
		var obd = Attach("OBDLink", "OBDLink MX+", "MFI-3");
		var other = Attach("Speaker", "Boombox 2", "SPK-1");
		var manager = AppHost.Services.GetRequiredService<IBluetooth2Manager>();
		List<BluetoothDeviceInfo> found = null;
		BluetoothScanFinishedDelegate onScan = devices => found = devices;
		manager.OnScanFinished += onScan;

		await manager.StartScanAsync();

		manager.OnScanFinished -= onScan;
		EAAccessoryManager.SharedAccessoryManager.Detach(obd);
		EAAccessoryManager.SharedAccessoryManager.Detach(other);
		Assert.Equal(["MFI-3"], found.Select(d => d.SerialNumber));
		Assert.Same(obd, found[0].DataObject);
	}

	[Fact]
	public void BluetoothStateReachesTheManager()
	{
		var manager = AppHost.Services.GetRequiredService<IBluetooth2Manager>();
		var ble = (Plugin.BLE.iOS.BleImplementation)Plugin.BLE.CrossBluetoothLE.Current;
		bool? reported = null;
		BluetoothStateChangedDelegate onState = isOn => reported = isOn;
		manager.OnStateChanged += onState;

		ble.State = BluetoothState.Unauthorized;
		Assert.Equal((false, false), (reported, manager.IsOn));
		ble.State = BluetoothState.On;
		Assert.Equal((true, true), (reported, manager.IsOn));
		manager.OnStateChanged -= onState;
	}
}

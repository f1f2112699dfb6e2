namespace CarScannerMaui.OBD2;

/// <summary>
/// A link to a Wi-Fi adapter over TCP.
/// </summary>
public interface ITCPConnection
{
	bool KeepAlive { set; }
	bool NoDelay { set; }
	bool Connected { get; }
	bool NeedFlush { get; }
	bool Bind { set; }
	void Disconect();
	Task Flush();
	Task<bool> Open(string server_port, PCLDebugStream debugStream);
	ValueTask<byte[]> Read();
	Task Write(byte[] data);
}

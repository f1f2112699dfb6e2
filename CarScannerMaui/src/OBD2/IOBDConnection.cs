namespace CarScannerMaui.OBD2;

/// <summary>
/// A link that moves an adapter's bytes both ways.
/// </summary>
public interface IOBDConnection
{
	bool KeepAlive { set; }
	bool NoDelay { set; }
	bool Connected { get; }
	bool NeedFlush { get; }
	void Disconect();
	ValueTask<byte[]> ReceiveAsync(CancellationToken token, int millisecondsTimeout);
	Task SendAsync(byte[] data, CancellationToken token, int millisecondsTimeout);
}

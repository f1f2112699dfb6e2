using System;
using System.Threading.Tasks;
using ExternalAccessory;
using Foundation;
using CarScannerMaui.OBD2;
using CarScannerMaui.Bluetooth2;
using System.Collections.Concurrent;
using System.Threading;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.OBD2;

/// <summary>
/// Wraps a certified wired-protocol accessory session as an OBD connection, moving raw adapter
/// bytes over a native input and output stream pair.
/// </summary>
public class MFIBluetoothConnection : IBluetoothConnection, IOBDConnection, IDisposable
{
    bool keepAlive;
    bool noDelay;
    bool connected;
    protected NSInputStream inStream;
    protected NSOutputStream outStream;
    /// <summary>
    /// Volatile because stream events arrive on the delegate's callback thread while readers poll
    /// these flags from other threads.
    /// </summary>
    protected volatile bool outStreamOpened;
    protected volatile bool inStreamOpened;
    NSInputStreamBuffer inBuffer;
    string serialNumber;
    int _connectionTimeoutSeconds;

    NSObject disconnectNotificationToken;

    public MFIBluetoothConnection()
    {
        // Until a caller sets it, an accessory gets this long to open its streams.
        _connectionTimeoutSeconds = 5;
    }

    public bool KeepAlive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            keepAlive = value;
        }
    }

    public bool NoDelay
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            noDelay = value;
        }
    }

    public bool Connected
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        protected set;

        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void InStream_OnEvent(object sender, NSStreamEventArgs e)
    {
        // Set by OpenCompleted, cleared by an error or the end of the stream; the bytes and space
        // events between leave it as it is.
        if (e.StreamEvent is NSStreamEvent.OpenCompleted or NSStreamEvent.ErrorOccurred or NSStreamEvent.EndEncountered)
            inStreamOpened = e.StreamEvent == NSStreamEvent.OpenCompleted;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OutStream_OnEvent(object sender, NSStreamEventArgs e)
    {
        // Same rule as the input side.
        if (e.StreamEvent is NSStreamEvent.OpenCompleted or NSStreamEvent.ErrorOccurred or NSStreamEvent.EndEncountered)
            outStreamOpened = e.StreamEvent == NSStreamEvent.OpenCompleted;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Disconect()
    {
        if (disconnectNotificationToken != null)
        {
            NSNotificationCenter.DefaultCenter.RemoveObserver(disconnectNotificationToken);
            disconnectNotificationToken = null;
        }
        inBuffer?.Stop();
        inStream?.Close();
        outStream?.Close();
        inStreamOpened = outStreamOpened = false;
        Connected = false;
    }

    public bool NeedFlush
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    public int ConnectionTimeoutSeconds
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            _connectionTimeoutSeconds = value;
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SubscribeOnDisconnectEvents()
    {
        EAAccessoryManager.SharedAccessoryManager.RegisterForLocalNotifications();
        disconnectNotificationToken = NSNotificationCenter.DefaultCenter.AddObserver(EAAccessoryManager.DidDisconnectNotification, OnDidDisconnect);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDidDisconnect(NSNotification notification)
    {
        // Any accessory's disconnect is posted; the link ends when its own accessory is gone.
        if (!EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories.Any(a => a.SerialNumber == serialNumber))
            Disconect();
    }

    /// <summary>
    /// Opens a session with the connected accessory of that serial number over the first protocol
    /// it names; false when there is no such accessory or its streams do not open in time.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task<bool> ConnectAsync(string serialNumber, PCLDebugStream debugStream = null)
    {
        this.serialNumber = serialNumber;
        var accessory = EAAccessoryManager.SharedAccessoryManager.ConnectedAccessories.FirstOrDefault(a => a.SerialNumber == serialNumber);
        var protocol = accessory?.ProtocolStrings.FirstOrDefault();
        if (protocol == null)
            return false;

        var session = new EASession(accessory, protocol);
        inStream = session.InputStream;
        outStream = session.OutputStream;
        var inDelegate = new MyNSStreamDelegate();
        inDelegate.OnEvent += InStream_OnEvent;
        inStream.Delegate = inDelegate;
        var outDelegate = new MyNSStreamDelegate();
        outDelegate.OnEvent += OutStream_OnEvent;
        outStream.Delegate = outDelegate;
        inStream.Schedule(NSRunLoop.Main, NSRunLoopMode.Default);
        outStream.Schedule(NSRunLoop.Main, NSRunLoopMode.Default);
        inStream.Open();
        outStream.Open();

        var until = DateTime.UtcNow.AddSeconds(_connectionTimeoutSeconds);
        while (!inStreamOpened || !outStreamOpened)
        {
            if (DateTime.UtcNow > until)
            {
                Disconect();
                return false;
            }
            await Task.Delay(10);
        }

        inBuffer = new NSInputStreamBuffer(inStream);
        inBuffer.Start();
        SubscribeOnDisconnectEvents();
        Connected = true;
        return true;
    }

    /// <summary>
    /// Opens the accessory of the last serial number again.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task ConnectAsync()
    {
        await ConnectAsync(serialNumber);
    }

    /// <summary>
    /// Yields an empty array instead of null, so callers can check Length without a null test.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public async ValueTask<byte[]> ReceiveAsync(CancellationToken token, int millisecondsTimeout)
    {
        // Takes the next chunk read off the input stream, waiting for one until the timeout passes
        // or the token is cancelled.
        var until = DateTime.UtcNow.AddMilliseconds(millisecondsTimeout);
        while (true)
        {
            var bytes = inBuffer?.Read() ?? Array.Empty<byte>();
            if (bytes.Length > 0 || DateTime.UtcNow > until || token.IsCancellationRequested)
                return bytes;
            await Task.Delay(10);
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task SendAsync(byte[] data, CancellationToken token, int millisecondsTimeout)
    {
        // Waits up to the timeout for room in the output stream; the data is dropped without error
        // when there is no stream or the room never comes.
        var until = DateTime.UtcNow.AddMilliseconds(millisecondsTimeout);
        while (outStream != null && !outStream.HasSpaceAvailable())
        {
            if (DateTime.UtcNow > until || token.IsCancellationRequested)
                return;
            await Task.Delay(10);
        }
        outStream?.Write(data, (nuint)data.Length);
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {
        Disconect();
    }
}

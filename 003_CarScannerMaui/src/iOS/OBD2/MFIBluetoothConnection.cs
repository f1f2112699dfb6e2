using System;
using System.Threading.Tasks;
using ExternalAccessory;
using Foundation;
using CarScannerMaui.OBD2;
using CarScannerMaui.Bluetooth2;
using MessageUI;
using CoreLocation;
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
    }

    public bool KeepAlive
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
        }
    }

    public bool NoDelay
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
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
        // The flag is overwritten on every stream event, so it is true only while the latest event
        // was OpenCompleted; a later HasBytesAvailable or error event clears it.
        inStreamOpened = e.StreamEvent == NSStreamEvent.OpenCompleted;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OutStream_OnEvent(object sender, NSStreamEventArgs e)
    {
        // Same rule as the input side: any event after OpenCompleted resets the flag to false.
        outStreamOpened = e.StreamEvent == NSStreamEvent.OpenCompleted;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Disconect()
    {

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
        }
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void SubscribeOnDisconnectEvents()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    void OnDidDisconnect(NSNotification notification)
    {
    }

    /// <summary>
    /// Returns false without opening anything, so callers must treat false as no session rather
    /// than as an error to retry immediately.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task<bool> ConnectAsync(string serialNumber, PCLDebugStream debugStream = null)
    {
        return false;
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task ConnectAsync()
    {
    }

    /// <summary>
    /// Yields an empty array instead of null, so callers can check Length without a null test.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public async ValueTask<byte[]> ReceiveAsync(CancellationToken token, int millisecondsTimeout)
    {
        return Array.Empty<byte>();
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public async Task SendAsync(byte[] data, CancellationToken token, int millisecondsTimeout)
    {

    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Dispose()
    {

    }
}

/*
 * Buffers data from an accessory's input stream as byte-array chunks in a concurrent queue.
 * MFIBluetoothConnection starts it only after both streams report open, and stops it when
 * disconnecting.
 */
using System.Collections.Concurrent;
using Foundation;
using System.Net.Sockets;
using System.Runtime.CompilerServices;

namespace CarScannerMaui.iOS.OBD2;

class NSInputStreamBuffer
{
    NSInputStream inputStream;
	ConcurrentQueue<byte[]> queue;
	bool started;

	byte[] buffer;
	byte[] emptyBytes;

    [MethodImpl(MethodImplOptions.NoInlining)]
    public NSInputStreamBuffer(NSInputStream inStream)
	{
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Start()
	{
	}

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void ReadLoop()
    {
    }

    [MethodImpl(MethodImplOptions.NoInlining)]
    public void Stop()
    {
    }
}

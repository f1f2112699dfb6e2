using CoreFoundation;
using Foundation;
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace CarScannerMaui.iOS.OBD2
{
    // Implements a common buffering pattern for stream input
    // Data is read off the stream whenever available and stored in a buffer
    // The data must then be read by some other source and the buffer cleared
    // This will not preserve all data read off the stream but including all these
    // in a single class will significantly complicate syncronization and
    // hava a major workon the main system (e.g. memory usage goes up faster)
    // Currently wrapping this as not all data is being sent via the stream

    internal class NSInputStreamBuffer
    {
        NSInputStream inputStream;
        ConcurrentQueue<byte[]> queue;
        bool started;
        byte[] buffer;
        byte[] emptyBytes;
        public NSInputStreamBuffer(NSInputStream inStream)
        {
            inputStream = inStream;
            queue = new ConcurrentQueue<byte[]>();
            started = false;
            // Each read takes at most 4096 bytes, so larger arrivals span several queue entries.
            buffer = new byte[4096];
            emptyBytes = new byte[] { };
        }

        public void Start()
        {
            if (started)
            {
                return;
            }
            // The loop starts asynchronously, so started only becomes true after Start has
            // returned.
            NSRunLoop.Main.BeginInvokeOnMainThread(() =>
            {
                Task.Run(() =>
                {
                    started = true;
                    ReadLoop();
                });
            });
        }

        public void ReadLoop()
        {
            if (started)
            {
                // Each read runs on a background task and then queues the next one; clearing
                // started or reaching the end of the stream ends the chain at the next pass.
                Task.Run(() =>
                {
                    var len = inputStream.Read(buffer, (nuint)buffer.Length);
                    // Read gives -1 on error and 0 when nothing was read; neither is queued.
                    if (len > 0)
                    {
                        // Copies only the bytes read because buffer is reused; a 12-byte read
                        // enqueues a 12-byte array.
                        byte[] b = new byte[len];
                        Array.Copy(buffer, b, len);
                        queue.Enqueue(b);
                    }
                    else if (inputStream.Status == NSStreamStatus.AtEnd)
                    {
                        return;
                    }
                    ReadLoop();
                });
            }
        }

        /// <summary>
        /// Takes the oldest chunk read off the stream, or an empty array when none waits.
        /// </summary>
        public byte[] Read()
        {
            return queue.TryDequeue(out var bytes) ? bytes : emptyBytes;
        }

        public void Stop()
        {
            started = false;
            SpinWait.SpinUntil(() => emptyBytes.Length == 0);
        }
    }
}

/*
 * Defines the iOS TCP connection type for the OBD2 interface. It holds TcpClient and NetworkStream
 * fields and settable option properties, and its constructor and Disconect do no work.
 */
#nullable disable
using System.Diagnostics;
using System.Net.Sockets;
using CarScannerMaui.OBD2;
using Debug = System.Diagnostics.Debug;

namespace CarScannerMaui.iOS.OBD2
{
    public class TCPConnection : ITCPConnection
    {
        private TcpClient client;
        private NetworkStream netStream;

        private bool keepAlive, noDelay, connected, bind;

        public bool KeepAlive { set; get; }
        public bool NoDelay { set; get; }
        public bool Connected { private set; get; }
        public bool NeedFlush { get; }
        public bool Bind { set; get; }

        public TCPConnection()
        {

        }

        public void Disconect()
        {

        }
    }
}

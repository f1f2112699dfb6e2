/*
 * Provides a plain IPv4 TCP link over System.Net sockets. Open parses "ip:port" and connects a
 * TcpClient, and its NetworkStream then serves Read and Write. KeepAlive, NoDelay and Bind take
 * effect only when Open creates the socket. After Disconect, Read and Write do nothing until the
 * next Open.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using CarScannerMaui.OBD2;
using Plugin.BLE.Abstractions.Contracts;
using System.Net;
using System.Net.Sockets;

namespace CarScannerMaui.iOS.OBD2;

public partial class TCPConnection : ITCPConnection
{
    TcpClient client;
    NetworkStream netStream;

    bool connected;
    bool bind;
    bool keepAlive;
    bool noDelay;

    public TCPConnection()
    {
    }

    public bool KeepAlive { set => keepAlive = value; }
    public bool NoDelay { set => noDelay = value; }
    public bool Connected { get => connected; private set => connected = value; }
    public bool NeedFlush { get; }
    public bool Bind { set => bind = value; }

    public void Disconect()
    {
        Connected = false;
        netStream?.Dispose();
        netStream = null;
        client?.Dispose();
        client = null;
    }

    public Task Flush()
    {
        return Task.CompletedTask;
    }

    public async Task<bool> Open(string server_port, PCLDebugStream debugStream)
    {
        //(from android):
        // format ip:port (10.0.0.15:35000)
        try
        {
            // A malformed address, a non-numeric port or a failed connect all end in the catch
            // below, and the method returns false instead of throwing.
            string[] ap = AddressSplitter.ParseIpv4AddressWithPort(server_port);
            String ip = ap[0];
            String port = ap[1];

            await StartTCPConnection(ip, port);

            return true;
        }
        catch (Exception e)
        {
            Debug.WriteLine(e.StackTrace);
            return false;
        }
    }

    async Task StartTCPConnection(string ip, string port)
    {
        client = new TcpClient(AddressFamily.InterNetwork);
        client.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.KeepAlive, keepAlive);
        client.NoDelay = noDelay;
        // IPAddress.Any with port 0 lets the OS choose the local address and port.
        if (bind)
            client.Client.Bind(new IPEndPoint(IPAddress.Any, 0));

        await client.ConnectAsync(ip, int.Parse(port));
        netStream = client.GetStream();
        Connected = true;
    }

    public async ValueTask<byte[]> Read()
    {
        // Reads only when bytes are already waiting, so polling never blocks. At most 500 bytes
        // are returned per call, and any remainder is left for the next one. With nothing waiting,
        // the result is an empty array.
        if (netStream is not null && netStream.DataAvailable)
        {
            byte[] buffer = new byte[500];
            int len = 0;

            len = await netStream.ReadAsync(buffer, 0, buffer.Length);

            if (len > 0)
            {
                byte[] b = new byte[len];
                Array.Copy(buffer, b, len);
                return b;
            }
        }

        return Array.Empty<byte>();
    }

    public async Task Write(byte[] data)
    {
        if (netStream is not null && netStream.CanWrite)
            await netStream.WriteAsync(data, 0, data.Length);
    }
}

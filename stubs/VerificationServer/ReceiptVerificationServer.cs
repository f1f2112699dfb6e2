// Stand-in for the receipt verification server, which can't be had: an HTTP server on 127.0.0.1 that
// refuses every receipt (403 Forbidden) unless a test's own call sets Accepts. Accepting, it reads the
// posted receipt ({"receipt": base64 of the store's receipt}) and answers what the receipt says.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.Json;

namespace VerificationServer;

public sealed class ReceiptVerificationServer : IDisposable
{
	readonly HttpListener listener = new();

	public ReceiptVerificationServer()
	{
		var probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		Address = $"http://127.0.0.1:{port}";
		listener.Prefixes.Add(Address + "/");
		listener.Start();
		_ = Task.Run(Serve);
	}

	/// <summary>The server's address, for the app's setting.</summary>
	public string Address { get; }

	/// <summary>False until a test's own call: every receipt is refused.</summary>
	public bool Accepts { get; set; }

	async Task Serve()
	{
		while (listener.IsListening)
		{
			HttpListenerContext context;
			try { context = await listener.GetContextAsync(); }
			catch (Exception) { return; }
			using var response = context.Response;
			// Each answer ends its connection, so the app's next post never meets a closed one.
			response.KeepAlive = false;
			if (!Accepts)
			{
				response.StatusCode = (int)HttpStatusCode.Forbidden;
				continue;
			}
			using var body = JsonDocument.Parse(context.Request.InputStream);
			var receiptText = Encoding.UTF8.GetString(Convert.FromBase64String(body.RootElement.GetProperty("receipt").GetString()!));
			using var receipt = JsonDocument.Parse(receiptText);
			var data = JsonSerializer.Serialize(new
			{
				bundleId = receipt.RootElement.GetProperty("bundleId").GetString(),
				productId = receipt.RootElement.GetProperty("productIds").EnumerateArray().LastOrDefault().ToString(),
				expirationDate = 0,
			});
			var answer = Encoding.UTF8.GetBytes(JsonSerializer.Serialize(new { Data = data, Signature = 0 }));
			response.ContentType = "application/json";
			await response.OutputStream.WriteAsync(answer);
		}
	}

	public void Dispose() => listener.Close();
}

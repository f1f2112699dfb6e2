// Stand-in for the iOS SDK's Network namespace: a Bonjour browser. This host has no Bonjour service, so
// a started browser finds nothing; on iOS, starting it is what asks for local network access.
using CoreFoundation;
using Foundation;

namespace Network;

public class NWParameters : NSObject { }

public class NWBrowserDescriptor : NSObject
{
	NWBrowserDescriptor(string type, string? domain) { Type = type; Domain = domain; }

	public string Type { get; }

	public string? Domain { get; }

	public static NWBrowserDescriptor CreateBonjourService(string type, string? domain) => new(type, domain);
}

public class NWBrowser : NSObject
{
	public NWBrowser(NWBrowserDescriptor descriptor, NWParameters parameters) { Descriptor = descriptor; }

	public NWBrowserDescriptor Descriptor { get; }

	public DispatchQueue? Queue { get; private set; }

	public bool Started { get; private set; }

	public void SetDispatchQueue(DispatchQueue queue) => Queue = queue;

	public void Start() => Started = true;

	public void Cancel() => Started = false;
}

// Stand-in for the iOS SDK's Security namespace: the keychain, in memory for the process.
using Foundation;

namespace Security;

public enum SecKind { GenericPassword, InternetPassword, Certificate, Key, Identity }

public enum SecStatusCode { Success = 0, Param = -50, DuplicateItem = -25299, ItemNotFound = -25300 }

public class SecRecord : NSObject
{
	public SecRecord(SecKind kind) { Kind = kind; }

	public SecKind Kind { get; }
	public string? Service { get; set; }
	public string? Account { get; set; }
	public NSData? ValueData { get; set; }
}

public static class SecKeyChain
{
	static readonly Dictionary<(SecKind, string?, string?), NSData?> items = new();

	public static SecRecord? QueryAsRecord(SecRecord query, out SecStatusCode result)
	{
		lock (items)
		{
			if (!items.TryGetValue((query.Kind, query.Service, query.Account), out var data))
			{
				result = SecStatusCode.ItemNotFound;
				return null;
			}
			result = SecStatusCode.Success;
			return new SecRecord(query.Kind) { Service = query.Service, Account = query.Account, ValueData = data };
		}
	}

	public static SecStatusCode Add(SecRecord record)
	{
		lock (items)
			return items.TryAdd((record.Kind, record.Service, record.Account), record.ValueData) ? SecStatusCode.Success : SecStatusCode.DuplicateItem;
	}
}

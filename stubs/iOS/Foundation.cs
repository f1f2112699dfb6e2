// Stand-in for the iOS SDK's Foundation namespace: objects, strings, notifications, the app bundle
// (its Info.plist is read from the program's folder) and the attributes the bindings carry.
using System.Xml.Linq;
using CoreFoundation;

namespace Foundation;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public sealed class RegisterAttribute : Attribute
{
	public RegisterAttribute() { }
	public RegisterAttribute(string name) { Name = name; }
	public RegisterAttribute(string name, bool isWrapper) { Name = name; IsWrapper = isWrapper; }
	public string? Name { get; set; }
	public bool IsWrapper { get; set; }
}

public class NSObject : IDisposable
{
	public NSObject() { }

	public virtual void InvokeOnMainThread(Action action) => DispatchQueue.MainQueue.DispatchSync(action);

	public virtual void BeginInvokeOnMainThread(Action action) => DispatchQueue.MainQueue.DispatchAsync(action);

	public static void InvokeInBackground(Action action) => ThreadPool.QueueUserWorkItem(_ => action());

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing) { }
}

public class NSString : NSObject
{
	readonly string value;

	public NSString(string value) { this.value = value; }

	public override string ToString() => value;

	public override bool Equals(object? obj) => obj is NSString other && other.value == value;

	public override int GetHashCode() => value.GetHashCode();

	public static implicit operator string(NSString s) => s.value;

	public static explicit operator NSString(string s) => new(s);
}

public class NSNumber : NSObject
{
	readonly double value;

	public NSNumber(double value) { this.value = value; }

	public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
}

public class NSArray : NSObject
{
	public NSArray(params NSObject[] items) { Items = items; }

	public NSObject[] Items { get; }
}

public class NSDictionary : NSObject
{
	protected readonly Dictionary<NSObject, NSObject> items = new();

	public NSDictionary() { }

	public NSObject? this[NSObject key] => items.TryGetValue(key, out var value) ? value : null;

	public NSObject? ObjectForKey(NSObject key) => this[key];

	public int Count => items.Count;

	/// <summary>Reads an XML property list dictionary.</summary>
	internal static NSDictionary FromPlist(XElement dict)
	{
		var result = new NSDictionary();
		var children = dict.Elements().ToList();
		for (int i = 0; i + 1 < children.Count; i += 2)
			result.items[new NSString(children[i].Value)] = FromPlistValue(children[i + 1]);
		return result;
	}

	static NSObject FromPlistValue(XElement value) => value.Name.LocalName switch
	{
		"dict" => FromPlist(value),
		"array" => new NSArray(value.Elements().Select(FromPlistValue).ToArray()),
		"integer" or "real" => new NSNumber(double.Parse(value.Value, System.Globalization.CultureInfo.InvariantCulture)),
		"true" => new NSNumber(1),
		"false" => new NSNumber(0),
		_ => new NSString(value.Value),
	};
}

public class NSException : Exception
{
	public NSException(string name, string reason) : base(reason) { Name = name; Reason = reason; }

	public string Name { get; }

	public string Reason { get; }
}

public class NSError : NSObject
{
	public NSError(NSString domain, nint code) { Domain = domain; Code = code; }

	public static NSError FromDomain(NSString domain, nint code) => new(domain, code);

	public string Domain { get; }

	public nint Code { get; }

	public virtual string LocalizedDescription => $"{Domain} error {Code}";

	public override string ToString() => LocalizedDescription;
}

public class NSNotification : NSObject
{
	public NSNotification(NSString name, NSObject? obj) { Name = name; Object = obj; }

	public string Name { get; }

	public NSObject? Object { get; }
}

public class NSNotificationCenter : NSObject
{
	sealed class Observer : NSObject
	{
		public required NSString Name { get; init; }
		public required Action<NSNotification> Handler { get; init; }
	}

	readonly List<Observer> observers = new();

	public static NSNotificationCenter DefaultCenter { get; } = new();

	/// <summary>Adds an observer for the notification name; the returned token removes it.</summary>
	public NSObject AddObserver(NSString aName, Action<NSNotification> notify, NSObject? fromObject = null)
	{
		var observer = new Observer { Name = aName, Handler = notify };
		lock (observers)
			observers.Add(observer);
		return observer;
	}

	public void RemoveObserver(NSObject observer)
	{
		lock (observers)
			observers.Remove((Observer)observer);
	}

	/// <summary>Delivers the notification to each observer of its name, on the posting thread.</summary>
	public void PostNotificationName(string aName, NSObject? anObject)
	{
		Observer[] matching;
		lock (observers)
			matching = observers.Where(o => o.Name == aName).ToArray();
		var notification = new NSNotification(new NSString(aName), anObject);
		foreach (var observer in matching)
			observer.Handler(notification);
	}
}

public class NSBundle : NSObject
{
	NSDictionary? infoDictionary;

	NSBundle(string path) { BundlePath = path; }

	/// <summary>The app's bundle: the program's folder, holding its Info.plist and resources.</summary>
	public static NSBundle MainBundle { get; } = new(AppContext.BaseDirectory);

	public string BundlePath { get; }

	public NSDictionary InfoDictionary => infoDictionary ??= ReadInfoPlist();

	public NSObject? ObjectForInfoDictionary(string key) => InfoDictionary[new NSString(key)];

	NSDictionary ReadInfoPlist()
	{
		var path = Path.Combine(BundlePath, "Info.plist");
		if (!File.Exists(path))
			return new NSDictionary();
		return NSDictionary.FromPlist(XDocument.Load(path).Root!.Element("dict")!);
	}
}

public class NSSet : NSObject
{
	readonly NSObject[] items;

	public NSSet(params NSObject[] objs) { items = objs.Distinct().ToArray(); }

	public nuint Count => (nuint)items.Length;

	public NSObject? AnyObject => items.FirstOrDefault();

	public bool Contains(NSObject obj) => items.Contains(obj);
}

public class NSAttributedString : NSObject
{
	public NSAttributedString(string str, UIKit.UIFont? font = null, UIKit.UIColor? foregroundColor = null) { Value = str; }

	public string Value { get; }
}

public enum NSRunLoopMode { Default, Common, EventTracking }

/// <summary>The main run loop is the main queue; the display links added to it fire there.</summary>
public class NSRunLoop : NSObject
{
	public static NSRunLoop Main { get; } = new();
}

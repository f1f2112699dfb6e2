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

public class NSObject : IDisposable, ObjCRuntime.INativeObject
{
	public NSObject() { IsDirectBinding = GetType().GetCustomAttributes(typeof(RegisterAttribute), false) is [RegisterAttribute { IsWrapper: true }]; }

	protected NSObject(NSObjectFlag x) : this() { }

	protected internal NSObject(ObjCRuntime.NativeHandle handle) : this() { Handle = handle; }

	/// <summary>The native object's handle: zero for an object made here, which has none.</summary>
	public ObjCRuntime.NativeHandle Handle { get; private set; }

	/// <summary>True for a binding's own class; a managed subclass sends to its native superclass.</summary>
	protected internal bool IsDirectBinding { get; set; }

	public ObjCRuntime.NativeHandle SuperHandle => throw new PlatformNotSupportedException($"No Objective-C superclass of {GetType()} to send to: there is no Objective-C runtime here");

	protected void InitializeHandle(ObjCRuntime.NativeHandle handle, string initSelector) =>
		Handle = handle != ObjCRuntime.NativeHandle.Zero ? handle : throw new InvalidOperationException($"The native '{initSelector}' of {GetType()} returned nil");

	public virtual void InvokeOnMainThread(Action action) => DispatchQueue.MainQueue.DispatchSync(action);

	public virtual void BeginInvokeOnMainThread(Action action) => DispatchQueue.MainQueue.DispatchAsync(action);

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

	/// <summary>No Objective-C string can be made here: the text is put in native memory as UTF-8.</summary>
	public static ObjCRuntime.NativeHandle CreateNative(string? str) => str is null ? IntPtr.Zero : System.Runtime.InteropServices.Marshal.StringToCoTaskMemUTF8(str);

	public static void ReleaseNative(ObjCRuntime.NativeHandle handle) => System.Runtime.InteropServices.Marshal.FreeCoTaskMem(handle);
}

public partial class NSNumber : NSObject
{
	readonly double value;

	public NSNumber(double value) { this.value = value; }

	public override string ToString() => value.ToString(System.Globalization.CultureInfo.InvariantCulture);
}

public class NSArray : NSObject
{
	public NSArray(params NSObject[] items) { Items = items; }

	public NSObject[] Items { get; }

	public static NSArray FromNSObjects(params NSObject[] items) => new(items);

	public static NSArray FromStrings(params string[] items) => new(items.Select(s => (NSObject)new NSString(s)).ToArray());
}

public class NSDictionary : NSObject
{
	protected readonly Dictionary<NSObject, NSObject> items = new();

	public NSDictionary() { }

	public NSDictionary(NSObject key, NSObject value) { items[key] = value; }

	public NSObject? this[NSObject key] => items.TryGetValue(key, out var value) ? value : null;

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

public class NSErrorException : Exception
{
	public NSErrorException(NSError error) : base(error.LocalizedDescription) { Error = error; }

	public NSError Error { get; }
}

public class NSNotification : NSObject
{
	public NSNotification(NSString name, NSObject? obj) { Name = name; Object = obj; }

	public string Name { get; }

	public NSObject? Object { get; }

	public NSDictionary? UserInfo { get; init; }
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
	public void PostNotificationName(string aName, NSObject? anObject) =>
		PostNotification(new NSNotification(new NSString(aName), anObject));

	public void PostNotification(NSNotification notification)
	{
		Observer[] matching;
		lock (observers)
			matching = observers.Where(o => o.Name == notification.Name).ToArray();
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

	/// <summary>A resource shipped in the bundle's folder, or null.</summary>
	public NSUrl? GetUrlForResource(string name, string? ext)
	{
		var path = Path.Combine(BundlePath, string.IsNullOrEmpty(ext) ? name : name + "." + ext);
		return File.Exists(path) ? new NSUrl(path, false) : null;
	}

	public string? BundleIdentifier => ObjectForInfoDictionary("CFBundleIdentifier")?.ToString();

	/// <summary>Where the store keeps the app's receipt: a folder of this run, empty until the store writes one.</summary>
	public NSUrl AppStoreReceiptUrl { get; } = new(Path.Combine(Path.GetTempPath(), $"StoreKit-{Environment.ProcessId}", "receipt"), false);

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

	public static NSSet MakeNSObjectSet<T>(T[] objs) where T : NSObject => new(objs);

	public T[] ToArray<T>() where T : NSObject => items.OfType<T>().ToArray();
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

// What the bindings (001, 004) use.
public sealed class NSObjectFlag
{
	public static readonly NSObjectFlag Empty = null!;

	NSObjectFlag() { }
}

public interface INSCopying { }

public class NSCoder : NSObject { }

public class NSValue : NSObject { }

public class NSDictionary<TKey, TValue> : NSDictionary { }

public class You_Should_Not_Call_base_In_This_Method : Exception { }

[AttributeUsage(AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property)]
public sealed class ExportAttribute : Attribute
{
	public ExportAttribute(string selector) { Selector = selector; }
	public ExportAttribute(string selector, ObjCRuntime.ArgumentSemantic semantic) { Selector = selector; ArgumentSemantic = semantic; }
	public string Selector { get; }
	public ObjCRuntime.ArgumentSemantic ArgumentSemantic { get; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public sealed class ProtocolAttribute : Attribute
{
	public string? Name { get; set; }
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface)]
public sealed class ModelAttribute : Attribute
{
	public bool AutoGeneratedName { get; set; }
}

[AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
public sealed class FieldAttribute : Attribute
{
	public FieldAttribute(string symbolName, string libraryName) { SymbolName = symbolName; LibraryName = libraryName; }
	public string SymbolName { get; }
	public string LibraryName { get; }
}

[AttributeUsage(AttributeTargets.Interface, AllowMultiple = true)]
public sealed class ProtocolMemberAttribute : Attribute
{
	public bool IsRequired { get; set; }
	public bool IsProperty { get; set; }
	public bool IsStatic { get; set; }
	public string? Name { get; set; }
	public string? Selector { get; set; }
	public Type? PropertyType { get; set; }
	public string? GetterSelector { get; set; }
	public string? SetterSelector { get; set; }
	public ObjCRuntime.ArgumentSemantic ArgumentSemantic { get; set; }
}

// --- Device services: URLs and data, user defaults, the iCloud key-value store, process info ---

[AttributeUsage(AttributeTargets.All)]
public sealed class PreserveAttribute : Attribute
{
	public bool AllMembers { get; set; }
	public bool Conditional { get; set; }
}

public class NSUrl : NSObject
{
	public NSUrl(string urlString) { AbsoluteString = urlString; }

	public NSUrl(string path, bool isDir) { AbsoluteString = "file://" + path; Path = path; }

	public string AbsoluteString { get; }

	public string? Path { get; }

	public string PathExtension => System.IO.Path.GetExtension(Path ?? AbsoluteString).TrimStart('.');

	public override string ToString() => AbsoluteString;
}

/// <summary>Bytes in memory.</summary>
public class NSData : NSObject
{
	public NSData(byte[] bytes) { Bytes = bytes; }

	public byte[] Bytes { get; }

	public static NSData FromString(string s) => new(System.Text.Encoding.UTF8.GetBytes(s));

	public static NSData FromArray(byte[] buffer) => new((byte[])buffer.Clone());

	public nuint Length => (nuint)Bytes.Length;

	public byte[] ToArray() => (byte[])Bytes.Clone();

	public static NSData? FromFile(string path) => File.Exists(path) ? new(File.ReadAllBytes(path)) : null;

	public Stream AsStream() => new MemoryStream(Bytes, false);

	public bool Save(NSUrl url, bool atomically)
	{
		File.WriteAllBytes(url.Path!, Bytes);
		return true;
	}

	public override string ToString() => System.Text.Encoding.UTF8.GetString(Bytes);
}

public class NSDate : NSObject
{
	readonly DateTime utc;

	NSDate(DateTime utc) { this.utc = utc; }

	public static NSDate Now => new(DateTime.UtcNow);

	public static explicit operator DateTime(NSDate d) => d.utc;

	public static explicit operator NSDate(DateTime d) => new(d.ToUniversalTime());
}

public partial class NSNumber
{
	public static NSNumber FromBoolean(bool value) => new(value ? 1 : 0);

	public static NSNumber FromInt64(long value) => new(value);

	public static NSNumber FromDouble(double value) => new(value);
}

[Flags]
public enum NSKeyValueObservingOptions { New = 1, Old = 2, OldNew = 3, Initial = 4, Prior = 8 }

public class NSObservedChange
{
	public NSObservedChange(NSObject? newValue) { NewValue = newValue; }

	public NSObject? NewValue { get; }
}

/// <summary>The app's user defaults, in memory; observers of a key hear each value set for it.</summary>
public class NSUserDefaults : NSObject
{
	readonly Dictionary<string, NSObject> values = new();
	readonly List<(string Key, Action<NSObservedChange> Handler)> observers = new();

	public static NSUserDefaults StandardUserDefaults { get; } = new();

	public void SetString(string value, string defaultName) => this[defaultName] = new NSString(value);

	public string? StringForKey(string defaultName) => this[defaultName]?.ToString();

	public bool Synchronize() => true;

	public IDisposable AddObserver(NSString key, NSKeyValueObservingOptions options, Action<NSObservedChange> observer)
	{
		var entry = (key.ToString(), observer);
		lock (observers)
			observers.Add(entry);
		return new Observation(() => { lock (observers) observers.Remove(entry); });
	}

	public NSObject? this[string key]
	{
		get { lock (values) return values.TryGetValue(key, out var v) ? v : null; }
		set
		{
			lock (values)
				values[key] = value!;
			Action<NSObservedChange>[] matching;
			lock (observers)
				matching = observers.Where(o => o.Key == key).Select(o => o.Handler).ToArray();
			foreach (var handler in matching)
				handler(new NSObservedChange(value));
		}
	}

	sealed class Observation(Action remove) : IDisposable
	{
		public void Dispose() => remove();
	}
}

/// <summary>The iCloud key-value store, in memory. ChangeExternally is the host's part: another device's edit.</summary>
public class NSUbiquitousKeyValueStore : NSObject
{
	public static readonly NSString DidChangeExternallyNotification = new("NSUbiquitousKeyValueStoreDidChangeExternallyNotification");
	public static readonly NSString ChangedKeysKey = new("NSUbiquitousKeyValueStoreChangedKeysKey");

	readonly Dictionary<string, NSObject> values = new();

	public static NSUbiquitousKeyValueStore DefaultStore { get; } = new();

	public NSObject? this[string key]
	{
		get { lock (values) return values.TryGetValue(key, out var v) ? v : null; }
		set { lock (values) values[key] = value!; }
	}

	public bool Synchronize() => true;

	public void ChangeExternally(string key, NSObject value)
	{
		this[key] = value;
		NSNotificationCenter.DefaultCenter.PostNotification(new NSNotification(DidChangeExternallyNotification, this)
		{
			UserInfo = new NSDictionary(ChangedKeysKey, new NSArray(new NSString(key))),
		});
	}
}

public class NSProcessInfo : NSObject
{
	public static NSProcessInfo ProcessInfo { get; } = new();

	public bool IsiOSApplicationOnMac => OperatingSystem.IsMacOS();
}

// Streams: a stream reads and writes a socket of this machine; a stream scheduled on the main run loop
// reports its events on the main queue to its delegate's method exported as stream:handleEvent:, as
// the Objective-C runtime calls it.
[Flags]
public enum NSStreamEvent : ulong { None = 0, OpenCompleted = 1, HasBytesAvailable = 2, HasSpaceAvailable = 4, ErrorOccurred = 8, EndEncountered = 16 }

public enum NSStreamStatus : ulong { NotOpen, Opening, Open, Reading, Writing, AtEnd, Closed, Error }

public class NSStreamEventArgs : EventArgs
{
	public NSStreamEventArgs(NSStreamEvent streamEvent) { StreamEvent = streamEvent; }
	public NSStreamEvent StreamEvent { get; }
}

public class NSStreamDelegate : NSObject { }

public abstract class NSStream : NSObject
{
	protected readonly System.Net.Sockets.Socket socket;
	NSRunLoop? runLoop;

	protected NSStream(System.Net.Sockets.Socket socket) { this.socket = socket; }

	public NSStreamDelegate? Delegate { get; set; }

	public NSStreamStatus Status { get; protected set; }

	public void Schedule(NSRunLoop aRunLoop, NSRunLoopMode mode) => runLoop = aRunLoop;

	public void Open()
	{
		Status = NSStreamStatus.Open;
		Post(NSStreamEvent.OpenCompleted);
		if (this is NSOutputStream)
			Post(NSStreamEvent.HasSpaceAvailable);
	}

	/// <summary>Closes the stream and its socket (the pair's other stream with it).</summary>
	public void Close()
	{
		Status = NSStreamStatus.Closed;
		socket.Close();
	}

	/// <summary>True while open and the socket answers; a closed socket counts as no.</summary>
	protected bool Ready(Func<bool> check)
	{
		try { return Status == NSStreamStatus.Open && check(); }
		catch (Exception e) when (e is ObjectDisposedException or System.Net.Sockets.SocketException) { return false; }
	}

	void Post(NSStreamEvent streamEvent) => runLoop?.BeginInvokeOnMainThread(() =>
	{
		var handler = Delegate?.GetType().GetMethods().FirstOrDefault(m =>
			m.GetCustomAttributes(typeof(ExportAttribute), true).Cast<ExportAttribute>().Any(a => a.Selector == "stream:handleEvent:"));
		handler?.Invoke(Delegate, [this, streamEvent]);
	});
}

public class NSInputStream : NSStream
{
	internal NSInputStream(System.Net.Sockets.Socket socket) : base(socket) { }

	/// <summary>Reads what waits (blocking until a byte comes); 0 at the end, which the status then tells, -1 on an error.</summary>
	public nint Read(byte[] buffer, nuint len)
	{
		try
		{
			var read = socket.Receive(buffer, 0, (int)len, System.Net.Sockets.SocketFlags.None);
			if (read == 0)
				Status = NSStreamStatus.AtEnd;
			return read;
		}
		catch (Exception e) when (e is ObjectDisposedException or System.Net.Sockets.SocketException) { return -1; }
	}
}

public class NSOutputStream : NSStream
{
	internal NSOutputStream(System.Net.Sockets.Socket socket) : base(socket) { }

	public bool HasSpaceAvailable() => Ready(() => socket.Poll(0, System.Net.Sockets.SelectMode.SelectWrite));

	/// <summary>Writes the bytes; -1 on an error.</summary>
	public nint Write(byte[] buffer, nuint len)
	{
		try { return socket.Send(buffer, 0, (int)len, System.Net.Sockets.SocketFlags.None); }
		catch (Exception e) when (e is ObjectDisposedException or System.Net.Sockets.SocketException) { return -1; }
	}
}

public class NSPredicate : NSObject
{
	readonly string text;

	NSPredicate(string text) { this.text = text; }

	/// <summary>Keeps the format with its %@ arguments filled in, quoted.</summary>
	public static NSPredicate FromFormat(string predicateFormat, params NSObject[] arguments)
	{
		var parts = predicateFormat.Split("%@");
		var text = parts[0];
		for (int i = 1; i < parts.Length; i++)
			text += $"\"{arguments[i - 1]}\"" + parts[i];
		return new NSPredicate(text);
	}

	public override string ToString() => text;
}

// In-app purchase: prices and their formatting.
public class NSDecimalNumber : NSNumber
{
	public NSDecimalNumber(string value) : base(double.Parse(value, System.Globalization.CultureInfo.InvariantCulture)) { }
}

public enum NSNumberFormatterStyle { None, Decimal, Currency, Percent }

public class NSNumberFormatter : NSObject
{
	public NSNumberFormatterStyle NumberStyle { get; set; }

	/// <summary>Formats in the current locale, as a new formatter does.</summary>
	public string StringFromNumber(NSNumber number)
	{
		double value = double.Parse(number.ToString(), System.Globalization.CultureInfo.InvariantCulture);
		return NumberStyle == NSNumberFormatterStyle.Currency ? value.ToString("C", System.Globalization.CultureInfo.CurrentCulture) : value.ToString(System.Globalization.CultureInfo.CurrentCulture);
	}
}

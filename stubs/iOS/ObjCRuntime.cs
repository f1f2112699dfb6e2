// Stand-in for the iOS SDK's ObjCRuntime namespace (the Objective-C runtime bridge): only the members
// the project calls. There is no Objective-C runtime here; handles are plain numbers.
// A message send of the bindings goes to libobjc, which this machine lacks, so it fails plainly.
using Foundation;

namespace ObjCRuntime;

public enum MarshalObjectiveCExceptionMode { Default, UnwindManagedCode, ThrowManagedException, Abort, Disable }

public enum MarshalManagedExceptionMode { Default, UnwindNativeCode, ThrowObjectiveCException, Abort, Disable }

public class MarshalObjectiveCExceptionEventArgs : EventArgs
{
	public Foundation.NSException? Exception { get; set; }
	public MarshalObjectiveCExceptionMode ExceptionMode { get; set; }
}

public class MarshalManagedExceptionEventArgs : EventArgs
{
	public Exception? Exception { get; set; }
	public MarshalManagedExceptionMode ExceptionMode { get; set; }
}

public delegate void MarshalObjectiveCExceptionHandler(object sender, MarshalObjectiveCExceptionEventArgs args);
public delegate void MarshalManagedExceptionHandler(object sender, MarshalManagedExceptionEventArgs args);

public static class Runtime
{
	public static event MarshalObjectiveCExceptionHandler? MarshalObjectiveCException;
	public static event MarshalManagedExceptionHandler? MarshalManagedException;

	/// <summary>The host's part: an exception crossing from native code into managed code.</summary>
	public static void RaiseObjectiveCException(Foundation.NSException exception) =>
		MarshalObjectiveCException?.Invoke(typeof(Runtime), new MarshalObjectiveCExceptionEventArgs { Exception = exception });

	/// <summary>The host's part: a managed exception about to cross into native code.</summary>
	public static void RaiseManagedException(Exception exception) =>
		MarshalManagedException?.Invoke(typeof(Runtime), new MarshalManagedExceptionEventArgs { Exception = exception });
}

// The handles and lookups the bindings (001, 004) use.
public readonly struct NativeHandle : IEquatable<NativeHandle>
{
	readonly IntPtr handle;

	public NativeHandle(IntPtr handle) { this.handle = handle; }

	public static readonly NativeHandle Zero = default;

	public static implicit operator IntPtr(NativeHandle value) => value.handle;

	public static implicit operator NativeHandle(IntPtr value) => new(value);

	public static bool operator ==(NativeHandle a, NativeHandle b) => a.handle == b.handle;

	public static bool operator !=(NativeHandle a, NativeHandle b) => a.handle != b.handle;

	public bool Equals(NativeHandle other) => handle == other.handle;

	public override bool Equals(object? obj) => obj is NativeHandle other && Equals(other);

	public override int GetHashCode() => handle.GetHashCode();
}

public interface INativeObject
{
	NativeHandle Handle { get; }
}

public static class NativeObjectExtensions
{
	public static NativeHandle GetHandle(this INativeObject? self) => self is null ? NativeHandle.Zero : self.Handle;
}

/// <summary>Holds the handle of a native object that conforms to a protocol.</summary>
public abstract class BaseWrapper : INativeObject, IDisposable
{
	protected BaseWrapper(NativeHandle handle, bool owns) { Handle = handle; }

	public NativeHandle Handle { get; private set; }

	public void Dispose() => Handle = NativeHandle.Zero;
}

public interface IManagedRegistrar { }

public static class Selector
{
	static readonly Dictionary<string, IntPtr> selectors = new();

	/// <summary>As sel_registerName: one interned native name for each selector.</summary>
	public static NativeHandle GetHandle(string name)
	{
		lock (selectors)
		{
			if (!selectors.TryGetValue(name, out var handle))
				selectors[name] = handle = System.Runtime.InteropServices.Marshal.StringToHGlobalAnsi(name);
			return handle;
		}
	}
}

public static class Class
{
	/// <summary>As objc_getClass for a class that is not loaded: no Objective-C class is loaded here.</summary>
	public static NativeHandle GetHandle(string name) => NativeHandle.Zero;
}

public static class Dlfcn
{
	public static IntPtr dlopen(string? path, int mode) => path is null
		? System.Runtime.InteropServices.NativeLibrary.GetMainProgramHandle()
		: System.Runtime.InteropServices.NativeLibrary.TryLoad(path, out var handle) ? handle : IntPtr.Zero;

	public static NSString? GetStringConstant(IntPtr handle, string symbol)
	{
		if (!System.Runtime.InteropServices.NativeLibrary.TryGetExport(handle, symbol, out _))
			return null;
		throw new PlatformNotSupportedException($"{symbol} is an Objective-C string; there is no Objective-C runtime here");
	}

	public static nint GetNInt(IntPtr handle, string symbol) =>
		System.Runtime.InteropServices.NativeLibrary.TryGetExport(handle, symbol, out var address)
			? System.Runtime.InteropServices.Marshal.ReadIntPtr(address) : 0;
}

/// <summary>An Objective-C block: keeps its managed callback alive until disposed.</summary>
public struct BlockLiteral : IDisposable
{
	IntPtr context;

	public BlockLiteral(object context)
	{
		this.context = System.Runtime.InteropServices.GCHandle.ToIntPtr(System.Runtime.InteropServices.GCHandle.Alloc(context));
	}

	public void Dispose()
	{
		if (context != IntPtr.Zero)
			System.Runtime.InteropServices.GCHandle.FromIntPtr(context).Free();
		context = IntPtr.Zero;
	}
}

public enum ArgumentSemantic { Assign = 0, Copy = 1, Strong = 2, Weak = 3 }

[Flags]
public enum BindingImplOptions { GeneratedCode = 1, Optimizable = 2 }

[AttributeUsage(AttributeTargets.All)]
public sealed class BindingImplAttribute : Attribute
{
	public BindingImplAttribute(BindingImplOptions options) { Options = options; }
	public BindingImplOptions Options { get; }
}

[AttributeUsage(AttributeTargets.Enum)]
public sealed class NativeAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Constructor)]
public sealed class DesignatedInitializerAttribute : Attribute { }

[AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
public sealed class RequiredMemberAttribute : Attribute { }

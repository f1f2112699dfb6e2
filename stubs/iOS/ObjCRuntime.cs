// Stand-in for the iOS SDK's ObjCRuntime namespace (the Objective-C runtime bridge): only the members
// the project calls. There is no Objective-C runtime here; handles are plain numbers.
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

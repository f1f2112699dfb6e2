// Stand-in for the iOS SDK's UIKit namespace. UIApplication.Main does the host's part as iOS does:
// it creates the app delegate, finishes launching, connects the phone scene named in Info.plist,
// posts the lifecycle notifications and serves the main queue. What the phone would show is printed.
using System.Runtime.InteropServices;
using CoreAnimation;
using CoreFoundation;
using CoreGraphics;
using Foundation;

namespace UIKit;

public class UIResponder : NSObject
{
	public UIResponder() { }

	protected UIResponder(NSObjectFlag t) : base(t) { }

	protected internal UIResponder(ObjCRuntime.NativeHandle handle) : base(handle) { }

	public bool IsFirstResponder { get; private set; }

	public virtual bool ResignFirstResponder() { IsFirstResponder = false; return true; }

	public virtual bool BecomeFirstResponder() { IsFirstResponder = true; return true; }
}

public interface IUIApplicationDelegate
{
	bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions);
}

public class UIApplicationDelegate : UIResponder, IUIApplicationDelegate
{
	public virtual bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions) => true;
}

public partial class UIApplication : UIResponder
{
	public static readonly NSString DidBecomeActiveNotification = new("UIApplicationDidBecomeActiveNotification");
	public static readonly NSString WillResignActiveNotification = new("UIApplicationWillResignActiveNotification");
	public static readonly NSString DidEnterBackgroundNotification = new("UIApplicationDidEnterBackgroundNotification");
	public static readonly NSString WillEnterForegroundNotification = new("UIApplicationWillEnterForegroundNotification");

	static UIApplication? shared;

	public static UIApplication SharedApplication => shared ??= new UIApplication();

	public IUIApplicationDelegate? Delegate { get; set; }

	public List<UIScene> ConnectedScenes { get; } = new();

	/// <summary>Starts the app as iOS does and serves its main queue until SIGINT or SIGTERM.</summary>
	public static void Main(string[]? args, Type? principalClass, Type delegateClass)
	{
		var stop = new CancellationTokenSource();
		void End(PosixSignalContext context)
		{
			context.Cancel = true;
			DispatchQueue.MainQueue.DispatchAsync(() =>
			{
				Post(WillResignActiveNotification);
				Post(DidEnterBackgroundNotification);
				stop.Cancel();
			});
		}
		using var interrupt = PosixSignalRegistration.Create(PosixSignal.SIGINT, End);
		using var terminate = PosixSignalRegistration.Create(PosixSignal.SIGTERM, End);

		Microsoft.Maui.Dispatching.DispatcherProvider.SetCurrent(Microsoft.Maui.Dispatching.MainQueueDispatcher.Provider);
		DispatchQueue.MainQueue.DispatchAsync(() => Launch(delegateClass));
		DispatchQueue.ServeMainQueue(stop.Token);
	}

	static void Launch(Type delegateClass)
	{
		var app = SharedApplication;
		var appDelegate = (IUIApplicationDelegate)Activator.CreateInstance(delegateClass)!;
		app.Delegate = appDelegate;
		appDelegate.FinishedLaunching(app, new NSDictionary());
		ConnectScene("UIWindowSceneSessionRoleApplication");
		Post(DidBecomeActiveNotification);
	}

	/// <summary>Connects a scene of the role named in Info.plist's scene manifest to a new instance of its delegate class.</summary>
	public static UIScene ConnectScene(string role)
	{
		var delegateType = SceneDelegateType(role);
		var session = new UISceneSession(role);
		var scene = new UIWindowScene(session) { Delegate = (UIResponder)Activator.CreateInstance(delegateType)! };
		SharedApplication.ConnectedScenes.Add(scene);
		((IUISceneDelegate)scene.Delegate).WillConnect(scene, session, new UISceneConnectionOptions());
		return scene;
	}

	/// <summary>The class that Info.plist's scene manifest names as the delegate of the role's scenes.</summary>
	internal static Type SceneDelegateType(string role)
	{
		var manifest = (NSDictionary)NSBundle.MainBundle.ObjectForInfoDictionary("UIApplicationSceneManifest")!;
		var configurations = (NSDictionary)manifest[new NSString("UISceneConfigurations")]!;
		var configuration = (NSDictionary)((NSArray)configurations[new NSString(role)]!).Items[0];
		var className = configuration[new NSString("UISceneDelegateClassName")]!.ToString();
		return FindRegisteredType(className)
			?? throw new InvalidOperationException($"No class is registered as {className}");
	}

	static Type? FindRegisteredType(string name) =>
		AppDomain.CurrentDomain.GetAssemblies()
			.Where(a => !a.IsDynamic)
			.SelectMany(a => { try { return a.GetTypes(); } catch (System.Reflection.ReflectionTypeLoadException e) { return e.Types.OfType<Type>(); } })
			.FirstOrDefault(t => t.GetCustomAttributes(typeof(RegisterAttribute), false).OfType<RegisterAttribute>().Any(r => r.Name == name));

	static void Post(NSString name) => NSNotificationCenter.DefaultCenter.PostNotificationName(name, SharedApplication);
}

public class UISceneSession : NSObject
{
	public UISceneSession(string role) { Role = role; }

	public string Role { get; }
}

public class UISceneConnectionOptions : NSObject { }

public interface IUISceneDelegate
{
	void WillConnect(UIScene scene, UISceneSession session, UISceneConnectionOptions connectionOptions);
}

public class UIScene : UIResponder
{
	public UIScene(UISceneSession session) { Session = session; }

	public UISceneSession Session { get; }

	public UIResponder? Delegate { get; set; }
}

public class UIWindowScene : UIScene
{
	public UIWindowScene(UISceneSession session) : base(session) { }
}

public partial class UIGestureRecognizer : NSObject
{
	public bool Enabled { get; set; } = true;
}

public class UIViewController : UIResponder
{
	public UIViewController? PresentedViewController { get; private set; }

	/// <summary>Prints the controller the phone shows over this one.</summary>
	public void PresentViewController(UIViewController controller, bool animated, Action? completionHandler)
	{
		PresentedViewController = controller;
		Console.WriteLine($"[phone] shows {controller.GetType().Name}");
		completionHandler?.Invoke();
	}

	public void DismissViewController(bool animated, Action? completionHandler)
	{
		Console.WriteLine($"[phone] closes {GetType().Name}");
		completionHandler?.Invoke();
	}
}

public class UINavigationController : UIViewController
{
	public UIGestureRecognizer? InteractivePopGestureRecognizer { get; } = new();
}

// Views, text fields, bars and touches. The host's part: a touch is made at a point in its view and
// handed to a view's recognizers; a bar button item is tapped with Tap.
public class UIView : UIResponder
{
	public UIView() { }

	protected UIView(NSObjectFlag t) : base(t) { }

	protected internal UIView(ObjCRuntime.NativeHandle handle) : base(handle) { }

	readonly List<UIGestureRecognizer> gestureRecognizers = new();

	/// <summary>Ends editing in the view: the keyboard goes away.</summary>
	public bool EndEditing(bool force) => true;

	public CGRect Frame { get; set; }

	public CGRect Bounds { get; set; }

	public UIColor? BackgroundColor { get; set; }

	public CALayer Layer { get; } = new();

	public bool UserInteractionEnabled { get; set; } = true;

	public UIGestureRecognizer[]? GestureRecognizers => gestureRecognizers.ToArray();

	public void AddGestureRecognizer(UIGestureRecognizer gestureRecognizer)
	{
		gestureRecognizer.View = this;
		gestureRecognizers.Add(gestureRecognizer);
	}

	public void RemoveGestureRecognizer(UIGestureRecognizer gestureRecognizer)
	{
		gestureRecognizers.Remove(gestureRecognizer);
		gestureRecognizer.View = null;
	}
}

public class UIColor : NSObject
{
	UIColor(NFloat red, NFloat green, NFloat blue, NFloat alpha) { Red = red; Green = green; Blue = blue; Alpha = alpha; }

	public static UIColor FromRGBA(NFloat red, NFloat green, NFloat blue, NFloat alpha) => new(red, green, blue, alpha);

	public static UIColor Clear { get; } = new(0, 0, 0, 0);

	public static UIColor LabelColor { get; } = new(0, 0, 0, 1);

	NFloat Red, Green, Blue, Alpha;

	public override string ToString() => $"rgba({Red}, {Green}, {Blue}, {Alpha})";
}

public class UIFont : NSObject { }

public class UIEvent : NSObject { }

public class UITouch : NSObject
{
	readonly CGPoint location;

	public UITouch(CGPoint location) { this.location = location; }

	public CGPoint LocationInView(UIView? view) => location;
}

public partial class UIGestureRecognizer
{
	public UIView? View { get; internal set; }

	public virtual void TouchesBegan(NSSet touches, UIEvent evt) { }

	public virtual void TouchesMoved(NSSet touches, UIEvent evt) { }

	public virtual void TouchesEnded(NSSet touches, UIEvent evt) { }

	public virtual void TouchesCancelled(NSSet touches, UIEvent evt) { }

	public virtual void Reset() { }
}

public enum UIControlEvent : ulong { EditingChanged = 1 << 17, EditingDidEnd = 1 << 18 }

public class UIControl : UIView
{
	public event EventHandler? EditingChanged;

	public event EventHandler? EditingDidEnd;

	public void SendActionForControlEvents(UIControlEvent events)
	{
		if (events.HasFlag(UIControlEvent.EditingChanged))
			EditingChanged?.Invoke(this, EventArgs.Empty);
		if (events.HasFlag(UIControlEvent.EditingDidEnd))
			EditingDidEnd?.Invoke(this, EventArgs.Empty);
	}
}

public enum UITextBorderStyle : long { None, Line, Bezel, RoundedRect }

public class UITextField : UIControl
{
	public string? Text { get; set; }

	public UITextBorderStyle BorderStyle { get; set; }

	public NSAttributedString? AttributedPlaceholder { get; set; }

	public UIView? InputAccessoryView { get; set; }

	/// <summary>Opens the keyboard or input view under the field, with its accessory view above it.</summary>
	public override bool BecomeFirstResponder()
	{
		Console.WriteLine($"[phone] {GetType().Name} opens its input view{(InputAccessoryView is UIToolbar bar ? " under a bar: " + string.Join(" ", bar.Items?.Select(i => i.Title) ?? []) : "")}");
		return base.BecomeFirstResponder();
	}

	public override bool ResignFirstResponder()
	{
		Console.WriteLine($"[phone] {GetType().Name} closes its input view");
		return base.ResignFirstResponder();
	}
}

public enum UIBarStyle : long { Default, Black }

public class UIToolbar : UIView
{
	public UIToolbar(CGRect frame) { Frame = frame; }

	public UIBarStyle BarStyle { get; set; }

	public bool Translucent { get; set; } = true;

	public UIBarButtonItem[]? Items { get; set; }
}

public enum UIBarButtonItemStyle : long { Plain, Bordered, Done }

public enum UIBarButtonSystemItem : long { Done, Cancel, Edit, Save, Add, FlexibleSpace, FixedSpace }

public class UIBarButtonItem : NSObject
{
	public UIBarButtonItem(string title, UIBarButtonItemStyle style, EventHandler handler) { Title = title; Style = style; Clicked += handler; }

	public UIBarButtonItem(UIBarButtonSystemItem systemItem) { }

	public string? Title { get; set; }

	public UIBarButtonItemStyle Style { get; set; }

	public event EventHandler? Clicked;

	/// <summary>The host's part: the user taps the item.</summary>
	public void Tap() => Clicked?.Invoke(this, EventArgs.Empty);
}

public class UIScreen : NSObject
{
	public static UIScreen MainScreen { get; } = new();

	public CADisplayLink CreateDisplayLink(Action action) => CADisplayLink.Create(action);
}

// --- Device services: URLs, idle timer, status bar, key window, device, images, navigation bar ---

public partial class UIApplication
{
	public const string OpenSettingsUrlString = "app-settings:";

	public UIWindow? KeyWindow { get; set; }

	public bool IdleTimerDisabled { get; set; }

	public bool StatusBarHidden { get; private set; }

	public UIStatusBarStyle StatusBarStyle { get; private set; }

	public bool CanOpenUrl(NSUrl url) => true;

	/// <summary>Prints the URL the phone opens.</summary>
	public void OpenUrl(NSUrl url, NSDictionary options, Action<bool>? completion)
	{
		Console.WriteLine($"[phone] opens {url}");
		completion?.Invoke(true);
	}

	public void SetStatusBarHidden(bool hidden, bool animated)
	{
		StatusBarHidden = hidden;
		Console.WriteLine($"[phone] status bar {(hidden ? "hidden" : "shown")}");
	}

	public void SetStatusBarStyle(UIStatusBarStyle style, bool animated)
	{
		StatusBarStyle = style;
		Console.WriteLine($"[phone] status bar style {style}");
	}
}

public enum UIStatusBarStyle { Default, LightContent, BlackOpaque, DarkContent }


public class UIWindow : UIView
{
	public UIViewController? RootViewController { get; set; }
}

public class UINavigationBar : UIView
{
	public static UINavigationBar Appearance { get; } = new();

	public UIBarStyle BarStyle { get; set; }
}

public enum UIDeviceBatteryState { Unknown, Unplugged, Charging, Full }

/// <summary>The phone. Its battery state is the host's; it reads Unknown while monitoring is off, as on iOS.</summary>
public class UIDevice : NSObject
{
	UIDeviceBatteryState batteryState = UIDeviceBatteryState.Unplugged;

	public static UIDevice CurrentDevice { get; } = new();

	public string SystemVersion { get; set; } = "17.0";

	public bool BatteryMonitoringEnabled { get; set; }

	public UIDeviceBatteryState BatteryState
	{
		get => BatteryMonitoringEnabled ? batteryState : UIDeviceBatteryState.Unknown;
		set => batteryState = value;
	}

	public bool CheckSystemVersion(int major, int minor) => Version.Parse(SystemVersion) >= new Version(major, minor);
}

public enum UIImageRenderingMode { Automatic, AlwaysOriginal, AlwaysTemplate }

/// <summary>An image held as its encoded bytes.</summary>
public class UIImage : NSObject
{
	public UIImage(NSData data) { Data = data; }

	public NSData Data { get; }

	public NSData AsPNG() => Data;

	public NSData AsJPEG() => Data;

	public static UIImage? LoadFromData(NSData data) => data.Length == 0 ? null : new UIImage(data);

	public UIImageRenderingMode RenderingMode { get; private init; }

	public bool IsDisposed { get; private set; }

	public UIImage ImageWithRenderingMode(UIImageRenderingMode renderingMode) => new(Data) { RenderingMode = renderingMode };

	protected override void Dispose(bool disposing) => IsDisposed = true;
}

public class UIImagePickerMediaPickedEventArgs : EventArgs
{
	public string? MediaType { get; init; }
	public UIImage? EditedImage { get; init; }
	public UIImage? OriginalImage { get; init; }
	public NSUrl? ReferenceUrl { get; init; }
}

public class UIImagePickerController : UINavigationController
{
	public event EventHandler<UIImagePickerMediaPickedEventArgs>? FinishedPickingMedia;

	public event EventHandler? Canceled;

	/// <summary>The host's part: the user picks an image, or cancels with null.</summary>
	public void Pick(UIImagePickerMediaPickedEventArgs? picked)
	{
		if (picked == null)
			Canceled?.Invoke(this, EventArgs.Empty);
		else
			FinishedPickingMedia?.Invoke(this, picked);
	}
}

// Gesture recognizers. The host's part (the touch screen, the mouse) is Touch: it hands a recognizer its
// state and the touch locations in its view at a time in seconds; the recognizer works out what UIKit's does,
// is handed the touches and sends its action to its targets.
public enum UIGestureRecognizerState : long { Possible, Began, Changed, Ended, Cancelled, Failed }

public partial class UIGestureRecognizer
{
	readonly List<Action> actions = new();
	protected CGPoint[] Touches = [];
	protected CGPoint Start, Previous;
	protected double StartTime, PreviousTime, Time;

	public UIGestureRecognizerState State { get; private set; }

	public nint NumberOfTouches => Touches.Length;

	public CGPoint LocationOfTouch(nint touchIndex, UIView? view) => Touches[touchIndex];

	public CGPoint LocationInView(UIView? view) =>
		Touches.Length == 0 ? Previous : new CGPoint(Touches.Average(t => (double)t.X), Touches.Average(t => (double)t.Y));

	/// <summary>The host's part: the state and touch locations (in the view) at a time in seconds.</summary>
	public void Touch(UIGestureRecognizerState state, double seconds, params CGPoint[] touches)
	{
		Previous = LocationInView(View);
		PreviousTime = Time;
		Touches = touches;
		Time = seconds;
		State = state;
		if (state == UIGestureRecognizerState.Began)
		{
			Start = Previous = LocationInView(View);
			StartTime = PreviousTime = seconds;
			Began();
		}

		// As in UIKit: the recognizer is handed the touches of the phase, then its targets get the action
		// message on each change to a reported state.
		Action<NSSet, UIEvent>? phase = state switch
		{
			UIGestureRecognizerState.Began => TouchesBegan,
			UIGestureRecognizerState.Changed => TouchesMoved,
			UIGestureRecognizerState.Ended => TouchesEnded,
			UIGestureRecognizerState.Cancelled => TouchesCancelled,
			_ => null,
		};
		phase?.Invoke(new NSSet(Array.ConvertAll(touches, t => (NSObject)new UITouch(t))), new UIEvent());
		if (phase != null)
			foreach (var action in actions)
				action();
	}

	public NSObject AddTarget(Action action)
	{
		actions.Add(action);
		return new NSObject();
	}

	protected virtual void Began() { }

	protected static double Distance(CGPoint a, CGPoint b) => Math.Sqrt(Math.Pow((double)(a.X - b.X), 2) + Math.Pow((double)(a.Y - b.Y), 2));

	protected static double Angle(CGPoint a, CGPoint b) => Math.Atan2((double)(b.Y - a.Y), (double)(b.X - a.X));
}

public class UITapGestureRecognizer : UIGestureRecognizer
{
	public UITapGestureRecognizer() { }

	public UITapGestureRecognizer(Action<UITapGestureRecognizer> action) => AddTarget(() => action(this));

	public nuint NumberOfTapsRequired { get; set; } = 1;
}

public enum UIScrollTypeMask : long { Discrete = 1, Continuous = 2, All = 3 }

public class UIPanGestureRecognizer : UIGestureRecognizer
{
	public UIPanGestureRecognizer(Action<UIPanGestureRecognizer> action) => AddTarget(() => action(this));

	/// <summary>Zero with a scroll type: the pan follows the mouse's scroll wheel, not fingers.</summary>
	public nuint MaximumNumberOfTouches { get; set; } = nuint.MaxValue;

	public UIScrollTypeMask AllowedScrollTypesMask { get; set; }

	public CGPoint TranslationInView(UIView? view)
	{
		var at = LocationInView(view);
		return new CGPoint((double)(at.X - Start.X), (double)(at.Y - Start.Y));
	}

	/// <summary>Points per second of the last move.</summary>
	public CGPoint VelocityInView(UIView? view)
	{
		var at = LocationInView(view);
		var seconds = Time - PreviousTime;
		return seconds <= 0 ? new CGPoint(0, 0) : new CGPoint((double)(at.X - Previous.X) / seconds, (double)(at.Y - Previous.Y) / seconds);
	}
}

public class UIPinchGestureRecognizer : UIGestureRecognizer
{
	public UIPinchGestureRecognizer(Action<UIPinchGestureRecognizer> action) => AddTarget(() => action(this));

	double startDistance;

	protected override void Began() => startDistance = Distance(Touches[0], Touches[1]);

	public NFloat Scale => Touches.Length < 2 || startDistance == 0 ? 1 : (NFloat)(Distance(Touches[0], Touches[1]) / startDistance);
}

public class UIRotationGestureRecognizer : UIGestureRecognizer
{
	public UIRotationGestureRecognizer(Action<UIRotationGestureRecognizer> action) => AddTarget(() => action(this));

	double startAngle;

	protected override void Began() => startAngle = Angle(Touches[0], Touches[1]);

	/// <summary>In radians, from the start of the gesture.</summary>
	public NFloat Rotation => Touches.Length < 2 ? 0 : (NFloat)(Angle(Touches[0], Touches[1]) - startAngle);
}

public class UIHoverGestureRecognizer : UIGestureRecognizer
{
	public UIHoverGestureRecognizer(Action<UIHoverGestureRecognizer> action) => AddTarget(() => action(this));
}

/// <summary>The host begins it once the finger has been held long enough (in UIKit, half a second).</summary>
public class UILongPressGestureRecognizer : UIGestureRecognizer
{
	public UILongPressGestureRecognizer(Action<UILongPressGestureRecognizer> action) => AddTarget(() => action(this));
}

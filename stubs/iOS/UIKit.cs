// Stand-in for the iOS SDK's UIKit namespace. UIApplication.Main does the host's part as iOS does:
// it creates the app delegate, finishes launching, connects the phone scene named in Info.plist,
// posts the lifecycle notifications and serves the main queue. What the phone would show is printed.
using System.Runtime.InteropServices;
using CoreFoundation;
using Foundation;

namespace UIKit;

public class UIResponder : NSObject
{
	public virtual bool ResignFirstResponder() => true;

	public virtual bool BecomeFirstResponder() => true;
}

public interface IUIApplicationDelegate
{
	bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions);
}

public class UIApplicationDelegate : UIResponder, IUIApplicationDelegate
{
	public virtual bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions) => true;
}

public class UIApplication : UIResponder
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
		var manifest = (NSDictionary)NSBundle.MainBundle.ObjectForInfoDictionary("UIApplicationSceneManifest")!;
		var configurations = (NSDictionary)manifest[new NSString("UISceneConfigurations")]!;
		var configuration = (NSDictionary)((NSArray)configurations[new NSString(role)]!).Items[0];
		var className = configuration[new NSString("UISceneDelegateClassName")]!.ToString();
		var delegateType = FindRegisteredType(className)
			?? throw new InvalidOperationException($"No class is registered as {className}");
		var session = new UISceneSession(role);
		var scene = new UIWindowScene(session) { Delegate = (UIResponder)Activator.CreateInstance(delegateType)! };
		SharedApplication.ConnectedScenes.Add(scene);
		((IUISceneDelegate)scene.Delegate).WillConnect(scene, session, new UISceneConnectionOptions());
		return scene;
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

public class UIGestureRecognizer : NSObject
{
	public bool Enabled { get; set; } = true;
}

public class UIViewController : UIResponder
{
}

public class UINavigationController : UIViewController
{
	public UIGestureRecognizer? InteractivePopGestureRecognizer { get; } = new();
}

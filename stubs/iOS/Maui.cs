// Stand-in for MAUI's iOS-only layer (Microsoft.Maui on iOS): the application and scene delegates
// that start the MAUI app, and the dispatcher that runs on the host's main queue.
using CoreFoundation;
using Foundation;
using UIKit;

namespace Microsoft.Maui
{
	public abstract class MauiUIApplicationDelegate : UIApplicationDelegate, IPlatformApplication
	{
		public static MauiUIApplicationDelegate Current { get; private set; } = null!;

		protected MauiUIApplicationDelegate() { Current = this; }

		protected abstract Hosting.MauiApp CreateMauiApp();

		public IServiceProvider Services { get; protected set; } = null!;

		public IApplication Application { get; protected set; } = null!;

		public override bool FinishedLaunching(UIApplication application, NSDictionary? launchOptions)
		{
			var mauiApp = CreateMauiApp();
			Services = mauiApp.Services;
			IPlatformApplication.Current = this;
			Application = (IApplication)Services.GetService(typeof(IApplication))!;
			return true;
		}
	}

	public class MauiUISceneDelegate : UIResponder, IUISceneDelegate
	{
		public virtual IWindow? Window { get; set; }

		/// <summary>Creates the MAUI window for the scene and prints the page the phone shows.</summary>
		public virtual void WillConnect(UIScene scene, UISceneSession session, UISceneConnectionOptions connectionOptions)
		{
			var services = MauiUIApplicationDelegate.Current.Services;
			var state = new ActivationState(new MauiContext(services));
			Window = MauiUIApplicationDelegate.Current.Application.CreateWindow(state);
			var page = (Window as Controls.Window)?.Page;
			Console.WriteLine($"[phone] window shows {page?.GetType().Name} \"{page?.Title}\"");
		}
	}
}

namespace Microsoft.Maui.Dispatching
{
	/// <summary>MAUI's dispatcher on the host's main queue.</summary>
	public sealed class MainQueueDispatcher : IDispatcher, IDispatcherProvider
	{
		public static MainQueueDispatcher Provider { get; } = new();

		public bool IsDispatchRequired => !DispatchQueue.IsMainThread;

		public bool Dispatch(Action action)
		{
			DispatchQueue.MainQueue.DispatchAsync(action);
			return true;
		}

		public bool DispatchDelayed(TimeSpan delay, Action action)
		{
			DispatchQueue.MainQueue.DispatchAfter(delay, action);
			return true;
		}

		public IDispatcherTimer CreateTimer() => new Timer(this);

		public IDispatcher? GetForCurrentThread() => this;

		sealed class Timer(MainQueueDispatcher dispatcher) : IDispatcherTimer
		{
			System.Threading.Timer? timer;

			public TimeSpan Interval { get; set; }
			public bool IsRepeating { get; set; } = true;
			public bool IsRunning => timer != null;
			public event EventHandler? Tick;

			public void Start()
			{
				Stop();
				timer = new System.Threading.Timer(_ => dispatcher.Dispatch(() =>
				{
					if (!IsRepeating)
						Stop();
					Tick?.Invoke(this, EventArgs.Empty);
				}), null, Interval, IsRepeating ? Interval : Timeout.InfiniteTimeSpan);
			}

			public void Stop()
			{
				timer?.Dispose();
				timer = null;
			}
		}
	}
}

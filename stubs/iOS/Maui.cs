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

		/// <summary>Creates the MAUI window for the scene, connects it and every element in it, and each
		/// element added or pushed later, to its handler, and prints the page the phone shows.</summary>
		public virtual void WillConnect(UIScene scene, UISceneSession session, UISceneConnectionOptions connectionOptions)
		{
			var services = MauiUIApplicationDelegate.Current.Services;
			var context = new MauiContext(services);
			Window = MauiUIApplicationDelegate.Current.Application.CreateWindow(new ActivationState(context));
			UIApplication.SharedApplication.KeyWindow ??= new UIWindow { RootViewController = new UIViewController() };
			var window = (Controls.Window)Window;
			var page = window.Page;
			page = (page as Controls.Shell)?.CurrentPage ?? page;
			Connect(window, context);
			window.DescendantAdded += (_, e) => Connect(e.Element, context);
			Console.WriteLine($"[phone] window shows {page?.GetType().Name} \"{page?.Title}\"");
		}

		/// <summary>Gives the element and each one under it that has none the handler that the app registers
		/// for its type, on a platform view of the kind MAUI for iOS makes (MAUI's plain net10.0 handlers make none).</summary>
		internal static void Connect(IVisualTreeElement root, IMauiContext context)
		{
			foreach (var element in root.GetVisualTreeDescendants())
			{
				if (element is not Controls.Element { Handler: null } item || (context.Handlers.GetHandlerType(item.GetType()) is null ? Renderer(item) : context.Handlers.GetHandler(item.GetType())) is not { } handler)
					continue;
				if (handler is Handlers.ElementHandler)
					typeof(Handlers.ElementHandler).GetProperty(nameof(Handlers.ElementHandler.PlatformView))!.SetValue(handler, item switch
					{
						IWindow => UIApplication.SharedApplication.KeyWindow,
						IPicker => new Platform.MauiPicker(),
						IEntry => new Platform.MauiTextField(),
						ILayout => new Platform.LayoutView(),
						_ => new UIView(),
					});
				handler.SetMauiContext(context);
				item.Handler = handler;
			}
		}

		/// <summary>The renderer MAUI for iOS registers for a list, a table or a cell, where the app registers none.</summary>
		static IElementHandler? Renderer(Controls.Element item) => item switch
		{
			Controls.ListView => new Controls.Handlers.Compatibility.ListViewRenderer(),
			Controls.TableView => new Controls.Handlers.Compatibility.TableViewRenderer(),
			Controls.Cell => new Controls.Handlers.Compatibility.CellRenderer(),
			_ => null,
		};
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

namespace Microsoft.Maui.Platform
{
	public static class CoreGraphicsExtensions
	{
		public static Microsoft.Maui.Graphics.Point ToPoint(this CoreGraphics.CGPoint point) => new((double)point.X, (double)point.Y);
	}

	public class MauiTextField : UITextField { }

	public class MauiPicker : UITextField { }

	/// <summary>A layout's view. The layout's background is mapped onto it through the package's mapper,
	/// once the first LayoutView is made; it keeps no children's views, so adding, removing or reordering
	/// children maps to nothing (the package's plain net10.0 mappings throw). A child gets its handler from
	/// the scene when it joins the window.</summary>
	public class LayoutView : UIView
	{
		static LayoutView()
		{
			Handlers.LayoutHandler.Mapper.ReplaceMapping<ILayout, ILayoutHandler>(nameof(ILayout.Background), (handler, layout) =>
				((UIView)handler.PlatformView).BackgroundColor = layout.Background is SolidPaint { Color: { } color } ? UIColor.FromRGBA(color.Red, color.Green, color.Blue, color.Alpha) : null);
			foreach (var command in new[] { nameof(ILayoutHandler.Add), nameof(ILayoutHandler.Remove), nameof(ILayoutHandler.Clear), nameof(ILayoutHandler.Insert), nameof(ILayoutHandler.Update), nameof(ILayoutHandler.UpdateZIndex) })
				Handlers.LayoutHandler.CommandMapper.ReplaceMapping<ILayout, ILayoutHandler>(command, (handler, layout, args) => { });
		}
	}
}

namespace Microsoft.Maui.Controls.Platform.Compatibility
{
	using Microsoft.Maui.Controls.Internals;

	public interface IShellContext
	{
		Shell Shell { get; }
	}

	public interface IShellSectionRenderer
	{
		ShellSection ShellSection { get; set; }
	}

	/// <summary>A shell section's navigation controller: it carries out the section's push and pop
	/// requests, prints them, and hands the requester the task of the transition.</summary>
	public class ShellSectionRenderer : UINavigationController, IShellSectionRenderer
	{
		ShellSection shellSection = null!;

		public ShellSectionRenderer(IShellContext context) { }

		public ShellSection ShellSection
		{
			get => shellSection;
			set
			{
				shellSection = value;
				((IShellSectionController)value).NavigationRequested += OnNavigationRequested;
			}
		}

		void OnNavigationRequested(object? sender, NavigationRequestedEventArgs e)
		{
			if (e.RequestType == NavigationRequestType.Push)
				OnPushRequested(e);
			else if (e.RequestType == NavigationRequestType.Pop)
				OnPopRequested(e);
			else if (e.RequestType == NavigationRequestType.PopToRoot)
				OnPopToRootRequested(e);
		}

		protected virtual void OnPushRequested(NavigationRequestedEventArgs e) => Show("pushes", e);

		protected virtual void OnPopRequested(NavigationRequestedEventArgs e) => Show("pops", e);

		protected virtual void OnPopToRootRequested(NavigationRequestedEventArgs e) => Show("pops to the root from", e);

		static void Show(string what, NavigationRequestedEventArgs e)
		{
			Console.WriteLine($"[phone] shell {what} {e.Page?.GetType().Name} \"{e.Page?.Title}\"{(e.Animated ? " animated" : " without animation")}");
			e.Task = Task.FromResult(true);
		}
	}
}

namespace Microsoft.Maui.Controls.Handlers.Compatibility
{
	using Microsoft.Maui.Controls.Platform.Compatibility;

	/// <summary>The iOS renderer of a cell: its platform view is a plain UIView here.</summary>
	public class CellRenderer : Microsoft.Maui.Handlers.ElementHandler<Cell, UIView>
	{
		public CellRenderer() : base(ElementMapper) { }

		protected override UIView CreatePlatformElement() => new();
	}

	public class EntryCellRenderer : CellRenderer { }

	/// <summary>The iOS renderer of a view of cells, a plain UIView here (no drawing, no scrolling, no cell
	/// reuse): while the view is loaded its cells are connected to their handlers, and as it unloads or loses
	/// this renderer, or a cell goes, the cell's handler is disconnected.</summary>
	public abstract class CellsViewRenderer<TView> : Microsoft.Maui.Handlers.ViewHandler<TView, UIView> where TView : View
	{
		List<Cell> connected = [];

		protected CellsViewRenderer() : base(ViewMapper) { }

		protected abstract IEnumerable<Cell> Cells { get; }

		protected override UIView CreatePlatformView() => new();

		protected override void ConnectHandler(UIView platformView)
		{
			VirtualView.Loaded += Update;
			VirtualView.Unloaded += Update;
			Update(null, EventArgs.Empty);
		}

		protected override void DisconnectHandler(UIView platformView)
		{
			VirtualView.Loaded -= Update;
			VirtualView.Unloaded -= Update;
			foreach (var cell in connected)
				cell.Handler?.DisconnectHandler();
			connected = [];
		}

		protected void Update(object? sender, EventArgs e)
		{
			var shown = VirtualView.IsLoaded ? Cells.ToList() : [];
			foreach (var cell in connected.Except(shown))
				cell.Handler?.DisconnectHandler();
			foreach (var cell in shown)
				MauiUISceneDelegate.Connect(cell, MauiContext!);
			connected = shown;
		}
	}

	public class TableViewRenderer : CellsViewRenderer<TableView>
	{
		protected override IEnumerable<Cell> Cells => VirtualView.Root.SelectMany(section => section);
	}

	/// <summary>Shows each of the list's templated items, and follows them as they change.</summary>
	public class ListViewRenderer : CellsViewRenderer<ListView>
	{
		ITemplatedItemsList<Cell> Items => ((ITemplatedItemsView<Cell>)VirtualView).TemplatedItems;

		protected override IEnumerable<Cell> Cells => Enumerable.Range(0, Items.Count).Select(i => Items[i]);

		protected override void ConnectHandler(UIView platformView)
		{
			Items.CollectionChanged += Update;
			base.ConnectHandler(platformView);
		}

		protected override void DisconnectHandler(UIView platformView)
		{
			Items.CollectionChanged -= Update;
			base.DisconnectHandler(platformView);
		}
	}

	/// <summary>Shell's handler on iOS: it gives each of the shell's sections a section renderer.</summary>
	public class ShellRenderer : UIViewController, IShellContext, IViewHandler
	{
		bool IViewHandler.HasContainer { get => false; set { } }

		object? IViewHandler.ContainerView => null;

		IView? IViewHandler.VirtualView => Shell;

		Size IViewHandler.GetDesiredSize(double widthConstraint, double heightConstraint) => new(widthConstraint, heightConstraint);

		void IViewHandler.PlatformArrange(Rect frame) { }

		public Shell Shell { get; private set; } = null!;

		public object? PlatformView => this;

		public IElement? VirtualView => Shell;

		public IMauiContext? MauiContext { get; private set; }

		public void SetMauiContext(IMauiContext mauiContext) => MauiContext = mauiContext;

		public void SetVirtualView(IElement view)
		{
			Shell = (Shell)view;
			foreach (var section in Shell.Items.SelectMany(item => item.Items))
				CreateShellSectionRenderer(section).ShellSection = section;
		}

		protected virtual IShellSectionRenderer CreateShellSectionRenderer(ShellSection shellSection) => new ShellSectionRenderer(this);

		public void UpdateValue(string property) { }

		public void Invoke(string command, object? args = null) { }

		public void DisconnectHandler() { }
	}
}

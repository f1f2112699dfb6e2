using CALVINEX.Gestures;
using CoreGraphics;
using Microsoft.Maui.Hosting;
using UIKit;
using ContentPage = Microsoft.Maui.Controls.ContentPage;
using G = CALVINEX.Gestures;
using TableView = Microsoft.Maui.Controls.TableView;

namespace Tests;

/// <summary>
/// The gesture library in a run: a control is shown on the phone's page (a cell in a table on it, a
/// page pushed onto the Shell), gets its handler from the scene and its recognizers as it loads; the
/// test plays the host, handing touches to the recognizers on the control's platform view.
/// </summary>
public class GestureTests
{
	const UIGestureRecognizerState Began = UIGestureRecognizerState.Began, Changed = UIGestureRecognizerState.Changed, Ended = UIGestureRecognizerState.Ended;

	static CGPoint P(double x, double y) => new(x, y);

	static Shell AppShell => (Shell)Application.Current!.Windows[0].Page!;

	/// <summary>Shows the control as a run does (the push completes at once); returns its platform view.
	/// Run it and the touches in one go on the main queue, so that nothing
	/// the app does meanwhile (a CarPlay disconnect gives the Shell a new root page) comes between.</summary>
	static UIView Show(Element control)
	{
		if (control is Page page)
			_ = AppShell.Navigation.PushAsync(page);
		else
			((ContentPage)AppShell.CurrentPage).Content = control as View ?? new TableView { Root = new TableRoot { new TableSection { (Cell)control } } };
		return (UIView)control.Handler!.PlatformView!;
	}

	static async Task Hide(Element control)
	{
		var hidden = Task.CompletedTask;
		AppHost.OnMain(() =>
		{
			if (control is Page)
				hidden = AppShell.Navigation.PopAsync();
			else
				((ContentPage)AppShell.CurrentPage).Content = null;
		});
		await hidden;
	}

	static T On<T>(UIView view, Func<T, bool>? which = null) where T : UIGestureRecognizer =>
		view.GestureRecognizers!.OfType<T>().Single(r => which?.Invoke(r) ?? true);

	static UITapGestureRecognizer Finger(UIView view) => On<UITapGestureRecognizer>(view, r => r.NumberOfTapsRequired == 1);

	static UIPanGestureRecognizer Pan(UIView view) => On<UIPanGestureRecognizer>(view, r => r.MaximumNumberOfTouches > 0);

	/// <summary>The host's part: a finger taps, double taps, holds, pans fast, pinches and turns two fingers;
	/// the mouse scrolls its wheel and passes over the view.</summary>
	static void PlayEveryGesture(UIView view)
	{
		Finger(view).Touch(Began, 0, P(10, 20));
		Finger(view).Touch(Ended, 0.1, P(10, 20));
		On<UITapGestureRecognizer>(view, r => r.NumberOfTapsRequired == 2).Touch(Ended, 0.3, P(10, 20));
		On<UILongPressGestureRecognizer>(view).Touch(Began, 1, P(10, 20));
		Thread.Sleep(20);
		On<UILongPressGestureRecognizer>(view).Touch(Ended, 1.02, P(10, 20));
		Pan(view).Touch(Began, 2, P(0, 0));
		Pan(view).Touch(Changed, 2.25, P(30, 40));
		Pan(view).Touch(Ended, 2.5, P(60, 80));
		var wheel = On<UIPanGestureRecognizer>(view, r => r.MaximumNumberOfTouches == 0 && r.AllowedScrollTypesMask == UIScrollTypeMask.All);
		wheel.Touch(Began, 3, P(5, 5));
		wheel.Touch(Changed, 3.1, P(5, -10));
		wheel.Touch(Ended, 3.2, P(5, -10));
		On<UIPinchGestureRecognizer>(view).Touch(Began, 4, P(100, 100), P(200, 100));
		On<UIPinchGestureRecognizer>(view).Touch(Changed, 4.1, P(100, 100), P(260, 220));
		On<UIPinchGestureRecognizer>(view).Touch(Ended, 4.2, P(100, 100), P(260, 220));
		On<UIRotationGestureRecognizer>(view).Touch(Began, 5, P(0, 0), P(100, 0));
		On<UIRotationGestureRecognizer>(view).Touch(Changed, 5.1, P(0, 0), P(0, 100));
		On<UIRotationGestureRecognizer>(view).Touch(Ended, 5.2, P(0, 0), P(0, 100));
		On<UIHoverGestureRecognizer>(view).Touch(Began, 6, P(5, 5));
		On<UIHoverGestureRecognizer>(view).Touch(Changed, 6.1, P(8, 9));
		On<UIHoverGestureRecognizer>(view).Touch(Ended, 6.2, P(8, 9));
	}

	/// <summary>Each event the control raises, with its args, if the control is the sender.</summary>
	class Raised(object control) : List<string>
	{
		public void On(string name, object sender, object e) => Add(name + (sender == control ? " " : " by another ") + e switch
		{
			DownUpEventArgs d => $"{d.Touches[0]} {d.Center}",
			TapEventArgs t => $"{t.NumberOfTaps} {t.Center}",
			// Held at least the 20 ms the host waited.
			LongPressEventArgs l => $"{l.Center} {Math.Min(l.Duration, 20)}",
			SwipeEventArgs s => $"{s.Direction} {s.Velocity}",
			PanEventArgs p => $"{p.TotalDistance} {p.DeltaDistance} {p.Velocity}",
			PinchEventArgs p => $"{p.Scale} {p.Delta} {p.ScaleDirection} {p.RotationDirection}",
			RotateEventArgs r => $"{r.Rotation:0} {r.Delta:0} {r.RotationDirection}",
			MouseEventArgs m => $"{m.Center} {m.DeltaDistance} {m.Sources[0]}",
			ScrollWheelEventArgs w => $"{w.ScrollDelta}",
			_ => "?",
		});

		/// <summary>Subscribes to the control's gesture events of these names.</summary>
		public Raised Subscribe(params string[] names)
		{
			foreach (var name in names)
			{
				var @event = control.GetType().GetEvent(name)!;
				Action<object, object> raise = (sender, e) => On(name, sender, e);
				@event.AddEventHandler(control, Delegate.CreateDelegate(@event.EventHandlerType!, raise.Target, raise.Method));
			}
			return this;
		}
	}

	static readonly string[] Gestures = typeof(IGestureListener).GetMethods().Select(m => m.Name[2..]).ToArray();

	static Command Recorder(List<object> runs) => new(p => runs.Add(p));

	[Fact]
	public async Task EveryGestureOnEveryShownControlRaisesItsEventAndRunsItsCommand()
	{
		var expected = new[]
		{
			"Down {X=10 Y=20} {X=10 Y=20}", "Tapping 1 {X=10 Y=20}", "Up {X=10 Y=20} {X=10 Y=20}", "Tapped 1 {X=10 Y=20}", "DoubleTapped 2 {X=10 Y=20}",
			"LongPressing {X=10 Y=20} 0", "LongPressed {X=10 Y=20} 20",
			"Panning {X=30 Y=40} {X=30 Y=40} {X=120 Y=160}", "Panned {X=60 Y=80} {X=30 Y=40} {X=120 Y=160}", "Swiped Down {X=120 Y=160}",
			"ScrollWheelChanged {X=0 Y=0}", "ScrollWheelChanged {X=0 Y=-15}",
			"Pinching 2 100 Outwards Clockwise", "Pinched 2 0 None None", "Rotating 90 90 Clockwise", "Rotated 90 0 None",
			"MouseEntered {X=5 Y=5} {X=0 Y=0} Mouse", "MouseMoved {X=8 Y=9} {X=3 Y=4} Mouse", "MouseExited {X=8 Y=9} {X=0 Y=0} Mouse",
		};
		var types = typeof(IGestureAwareControl).Assembly.GetTypes().Where(t => typeof(IGestureAwareControl).IsAssignableFrom(t) && t.IsClass).ToList();
		Assert.Equal(39, types.Count);
		for (var i = 0; i < types.Count; i++)
		{
			var control = (Element)Activator.CreateInstance(types[i])!;
			var raised = new Raised(control).Subscribe(Gestures);
			var runs = new List<object>();
			// Commands by binding and set in code, each gesture both ways across the controls.
			control.BindingContext = new { Command = Recorder(runs) };
			foreach (var (name, n) in Gestures.Select((name, n) => (name, n)))
			{
				if ((n + i) % 2 == 0)
					control.SetBinding((BindableProperty)types[i].GetField(name + "CommandProperty")!.GetValue(null)!, "Command");
				else
					types[i].GetProperty(name + "Command")!.SetValue(control, Recorder(runs));
				types[i].GetProperty(name + "CommandParameter")!.SetValue(control, name);
			}

			UIView view = null!;
			AppHost.OnMain(() =>
			{
				view = Show(control);
				PlayEveryGesture(view);
			});
			await Hide(control);
			Assert.True(expected.SequenceEqual(raised), $"{types[i].Name}: {string.Join("; ", raised)}");
			Assert.True(expected.Select(e => e.Split(' ')[0]).SequenceEqual(runs.Cast<string>()), $"{types[i].Name}: {string.Join(", ", runs)}");
			Assert.Empty(view.GestureRecognizers!);
			Assert.Null(LoadedHelper.GetListener(control));
		}
	}

	[Fact]
	public void ListAndTableConnectTheirCellsWhileShownAndAsItemsChange()
	{
		var codes = new System.Collections.ObjectModel.ObservableCollection<string> { "P0300", "P0171" };
		var runs = new List<object>();
		var list = new G.ListView
		{
			ItemsSource = codes,
			ItemTemplate = new DataTemplate(() =>
			{
				var item = new G.TextCell { TappedCommand = Recorder(runs) };
				item.SetBinding(G.TextCell.TextProperty, ".");
				item.SetBinding(G.TextCell.TappedCommandParameterProperty, ".");
				return item;
			}),
		};
		var cell = new G.TextCell { BindingContext = new { Command = Recorder(runs) }, TappedCommandParameter = "cell" };
		cell.SetBinding(G.TextCell.TappedCommandProperty, "Command");
		var table = new G.TableView { Root = new TableRoot { new TableSection { new G.EntryCell(), cell, new G.SwitchCell(), new G.ImageCell(), new G.ViewCell() } } };
		list.Tapped += (s, e) => runs.Add("list");
		table.Swiped += (s, e) => runs.Add($"swiped {e.Direction}");
		var items = ((ITemplatedItemsView<Cell>)list).TemplatedItems;
		var shown = new List<Element> { list, table };
		static void Tap(Element control)
		{
			Finger((UIView)control.Handler!.PlatformView!).Touch(Began, 0, P(1, 1));
			Finger((UIView)control.Handler!.PlatformView!).Touch(Ended, 0.1, P(1, 1));
		}
		AppHost.OnMain(() =>
		{
			((ContentPage)AppShell.CurrentPage).Content = new G.VerticalStackLayout { table, list };
			shown.AddRange(table.Root[0].Concat(items));
			Assert.All(shown, control => Assert.NotNull(LoadedHelper.GetListener(control)));
			Tap(cell);
			Tap(list);
			Tap(items[1]);
			var view = (UIView)table.Handler!.PlatformView!;
			Pan(view).Touch(Began, 0, P(100, 0));
			Pan(view).Touch(Changed, 0.25, P(70, 0));
			Pan(view).Touch(Ended, 0.5, P(40, 0));
			codes.Add("P0420");
			Tap(items[2]);
			codes.RemoveAt(0);
			Assert.Null(LoadedHelper.GetListener(shown[^2]));
			shown.Add(items[1]);
			((ContentPage)AppShell.CurrentPage).Content = null;
		});

		Assert.Equal(new[] { "cell", "list", "P0171", "swiped Left", "P0420" }, runs);
		Assert.All(shown, control => Assert.Null(LoadedHelper.GetListener(control)));
	}

	[Fact]
	public async Task DisabledOrInvisibleControlsGetNothingUntilEnabledAndVisible()
	{
		var button = new G.Button { IsEnabled = false };
		var grid = new G.Grid { IsVisible = false };
		var cell = new G.EntryCell { IsEnabled = false };
		var taps = new List<string>();
		button.Tapped += (s, e) => taps.Add("button");
		grid.Tapped += (s, e) => taps.Add("grid");
		cell.Tapped += (s, e) => taps.Add("cell");
		foreach (var control in new Element[] { button, grid, cell })
		{
			AppHost.OnMain(() =>
			{
				var view = Show(control);
				void Tap()
				{
					Finger(view).Touch(Began, 0, P(1, 1));
					Finger(view).Touch(Ended, 0.1, P(1, 1));
				}
				Tap();
				button.IsEnabled = grid.IsVisible = cell.IsEnabled = true;
				Tap();
				button.IsEnabled = grid.IsVisible = cell.IsEnabled = false;
			});
			await Hide(control);
		}
		Assert.Equal(new[] { "button", "grid", "cell" }, taps);
	}

	[Fact]
	public async Task ChangedSettingsChangeWhatFires()
	{
		var label = new G.Label();
		var raised = new Raised(label).Subscribe("Panning", "Panned", "Swiped", "Tapped");
		void Play(UIView view)
		{
			Pan(view).Touch(Began, 0, P(0, 0));
			Pan(view).Touch(Changed, 0.25, P(3, 4));
			Pan(view).Touch(Ended, 0.5, P(3, 4));
			Pan(view).Touch(Began, 1, P(0, 0));
			Pan(view).Touch(Changed, 1.25, P(30, 40));
			Pan(view).Touch(Ended, 1.5, P(60, 80));
			Finger(view).Touch(Began, 2, P(1, 1));
			Thread.Sleep(30);
			Finger(view).Touch(Ended, 2.03, P(1, 1));
			raised.Add("--");
		}
		AppHost.OnMain(() =>
		{
			var view = Show(label);
			Play(view);
			Settings.MinimumDeltaDistance = 10;
			G.iOS.Settings.SwipeVelocityThreshold = new(1000, 1000);
			Settings.MsUntilTapped = 10;
			try
			{
				Play(view);
			}
			finally
			{
				Settings.MinimumDeltaDistance = 2;
				G.iOS.Settings.SwipeVelocityThreshold = new(100, 100);
				Settings.MsUntilTapped = 250;
			}
		});
		await Hide(label);

		Assert.Equal(new[]
		{
			"Panning {X=3 Y=4} {X=3 Y=4} {X=12 Y=16}", "Panned {X=3 Y=4} {X=0 Y=0} {X=0 Y=0}",
			"Panning {X=30 Y=40} {X=30 Y=40} {X=120 Y=160}", "Panned {X=60 Y=80} {X=30 Y=40} {X=120 Y=160}", "Swiped Down {X=120 Y=160}",
			"Tapped 1 {X=1 Y=1}", "--",
			"Panning {X=30 Y=40} {X=30 Y=40} {X=120 Y=160}", "Panned {X=60 Y=80} {X=30 Y=40} {X=120 Y=160}", "--",
		}, raised);
	}

	[Fact]
	public async Task ThrottlerPassesPinchRotateAndMouseOnlyPastTheirThresholds()
	{
		var box = new G.BoxView();
		var raised = new Raised(box).Subscribe("Pinching", "Rotating", "MouseMoved");
		AppHost.OnMain(() =>
		{
			var view = Show(box);
			On<UIPinchGestureRecognizer>(view).Touch(Began, 0, P(0, 0), P(10, 0));
			On<UIPinchGestureRecognizer>(view).Touch(Changed, 0.1, P(0, 0), P(15, 0));      // fingers 15 apart: a two-finger pan
			On<UIPinchGestureRecognizer>(view).Touch(Changed, 0.2, P(0, 0), P(100, 0));
			On<UIRotationGestureRecognizer>(view).Touch(Began, 0, P(0, 0), P(100, 0));
			On<UIRotationGestureRecognizer>(view).Touch(Changed, 0.1, P(0, 0), P(100, 1));  // about 0.6°, under a degree
			On<UIRotationGestureRecognizer>(view).Touch(Changed, 0.2, P(0, 0), P(100, -100));
			On<UIHoverGestureRecognizer>(view).Touch(Began, 0, P(1, 1));
			On<UIHoverGestureRecognizer>(view).Touch(Changed, 0.1, P(1.5, 1));             // half a point
			On<UIHoverGestureRecognizer>(view).Touch(Changed, 0.2, P(3, 1));
		});
		await Hide(box);

		Assert.Equal(new[] { "Pinching 10 127.5 Outwards None", "Rotating -45 -46 Counterclockwise", "MouseMoved {X=3 Y=1} {X=1.5 Y=0} Mouse" }, raised);
	}

	[Fact]
	public void UseMRGesturesRegistersTheLibrarysHandlers()
	{
		var handlers = AppHost.Services.GetRequiredService<IMauiHandlersFactory>();
		Assert.Equal(typeof(G.Handlers.WebViewHandler), handlers.GetHandlerType(typeof(G.WebView)));
		Assert.Equal(typeof(G.Handlers.EntryCellRenderer), handlers.GetHandlerType(typeof(G.EntryCell)));
	}

	[Fact]
	public void DebounceRunsOnlyTheLastCallOnTheMainThread()
	{
		_ = AppHost.Services;
		var runs = new List<(int, bool)>();
		var done = new ManualResetEventSlim();
		Action<int, ManualResetEventSlim> action = (n, signal) => { runs.Add((n, MainThread.IsMainThread)); signal.Set(); };
		for (var n = 1; n <= 3; n++)
			TaskHelpers.Debounce(n, done, action, TimeSpan.FromMilliseconds(100));
		Assert.True(done.Wait(5000));
		Thread.Sleep(200);
		Assert.Equal(new[] { (3, true) }, runs);
	}
}

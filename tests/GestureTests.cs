using CALVINEX.Gestures;
using CALVINEX.Gestures.iOS.EventArgs;
using CoreGraphics;
using Microsoft.Maui.Hosting;
using UIKit;
using G = CALVINEX.Gestures;

namespace Tests;

public class GestureTests
{
	const UIGestureRecognizerState Began = UIGestureRecognizerState.Began, Changed = UIGestureRecognizerState.Changed, Ended = UIGestureRecognizerState.Ended;

	static CGPoint P(double x, double y) => new(x, y);

	/// <summary>The host's part: the element is loaded onto a view that holds the recognizers.</summary>
	static IGestureListener Load(object element, UIView view, params UIGestureRecognizer[] recognizers)
	{
		foreach (var recognizer in recognizers)
			view.AddGestureRecognizer(recognizer);
		LoadedHelper.Element_Loaded(element, EventArgs.Empty);
		return LoadedHelper.GetListener(element);
	}

	class Raised : List<object>
	{
		public void On(object sender, object e) => AddRange([sender, e]);
	}

	static Command Recorder(List<object> runs) => new(p => runs.Add(p));

	[Fact]
	public void UIKitGesturesRaiseEventsAndCommandsOnLayoutViewCellAndPage() => AppHost.OnMain(() =>
	{
		var runs = new List<object>();
		var seen = new List<string>();

		// A layout: taps and down/up; commands by binding.
		var grid = new G.Grid { BindingContext = new { Command = Recorder(runs) } };
		grid.SetBinding(G.Grid.TappedCommandProperty, "Command");
		grid.SetBinding(G.Grid.DownCommandProperty, "Command");
		grid.TappedCommandParameter = "tapped";
		grid.DownCommandParameter = "down";
		grid.Tapped += (s, e) => seen.Add($"tapped {e.NumberOfTaps} at {e.Center} by {s.GetType().Name}");
		grid.DoubleTapped += (s, e) => seen.Add($"double {e.NumberOfTaps}");
		grid.Down += (s, e) => seen.Add($"down {e.Touches[0]}");
		var tap = new UITapGestureRecognizer();
		var listener = Load(grid, new UIView(), tap);
		tap.Touch(Ended, 0, P(10, 20));
		listener.OnDown(new iOSDownUpEventArgs(tap, [new UITouch(P(10, 20))]));
		listener.OnTapped(new iOSTapEventArgs(tap, 1));
		listener.OnDoubleTapped(new iOSTapEventArgs(tap, 2));

		// A view: pan, swipe and the mouse; commands by style and in code.
		var label = new G.Label { Style = new Style(typeof(G.Label)) { Setters = { new Setter { Property = G.Label.PannedCommandProperty, Value = Recorder(runs) } } } };
		label.PannedCommandParameter = "panned";
		label.MouseMovedCommand = Recorder(runs);
		label.MouseMovedCommandParameter = "moved";
		label.Panning += (s, e) => seen.Add($"panning {e.TotalDistance} {e.DeltaDistance} {e.Velocity}");
		label.Swiped += (s, e) => seen.Add($"swiped {e.Direction}");
		label.MouseMoved += (s, e) => seen.Add($"mouse {e.Center} {e.DeltaDistance} {e.Sources[0]}");
		label.ScrollWheelChanged += (s, e) => seen.Add($"scroll {e.ScrollDelta}");
		var pan = new UIPanGestureRecognizer(_ => { });
		var hover = new UIHoverGestureRecognizer(_ => { });
		listener = Load(label, new UIView(), pan, hover);
		pan.Touch(Began, 0, P(0, 0));
		var panArgs = new iOSPanEventArgs(pan, null);
		listener.OnPanning(panArgs);
		pan.Touch(Changed, 0.1, P(30, 40));
		listener.OnPanning(panArgs = new iOSPanEventArgs(pan, panArgs));
		listener.OnSwiped(new iOSSwipeEventArgs(pan, iOSEventArgsHelper.GetSwipeDirection(pan), panArgs));
		pan.Touch(Ended, 0.2, P(30, 40));
		listener.OnPanned(new iOSPanEventArgs(pan, panArgs));
		listener.OnScrollWheelChanged(new iOSScrollWheelEventArgs(pan));
		hover.Touch(Began, 0, P(5, 5));
		var mouse = new iOSMouseEventArgs(hover, null);
		listener.OnMouseEntered(mouse);
		hover.Touch(Changed, 0.1, P(8, 9));
		listener.OnMouseMoved(new iOSMouseEventArgs(hover, mouse));

		// A cell: rotation, command in code.
		var cell = new G.ViewCell { RotatingCommand = Recorder(runs), RotatingCommandParameter = "rotating" };
		cell.Rotating += (s, e) => seen.Add($"rotating {e.Rotation:0} {e.Delta:0} {e.RotationDirection}");
		var rotation = new UIRotationGestureRecognizer(_ => { });
		listener = Load(cell, new UIView(), rotation);
		rotation.Touch(Began, 0, P(0, 0), P(100, 0));
		var rotateArgs = new iOSRotateEventArgs(rotation, null);
		listener.OnRotating(rotateArgs);
		rotation.Touch(Changed, 0.1, P(0, 0), P(0, 100));
		listener.OnRotating(new iOSRotateEventArgs(rotation, rotateArgs));

		// A page: pinch with the fingers spreading and turning.
		var page = new G.ContentPage { PinchingCommand = Recorder(runs), PinchingCommandParameter = "pinching" };
		page.Pinching += (s, e) => seen.Add($"pinching {e.Scale} {e.Delta} {e.ScaleDirection} {e.RotationDirection}");
		var pinch = new UIPinchGestureRecognizer(_ => { });
		listener = Load(page, new UIView(), pinch);
		pinch.Touch(Began, 0, P(100, 100), P(200, 100));
		var pinchArgs = new iOSPinchEventArgs(pinch, new PinchEventArgs());
		listener.OnPinching(pinchArgs);
		pinch.Touch(Changed, 0.1, P(100, 100), P(260, 220));
		listener.OnPinching(new iOSPinchEventArgs(pinch, pinchArgs));

		Assert.Equal(new[]
		{
			"down {X=10 Y=20}", "tapped 1 at {X=10 Y=20} by Grid", "double 2",
			"panning {X=30 Y=40} {X=30 Y=40} {X=300 Y=400}", "swiped Down", "scroll {X=30 Y=40}", "mouse {X=8 Y=9} {X=3 Y=4} Mouse",
			"rotating 90 90 Clockwise", "pinching 2 100 Outwards Clockwise",
		}, seen);
		Assert.Equal(new object[] { "down", "tapped", "panned", "moved", "rotating", "pinching" }, runs);
	});

	[Fact]
	public void ThrottledPanUnderMinimumDeltaDistanceRaisesNothing() => AppHost.OnMain(() =>
	{
		var raised = new List<object>();
		var layout = new G.AbsoluteLayout { PanningCommand = Recorder(raised), PannedCommand = Recorder(raised) };
		layout.Panning += (s, e) => raised.Add(e);
		layout.Panned += (s, e) => raised.Add(e);
		var pan = new UIPanGestureRecognizer(_ => { });
		var listener = Load(layout, new UIView(), pan);
		Settings.MinimumDeltaDistance = 10;
		try
		{
			pan.Touch(Began, 0, P(0, 0));
			var args = new iOSPanEventArgs(pan, null);
			listener.OnPanning(args);
			pan.Touch(Changed, 0.1, P(3, 4));
			listener.OnPanning(args = new iOSPanEventArgs(pan, args));
			pan.Touch(Ended, 0.2, P(3, 4));
			listener.OnPanned(new iOSPanEventArgs(pan, args));
		}
		finally
		{
			Settings.MinimumDeltaDistance = 2;
		}
		Assert.Empty(raised);
	});

	[Fact]
	public void ThrottlerPassesPinchRotateAndMouseOnlyPastTheirThresholds() => AppHost.OnMain(() =>
	{
		var seen = new List<string>();
		var view = new G.BoxView();
		view.Pinching += (s, e) => seen.Add($"pinch {e.Scale:0.00}");
		view.Rotating += (s, e) => seen.Add($"rotate {e.Rotation:0}");
		view.MouseMoved += (s, e) => seen.Add($"mouse {e.Center}");
		var pinch = new UIPinchGestureRecognizer(_ => { });
		var rotation = new UIRotationGestureRecognizer(_ => { });
		var hover = new UIHoverGestureRecognizer(_ => { });
		var listener = Load(view, new UIView(), pinch, rotation, hover);

		pinch.Touch(Began, 0, P(0, 0), P(10, 0));
		listener.OnPinching(new iOSPinchEventArgs(pinch, new PinchEventArgs()));
		pinch.Touch(Changed, 0.1, P(0, 0), P(15, 0));
		listener.OnPinching(new iOSPinchEventArgs(pinch, new PinchEventArgs()));   // fingers 15 apart: a two-finger pan
		pinch.Touch(Changed, 0.2, P(0, 0), P(100, 0));
		listener.OnPinching(new iOSPinchEventArgs(pinch, new PinchEventArgs()));

		rotation.Touch(Began, 0, P(0, 0), P(100, 0));
		rotation.Touch(Changed, 0.1, P(0, 0), P(100, 1));      // about 0.6°, under a degree
		listener.OnRotating(new iOSRotateEventArgs(rotation, null));
		rotation.Touch(Changed, 0.2, P(0, 0), P(100, -100));
		listener.OnRotating(new iOSRotateEventArgs(rotation, null));

		hover.Touch(Began, 0, P(1, 1));
		listener.OnMouseMoved(new iOSMouseEventArgs(hover, null));
		hover.Touch(Changed, 0.1, P(1.5, 1));
		listener.OnMouseMoved(new iOSMouseEventArgs(hover, null));

		Assert.Equal(new[] { "pinch 10.00", "rotate -45", "mouse {X=1 Y=1}" }, seen);
	});

	[Fact]
	public void FilterPassesGesturesOnlyWhileTheElementIsEnabledAndVisible() => AppHost.OnMain(() =>
	{
		var taps = 0;
		var button = new G.Button();
		var cell = new G.TextCell();
		button.Tapped += (s, e) => taps++;
		cell.Tapped += (s, e) => taps += 10;
		var tap = new UITapGestureRecognizer();
		var buttonListener = Load(button, new UIView(), tap);
		var cellListener = Load(cell, new UIView());
		tap.Touch(Ended, 0, P(1, 1));

		button.IsEnabled = false;
		cell.IsEnabled = false;
		buttonListener.OnTapped(new iOSTapEventArgs(tap, 1));
		cellListener.OnTapped(new iOSTapEventArgs(tap, 1));
		button.IsEnabled = true;
		button.IsVisible = false;
		buttonListener.OnTapped(new iOSTapEventArgs(tap, 1));
		Assert.Equal(0, taps);

		button.IsVisible = true;
		cell.IsEnabled = true;
		buttonListener.OnTapped(new iOSTapEventArgs(tap, 1));
		cellListener.OnTapped(new iOSTapEventArgs(tap, 1));
		Assert.Equal(11, taps);

		LoadedHelper.Element_Unloaded(button, EventArgs.Empty);
		Assert.Null(LoadedHelper.GetListener(button));
	});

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

	[Fact]
	public void EveryControlRaisesEveryGestureAndRunsItsCommandSetInCodeOrBound() => AppHost.OnMain(() =>
	{
		var controls = typeof(IGestureAwareControl).Assembly.GetTypes().Where(t => typeof(IGestureAwareControl).IsAssignableFrom(t) && t.IsClass).ToList();
		Assert.Equal(39, controls.Count);
		foreach (var type in controls)
		{
			var control = (BindableObject)Activator.CreateInstance(type)!;
			var handler = ((IGestureAwareControl)control).GestureHandler;
			foreach (var callback in typeof(IGestureListener).GetMethods())
			{
				var name = callback.Name[2..];
				var runs = new List<object>();
				var raised = new Raised();
				var bound = name.Length % 2 == 0;
				if (bound)
					control.SetValue((BindableProperty)type.GetField(name + "CommandProperty")!.GetValue(null)!, Recorder(runs));
				else
					type.GetProperty(name + "Command")!.SetValue(control, Recorder(runs));
				type.GetProperty(name + "CommandParameter")!.SetValue(control, name);
				var @event = type.GetEvent(name)!;
				@event.AddEventHandler(control, Delegate.CreateDelegate(@event.EventHandlerType!, raised, typeof(Raised).GetMethod(nameof(Raised.On))!));
				var args = Activator.CreateInstance(callback.GetParameters()[0].ParameterType)!;
				callback.Invoke(handler, [args]);
				Assert.True(raised.SequenceEqual([control, args]) && runs.SequenceEqual([name]), $"{type.Name}.{name}{(bound ? " bound" : "")}: {raised.Count} {string.Join(",", runs)}");
			}
		}
	});
}

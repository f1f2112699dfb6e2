/*
 * Adds gesture hooks to the MAUI ActivityIndicator: down, up, tap, double tap, long press, pinch,
 * pan, swipe, rotate, mouse enter, move and exit, and scroll wheel. Each public event is a thin
 * facade. Its add and remove accessors forward the subscriber to the event of the same name on one
 * shared GestureHandler, so the delegates are held by that handler, not by this control. Each
 * event also has two write-only bindable properties, a command and its parameter, stored in the
 * control's bindable property store through SetValue. The handler is created lazily, on the first
 * touch of any event accessor or of the GestureHandler property, and receives this control in its
 * constructor.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Overrides nothing from the base spinner. The added code only routes gesture events to the
	/// handler and stores command settings, alongside implementing IGestureAwareControl.
	/// </summary>
	public class ActivityIndicator : Microsoft.Maui.Controls.ActivityIndicator, IGestureAwareControl
	{
		/// <summary>
		/// Backing field for the lazily built handler. It stays null until the GestureHandler
		/// getter first runs and is only ever assigned there, so once created, one handler serves
		/// this control from then on.
		/// </summary>
		GestureHandler gestureHandler;

		#region +++ Down +++

		/// <summary>
		/// Both accessors go through the GestureHandler property, so even a remove on a fresh
		/// control builds the handler first. The delegate is stored on the handler's Down event, so
		/// raising it is up to the handler; no code in this class fires any of its events.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
		    add
		    {
		        GestureHandler.Down += value;
		    }

		    remove
		    {
		        GestureHandler.Down -= value;
		    }
		}
		

		/// <summary>
		/// Registered with no default value, so the stored command is null until something sets it.
		/// The owner type given is this subclass, so the property belongs to it rather than to the
		/// base MAUI control.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		/// <summary>
		/// Setter only: code can assign it and XAML can bind to the bindable property. Reading it
		/// back needs GetValue(DownCommandProperty), because there is no getter. Assigning null
		/// stores null like any other value.
		/// </summary>
		public ICommand DownCommand { set { SetValue(DownCommandProperty, value); } }

		/// <summary>
		/// Typed as object, so any value, including null, can be stored. It is kept independently
		/// of DownCommand, and neither property checks or reacts to the other.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object DownCommandParameter { set { SetValue(DownCommandParameterProperty, value); } }

		#endregion

		#region +++ Up +++

		/// <summary>
		/// Same forwarding pattern as Down, but to the handler's Up event. Down and Up share
		/// DownUpEventArgs as their argument type.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
		    add
		    {
		        GestureHandler.Up += value;
		    }

		    remove
		    {
		        GestureHandler.Up -= value;
		    }
		}

		

		/// <summary>
		/// Mirrors the Down pair; only the property identifiers and nameof targets differ. When
		/// copying this block for a new event, the nameof target must be renamed too, or the
		/// property registers under the old name.
		/// </summary>
		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand UpCommand { set { SetValue(UpCommandProperty, value); } }

		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object UpCommandParameter { set { SetValue(UpCommandParameterProperty, value); } }

		#endregion

		#region +++ Tapping +++

		/// <summary>
		/// Tapping and Tapped both carry TapEventArgs but map to two separate handler events. A
		/// listener added to one through this control is never attached to the other.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
		    add
		    {
		        GestureHandler.Tapping += value;
		    }

		    remove
		    {
		        GestureHandler.Tapping -= value;
		    }
		}

		

		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand TappingCommand { set { SetValue(TappingCommandProperty, value); } }

		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object TappingCommandParameter { set { SetValue(TappingCommandParameterProperty, value); } }

		#endregion

		#region +++ Tapped +++

		/// <summary>
		/// Forwards to the handler's Tapped event. Whether and when it is raised relative to
		/// Tapping is decided inside GestureHandler, not here.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapped
		{
		    add
		    {
		        GestureHandler.Tapped += value;
		    }

		    remove
		    {
		        GestureHandler.Tapped -= value;
		    }
		}

		

		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand TappedCommand { set { SetValue(TappedCommandProperty, value); } }

		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object TappedCommandParameter { set { SetValue(TappedCommandParameterProperty, value); } }

		#endregion

		#region +++ DoubleTapped +++

		/// <summary>
		/// Declared nullable, as are its command and parameter properties. The accessors still
		/// forward the passed delegate unchanged to the handler's DoubleTapped event, exactly as
		/// the other events do.
		/// </summary>
		public event EventHandler<TapEventArgs>? DoubleTapped
		{
		    add
		    {
		        GestureHandler.DoubleTapped += value;
		    }

		    remove
		    {
		        GestureHandler.DoubleTapped -= value;
		    }
		}
		

		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand? DoubleTappedCommand { set { SetValue(DoubleTappedCommandProperty, value); } }

		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object? DoubleTappedCommandParameter { set { SetValue(DoubleTappedCommandParameterProperty, value); } }

		#endregion


		#region +++ LongPressing +++

		/// <summary>
		/// LongPressing and LongPressed share LongPressEventArgs. Which of the two the handler
		/// raises, and when, is decided inside GestureHandler.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
		    add
		    {
		        GestureHandler.LongPressing += value;
		    }

		    remove
		    {
		        GestureHandler.LongPressing -= value;
		    }
		}

		

		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand LongPressingCommand { set { SetValue(LongPressingCommandProperty, value); } }

		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object LongPressingCommandParameter { set { SetValue(LongPressingCommandParameterProperty, value); } }

		#endregion

		#region +++ LongPressed +++

		/// <summary>
		/// Same forwarding shape as LongPressing, to the handler's LongPressed event. Subscribing
		/// to both attaches two delegates to two different handler events.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
		    add
		    {
		        GestureHandler.LongPressed += value;
		    }

		    remove
		    {
		        GestureHandler.LongPressed -= value;
		    }
		}

		

		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand LongPressedCommand { set { SetValue(LongPressedCommandProperty, value); } }

		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object LongPressedCommandParameter { set { SetValue(LongPressedCommandParameterProperty, value); } }

		#endregion

		#region +++ Pinching +++

		/// <summary>
		/// Pinching and Pinched carry PinchEventArgs. As with every event in this class, adding a
		/// listener can be the point at which the GestureHandler instance is first created.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
		    add
		    {
		        GestureHandler.Pinching += value;
		    }

		    remove
		    {
		        GestureHandler.Pinching -= value;
		    }
		}

		

		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand PinchingCommand { set { SetValue(PinchingCommandProperty, value); } }

		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object PinchingCommandParameter { set { SetValue(PinchingCommandParameterProperty, value); } }

		#endregion

		#region +++ Pinched +++

		/// <summary>
		/// Forwards to the handler's Pinched event; its command and parameter properties follow
		/// with the same write-only shape.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinched
		{
		    add
		    {
		        GestureHandler.Pinched += value;
		    }

		    remove
		    {
		        GestureHandler.Pinched -= value;
		    }
		}

		

		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand PinchedCommand { set { SetValue(PinchedCommandProperty, value); } }

		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object PinchedCommandParameter { set { SetValue(PinchedCommandParameterProperty, value); } }

		#endregion

		#region +++ Panning +++

		/// <summary>
		/// Panning and Panned both use PanEventArgs and forward to separate handler events of the
		/// same names.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
		    add
		    {
		        GestureHandler.Panning += value;
		    }

		    remove
		    {
		        GestureHandler.Panning -= value;
		    }
		}

		

		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand PanningCommand { set { SetValue(PanningCommandProperty, value); } }

		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object PanningCommandParameter { set { SetValue(PanningCommandParameterProperty, value); } }

		#endregion

		#region +++ Panned +++

		public event EventHandler<PanEventArgs> Panned
		{
		    add
		    {
		        GestureHandler.Panned += value;
		    }

		    remove
		    {
		        GestureHandler.Panned -= value;
		    }
		}

		

		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand PannedCommand { set { SetValue(PannedCommandProperty, value); } }

		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object PannedCommandParameter { set { SetValue(PannedCommandParameterProperty, value); } }

		#endregion

		#region +++ Swiped +++

		/// <summary>
		/// Swiped is the only swipe event here. Pinch, pan and rotate each have an in-progress and
		/// a finished event, but swipe has no in-progress counterpart.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
		    add
		    {
		        GestureHandler.Swiped += value;
		    }

		    remove
		    {
		        GestureHandler.Swiped -= value;
		    }
		}

		

		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand SwipedCommand { set { SetValue(SwipedCommandProperty, value); } }

		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object SwipedCommandParameter { set { SetValue(SwipedCommandParameterProperty, value); } }

		#endregion

		#region +++ Rotating +++

		/// <summary>
		/// Rotating and Rotated share RotateEventArgs and are forwarded like the pinch and pan
		/// pairs.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
		    add
		    {
		        GestureHandler.Rotating += value;
		    }

		    remove
		    {
		        GestureHandler.Rotating -= value;
		    }
		}

		

		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand RotatingCommand { set { SetValue(RotatingCommandProperty, value); } }

		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object RotatingCommandParameter { set { SetValue(RotatingCommandParameterProperty, value); } }

		#endregion

		#region +++ Rotated +++

		public event EventHandler<RotateEventArgs> Rotated
		{
		    add
		    {
		        GestureHandler.Rotated += value;
		    }

		    remove
		    {
		        GestureHandler.Rotated -= value;
		    }
		}

		

		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand RotatedCommand { set { SetValue(RotatedCommandProperty, value); } }

		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object RotatedCommandParameter { set { SetValue(RotatedCommandParameterProperty, value); } }
		#endregion

		#region +++ MouseEntered +++

		/// <summary>
		/// MouseEntered, MouseMoved and MouseExited share MouseEventArgs and forward like the touch
		/// events. Nothing in this class limits them to platforms that have a mouse.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
		    add
		    {
		        GestureHandler.MouseEntered += value;
		    }

		    remove
		    {
		        GestureHandler.MouseEntered -= value;
		    }
		}

		

		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand MouseEnteredCommand { set { SetValue(MouseEnteredCommandProperty, value); } }

		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object MouseEnteredCommandParameter { set { SetValue(MouseEnteredCommandParameterProperty, value); } }

		#endregion

		#region +++ MouseMoved +++

		public event EventHandler<MouseEventArgs> MouseMoved
		{
		    add
		    {
		        GestureHandler.MouseMoved += value;
		    }

		    remove
		    {
		        GestureHandler.MouseMoved -= value;
		    }
		}

		

		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand MouseMovedCommand { set { SetValue(MouseMovedCommandProperty, value); } }

		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object MouseMovedCommandParameter { set { SetValue(MouseMovedCommandParameterProperty, value); } }

		#endregion

		#region +++ MouseExited +++

		public event EventHandler<MouseEventArgs> MouseExited
		{
		    add
		    {
		        GestureHandler.MouseExited += value;
		    }

		    remove
		    {
		        GestureHandler.MouseExited -= value;
		    }
		}

		

		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand MouseExitedCommand { set { SetValue(MouseExitedCommandProperty, value); } }

		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(ActivityIndicator));
		public object MouseExitedCommandParameter { set { SetValue(MouseExitedCommandParameterProperty, value); } }

		#endregion

		#region +++ ScrollWheelChanged +++

		/// <summary>
		/// Last of the forwarded events; ScrollWheelEventArgs is used only here.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
		    add
		    {
		        GestureHandler.ScrollWheelChanged += value;
		    }

		    remove
		    {
		        GestureHandler.ScrollWheelChanged -= value;
		    }
		}

		

		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(ActivityIndicator));
		public ICommand ScrollWheelChangedCommand { set { SetValue(ScrollWheelChangedCommandProperty, value); } }

		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(ActivityIndicator));
		/// <summary>
		/// Like every parameter property above, it has no getter, so code reads it only through
		/// GetValue with ScrollWheelChangedCommandParameterProperty.
		/// </summary>
		public object ScrollWheelChangedCommandParameter { set { SetValue(ScrollWheelChangedCommandParameterProperty, value); } }

		#endregion

		/// <summary>
		/// Public, so callers can reach the handler directly. The getter also acts as the factory,
		/// so every event accessor above relies on it for a non-null instance.
		/// </summary>
		public GestureHandler GestureHandler
		{
			get
			{
				
				// First access passes this control to the GestureHandler constructor, binding the
				// handler to this instance. Later calls return the cached object. For example,
				// subscribing to Down and then to Up creates the handler once and attaches both
				// delegates to it.
				if (gestureHandler == null)
					gestureHandler = new GestureHandler(this);

				return gestureHandler;
			}
		}

		/// <summary>
		/// Adds nothing beyond the base constructor. The gesture handler is not built here but on
		/// first use, so a control with no gesture subscriptions has none until something reads
		/// GestureHandler.
		/// </summary>
		public ActivityIndicator()
		{
			
		}
	}
}

using Microsoft.Maui.Controls;
using System;
using System.Windows.Input;
using Microsoft.Maui.Graphics;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Frame subclass that implements IGestureAwareControl, so gesture-aware code can treat it like
	/// the other controls in this namespace. It adds one event and one command/parameter pair for
	/// each gesture, and otherwise behaves like a plain Frame.
	/// </summary>
	public class Frame : Microsoft.Maui.Controls.Frame, IGestureAwareControl
	{
		/// <summary>
		/// The constructor does nothing beyond the base Frame constructor, so nothing here sets the
		/// handler used by the events.
		/// </summary>
		public Frame()
		{
			gestureHandler = new GestureHandler(this);
		}

		private GestureHandler gestureHandler;
		/// <summary>
		/// Every gesture event below adds and removes its handlers on this object rather than
		/// storing them on the Frame. Anything reached only through these events depends on this
		/// property returning the handler that raises them.
		/// </summary>
		public GestureHandler GestureHandler
		{
			get { return gestureHandler; }
		}

		#region Down

		/// <summary>
		/// Fires when finger gets down
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			// Subscriptions go straight to GestureHandler.Down, so the Frame holds no
			// handler list of its own. Removing a handler only works if it is removed from the
			// same handler object it was added to.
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
		/// Command to invoke when finger gets down
		/// </summary>
		public ICommand DownCommand
		{
			// The command has only a setter. To read it back, use GetValue(DownCommandProperty).
			// XAML bindings target the BindableProperty, not this CLR wrapper.
			set
			{
				// This tests the static BindableProperty field, not the value being set. A null
				// command is still stored and replaces any earlier one.
				if (DownCommandProperty != null)
				{
					SetValue(DownCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// The property is registered under "DownCommand" with owner type Frame. The name must
		/// match the CLR property so that XAML and bindings resolve to the same store. The default
		/// value is null and the default binding mode is one way.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create("DownCommand",
				typeof(ICommand), typeof(Frame));

 		/// <summary>
		/// Command parameter to invoke when finger gets down
		/// </summary>
		public object DownCommandParameter
		{
			set
			{
				if (DownCommandParameterProperty != null)
				{
					SetValue(DownCommandParameterProperty, value);
				}
			}
		}
		/// <summary>
		/// The parameter is typed as Object, so any value is accepted, including null. It is kept
		/// separately from the command and does not depend on DownCommand being set.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
				"DownCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Down
		#region Up

		/// <summary>
		/// Fires when finger gets up
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add
			{
				// This reads the Up event from the handler's UpTapped event, the counterpart of
				// DownTapped above.
				GestureHandler.Up += value;
			}
			remove
			{
				GestureHandler.Up -= value;
			}
		}
		/// <summary>
		/// Command to invoke when finger gets up
		/// </summary>
		public ICommand UpCommand
		{
			set
			{
				if (UpCommandProperty != null)
				{
					SetValue(UpCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create("UpCommand",
				typeof(ICommand), typeof(Frame));

		/// <summary>
		/// Command parameter to invoke when finger gets up
		/// </summary>
		public object UpCommandParameter
		{
			set
			{
				if (UpCommandParameterProperty != null)
				{
					SetValue(UpCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
				"UpCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Up
		#region Tapping

		/// <summary>
		/// Fires on single tap before finger is released
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			// Tapping is raised before the finger is released and Tapped after it. They are
			// separate events on the handler, so one single tap can reach both.
			add
			{
				GestureHandler.Tapping += value;
			}
			remove
			{
				GestureHandler.Tapping -= value;
			}
		}
		/// <summary>
		/// Command to invoke on single tap before finger is released
		/// </summary>
		public ICommand TappingCommand
		{
			set
			{
				if (TappingCommandProperty != null)
				{
					SetValue(TappingCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// The registered name must stay equal to the property name "TappingCommand". Renaming one
		/// without the other breaks XAML bindings that set it.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create("TappingCommand",
				typeof(ICommand), typeof(Frame));

		/// <summary>
		/// Command parameter to invoke on single tap before finger is released
		/// </summary>
		public object TappingCommandParameter
		{
			set
			{
				if (TappingCommandParameterProperty != null)
				{
					SetValue(TappingCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
				"TappingCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Tapping
		#region Tapped

		/// <summary>
		/// Fires on single tap after finger is released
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
		/// <summary>
		/// Command to invoke on single tap after finger is released
		/// </summary>
		public ICommand TappedCommand
		{
			set
			{
				if (TappedCommandProperty != null)
				{
					SetValue(TappedCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// The same naming rule applies here: "TappedCommand" must match the CLR property it backs.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create("TappedCommand",
				typeof(ICommand), typeof(Frame));

		/// <summary>
		/// Command parameter to invoke on single tap after finger is released
		/// </summary>
		public object TappedCommandParameter
		{
			set
			{
				if (TappedCommandParameterProperty != null)
				{
					SetValue(TappedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
				"TappedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Tapped
		#region DoubleTapped

		/// <summary>
		/// Fires on double tap
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			// This forwards to the handler's DoubleTapped. The events here do not say whether the
			// single-tap events also fire for each half of a double tap.
			add
			{
				GestureHandler.DoubleTapped += value;
			}
			remove
			{
				GestureHandler.DoubleTapped -= value;
			}
		}

		/// <summary>
		/// Command to invoke on double tap
		/// </summary>
		public ICommand DoubleTappedCommand
		{
			set
			{
				if (DoubleTappedCommandProperty != null)
				{
					SetValue(DoubleTappedCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// This is registered with owner type Frame. Looking it up through another control type's
		/// properties will not find this value.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
			"DoubleTappedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke on double tap
		/// </summary>
		public object DoubleTappedCommandParameter
		{
			set
			{
				if (DoubleTappedCommandParameterProperty != null)
				{
					SetValue(DoubleTappedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
				"DoubleTappedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion DoubleTapped
		#region LongPressing

		/// <summary>
		/// Fires when long press is recognized, but before finger is released
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			// LongPressing comes before release and LongPressed after it. Both carry
			// LongPressEventArgs.
			add
			{
				GestureHandler.LongPressing += value;
			}
			remove
			{
				GestureHandler.LongPressing -= value;
			}
		}
		/// <summary>
		/// Command to invoke when long press is recognized, but before finger is released
		/// </summary>
		public ICommand LongPressingCommand
		{
			set
			{
				if (LongPressingCommandProperty != null)
				{
					SetValue(LongPressingCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// The default value is null, so until a binding or setter supplies a command, this
		/// property holds nothing to invoke.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
			"LongPressingCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when long press is recognized, but before finger is released
		/// </summary>
		public object LongPressingCommandParameter
		{
			set
			{
				if (LongPressingCommandParameterProperty != null)
				{
					SetValue(LongPressingCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
				"LongPressingCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion LongPressing
		#region LongPressed

		/// <summary>
		/// Fires when long press is recognized, (AFTER finger is released)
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
		/// <summary>
		/// Command to invoke when long press is recognized, (AFTER finger is released)
		/// </summary>
		public ICommand LongPressedCommand
		{
			set
			{
				if (LongPressedCommandProperty != null)
				{
					SetValue(LongPressedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
			"LongPressedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when long press is recognized, (AFTER finger is released)
		/// </summary>
		public object LongPressedCommandParameter
		{
			set
			{
				if (LongPressedCommandParameterProperty != null)
				{
					SetValue(LongPressedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
				"LongPressedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion LongPressed
		#region Pinching

		/// <summary>
		/// Fires when 2 fingers are recognized and there is a movement between those fingers
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			// Pinching, and Pinched at line 448, both use PinchEventArgs. The first reports each
			// move and the second reports the end of the two-finger gesture.
			add
			{
				GestureHandler.Pinching += value;
			}
			remove
			{
				GestureHandler.Pinching -= value;
			}
		}
		/// <summary>
		/// Command to invoke when 2 fingers are recognized and there is a movement between those fingers
		/// </summary>
		public ICommand PinchingCommand
		{
			set
			{
				if (PinchingCommandProperty != null)
				{
					SetValue(PinchingCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// Every command property in this class uses the same registration shape: the name,
		/// typeof(ICommand) and typeof(Frame). Keep new gestures consistent with it.
		/// </summary>
		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
			"PinchingCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when 2 fingers are recognized and there is a movement between those fingers
		/// </summary>
		public object PinchingCommandParameter
		{
			set
			{
				if (PinchingCommandParameterProperty != null)
				{
					SetValue(PinchingCommandParameterProperty, value);
				}
			}
		}
		/// <summary>
		/// The parameter is stored whether or not a PinchingCommand has been set.
		/// </summary>
		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
				"PinchingCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Pinching
		#region Pinched

		/// <summary>
		/// Fires when 2 fingers are released and there was at least one movement between 2 fingers on the screen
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
		/// <summary>
		/// Command to invoke when 2 fingers are released and there was at least one movement between 2 fingers on the screen
		/// </summary>
		public ICommand PinchedCommand
		{
			set
			{
				if (PinchedCommandProperty != null)
				{
					SetValue(PinchedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
			"PinchedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when 2 fingers are released and there was at least one movement between 2 fingers on the screen
		/// </summary>
		public object PinchedCommandParameter
		{
			set
			{
				if (PinchedCommandParameterProperty != null)
				{
					SetValue(PinchedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
				"PinchedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Pinched
		#region Panning

		/// <summary>
		/// Firest when finger is down and there is a movement
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			// Panning, and Panned at line 554, both use PanEventArgs. Panned refers to a finished
			// movement after release.
			add
			{
				GestureHandler.Panning += value;
			}
			remove
			{
				GestureHandler.Panning -= value;
			}
		}
		/// <summary>
		/// Command to invoke when finger is down and there is a movement
		/// </summary>
		public ICommand PanningCommand
		{
			set
			{
				if (PanningCommandProperty != null)
				{
					SetValue(PanningCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// Storing the value through SetValue raises property change notifications, so bindings and
		/// styles can observe it.
		/// </summary>
		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
			"PanningCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when finger is down and there is a movement
		/// </summary>
		public object PanningCommandParameter
		{
			set
			{
				if (PanningCommandParameterProperty != null)
				{
					SetValue(PanningCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
				"PanningCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Panning
		#region Panned

		/// <summary>
		/// Fires when finger is released and there was at least one movement
		/// </summary>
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
		/// <summary>
		/// Command to invoke when finger is released and there was at least one movement
		/// </summary>
		public ICommand PannedCommand
		{
			set
			{
				if (PannedCommandProperty != null)
				{
					SetValue(PannedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
			"PannedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when finger is released and there was at least one movement
		/// </summary>
		public object PannedCommandParameter
		{
			set
			{
				if (PannedCommandParameterProperty != null)
				{
					SetValue(PannedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
				"PannedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Panned
		#region Swiped

		/// <summary>
		/// Fires when finger is released and there was a fast and straight line movement
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			// Swiped has no "-ing" partner. It is reported only once, after release.
			add
			{
				GestureHandler.Swiped += value;
			}
			remove
			{
				GestureHandler.Swiped -= value;
			}
		}
		/// <summary>
		/// Command to invoke when finger is released and there was a fast and straight line movement
		/// </summary>
		public ICommand SwipedCommand
		{
			set
			{
				if (SwipedCommandProperty != null)
				{
					SetValue(SwipedCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// Only ICommand values pass the type check of the BindableProperty. Setting any other type
		/// fails at SetValue.
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
			"SwipedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when finger is released and there was a fast and straight line movement
		/// </summary>
		public object SwipedCommandParameter
		{
			set
			{
				if (SwipedCommandParameterProperty != null)
				{
					SetValue(SwipedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
				"SwipedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Swiped
		#region Rotating

		/// <summary>
		/// Fires when two fingers are down and there is a correct circle movement
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			// Rotating, and Rotated at line 713, both use RotateEventArgs.
			add
			{
				GestureHandler.Rotating += value;
			}
			remove
			{
				GestureHandler.Rotating -= value;
			}
		}
		/// <summary>
		/// Command to invoke when two fingers are down and there is a correct circle movement
		/// </summary>
		public ICommand RotatingCommand
		{
			set
			{
				if (RotatingCommandProperty != null)
				{
					SetValue(RotatingCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// RotatingCommand backs the Rotating gesture and RotatedCommand backs Rotated. Their names
		/// differ only in the suffix.
		/// </summary>
		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
			"RotatingCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when two fingers are down and there is a correct circle movement
		/// </summary>
		public object RotatingCommandParameter
		{
			set
			{
				if (RotatingCommandParameterProperty != null)
				{
					SetValue(RotatingCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
				"RotatingCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Rotating
		#region Rotated

		/// <summary>
		/// Fires when two fingers are released and there was a correct circle movement
		/// </summary>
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
		/// <summary>
		/// Command to invoke when two fingers are released and there was a correct circle movement
		/// </summary>
		public ICommand RotatedCommand
		{
			set
			{
				if (RotatedCommandProperty != null)
				{
					SetValue(RotatedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
			"RotatedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when two fingers are released and there was a correct circle movement
		/// </summary>
		public object RotatedCommandParameter
		{
			set
			{
				if (RotatedCommandParameterProperty != null)
				{
					SetValue(RotatedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
				"RotatedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion Rotated
		#region MouseEntered

		/// <summary>
		/// Called when the mouse/cursor enters the control
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			// The mouse events, and ScrollWheelChanged at line 925, use MouseEventArgs and
			// ScrollWheelEventArgs instead of touch arguments. They still go through the same
			// GestureHandler.
			add
			{
				GestureHandler.MouseEntered += value;
			}
			remove
			{
				GestureHandler.MouseEntered -= value;
			}
		}
		/// <summary>
		/// Command to invoke when the mouse/cursor enters the control
		/// </summary>
		public ICommand MouseEnteredCommand
		{
			set
			{
				if (MouseEnteredCommandProperty != null)
				{
					SetValue(MouseEnteredCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// The mouse command properties follow the same pattern as the touch ones, with a name, an
		/// ICommand type and the Frame owner.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
			"MouseEnteredCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when the mouse/cursor enters the control
		/// </summary>
		public object MouseEnteredCommandParameter
		{
			set
			{
				if (MouseEnteredCommandParameterProperty != null)
				{
					SetValue(MouseEnteredCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
				"MouseEnteredCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion MouseEntered
		#region MouseMoved

		/// <summary>
		/// Called when the mouse/cursor moves inside control
		/// </summary>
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
		/// <summary>
		/// Command to invoke when the mouse/cursor moves inside control
		/// </summary>
		public ICommand MouseMovedCommand
		{
			set
			{
				if (MouseMovedCommandProperty != null)
				{
					SetValue(MouseMovedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
			"MouseMovedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when the mouse/cursor moves inside control
		/// </summary>
		public object MouseMovedCommandParameter
		{
			set
			{
				if (MouseMovedCommandParameterProperty != null)
				{
					SetValue(MouseMovedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
				"MouseMovedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion MouseMoved
		#region MouseExited

		/// <summary>
		/// Called when the mouse/cursor exits the control
		/// </summary>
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
		/// <summary>
		/// Command to invoke when the mouse/cursor exits the control
		/// </summary>
		public ICommand MouseExitedCommand
		{
			set
			{
				if (MouseExitedCommandProperty != null)
				{
					SetValue(MouseExitedCommandProperty, value);
				}
			}
		}
		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
			"MouseExitedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when the mouse/cursor exits the control
		/// </summary>
		public object MouseExitedCommandParameter
		{
			set
			{
				if (MouseExitedCommandParameterProperty != null)
				{
					SetValue(MouseExitedCommandParameterProperty, value);
				}
			}
		}
		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
				"MouseExitedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion MouseExited
		#region ScrollWheelChanged

		/// <summary>
		/// Called when the scroll wheel is scrolled in the control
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
		/// <summary>
		/// Command to invoke when the scroll wheel is scrolled in the control
		/// </summary>
		public ICommand ScrollWheelChangedCommand
		{
			set
			{
				if (ScrollWheelChangedCommandProperty != null)
				{
					SetValue(ScrollWheelChangedCommandProperty, value);
				}
			}
		}
		/// <summary>
		/// ScrollWheelChangedCommand is the last pair in the class. Any new gesture needs its
		/// event, its command and its parameter added in the same three-part form.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
			"ScrollWheelChangedCommand",
			typeof(ICommand),
			typeof(Frame));

		/// <summary>
		/// Command paramter to invoke when the scroll wheel is scrolled in the control
		/// </summary>
		public object ScrollWheelChangedCommandParameter
		{
			set
			{
				if (ScrollWheelChangedCommandParameterProperty != null)
				{
					SetValue(ScrollWheelChangedCommandParameterProperty, value);
				}
			}
		}
		/// <summary>
		/// Typed as Object, so the parameter can be any bound value, and null is allowed.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
				"ScrollWheelChangedCommandParameter",
				typeof(Object),
				typeof(Frame));

		#endregion ScrollWheelChanged
	}
}

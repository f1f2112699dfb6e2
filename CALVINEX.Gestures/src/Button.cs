/*
 * Adds gesture, pointer and scroll-wheel events to the MAUI button, plus a command and
 * command-parameter slot for each gesture. The constructor creates one GestureHandler tied to this
 * control. Each gesture event here only relays its add and remove calls to the matching event on
 * that handler, so the button keeps no delegate lists of its own. The command pairs are bindable
 * properties registered on this type. They are written from code, XAML or bindings and read
 * through GetValue with their static property fields.
 */
using System;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Inside namespace CALVINEX.Gestures the simple name Button resolves to this class. That is
	/// why the base type is written fully qualified, and why typeof(Button) below registers every
	/// bindable property on this class rather than on the MAUI button.
	/// </summary>
	public class Button : Microsoft.Maui.Controls.Button, IGestureAwareControl
	{
		#region Properties
		/// <summary>
		/// Returns the handler created in the constructor. The backing field is private and is only
		/// assigned there, so on a constructed instance this never returns null, and every event
		/// accessor below relies on that.
		/// </summary>
		public GestureHandler GestureHandler
		{
			get
			{
				return this.gestureHandler;
			}
		}
		#endregion

		#region Constructor
		/// <summary>
		/// The handler is created before any subscriber can exist and receives this control as its
		/// argument. Each construction calls new, so no two buttons share a handler instance.
		/// </summary>
		public Button()
		{
			gestureHandler = new GestureHandler(this);
		}
		#endregion

		#region Fields
		/// <summary>
		/// Backing field for GestureHandler, assigned in the constructor.
		/// </summary>
		private GestureHandler gestureHandler;
		#endregion

		#region Events
		/// <summary>
		/// Add and remove go straight to the handler's Down event, so subscribing here or on
		/// GestureHandler.Down reaches the same invocation list. A delegate added through one can
		/// be removed through the other. When Down fires, and with which arguments, is decided by
		/// the handler, not by this class.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			add { GestureHandler.Down += value; }
			remove { GestureHandler.Down -= value; }
		}

		/// <summary>
		/// Up is separate from the inherited MAUI Pressed, Released and Clicked events, which
		/// belong to the base class; these accessors do not touch them.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add { GestureHandler.Up += value; }
			remove { GestureHandler.Up -= value; }
		}

		/// <summary>
		/// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one method with the signature
		/// (object, TapEventArgs) can be attached to any of them. Each accessor forwards to its own
		/// event, so a listener that wants several phases must subscribe to each one.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			add { GestureHandler.Tapping += value; }
			remove { GestureHandler.Tapping -= value; }
		}

		public event EventHandler<TapEventArgs> Tapped
		{
			add { GestureHandler.Tapped += value; }
			remove { GestureHandler.Tapped -= value; }
		}

		/// <summary>
		/// Forwards to the handler's DoubleTapped event only; subscribing here adds nothing to
		/// Tapped or Tapping.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			add { GestureHandler.DoubleTapped += value; }
			remove { GestureHandler.DoubleTapped -= value; }
		}

		/// <summary>
		/// LongPressing and LongPressed share LongPressEventArgs and forward to two different
		/// handler events. Removing a delegate from one leaves it attached to the other.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			add { GestureHandler.LongPressing += value; }
			remove { GestureHandler.LongPressing -= value; }
		}

		public event EventHandler<LongPressEventArgs> LongPressed
		{
			add { GestureHandler.LongPressed += value; }
			remove { GestureHandler.LongPressed -= value; }
		}

		/// <summary>
		/// Pinching and Pinched both carry PinchEventArgs; the accessors pass the delegate through
		/// unchanged, so subscription order is kept by the handler's event.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			add { GestureHandler.Pinching += value; }
			remove { GestureHandler.Pinching -= value; }
		}

		public event EventHandler<PinchEventArgs> Pinched
		{
			add { GestureHandler.Pinched += value; }
			remove { GestureHandler.Pinched -= value; }
		}

		/// <summary>
		/// Panning and Panned follow the same relay pattern with PanEventArgs; nothing is buffered
		/// or filtered at this level.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			add { GestureHandler.Panning += value; }
			remove { GestureHandler.Panning -= value; }
		}

		public event EventHandler<PanEventArgs> Panned
		{
			add { GestureHandler.Panned += value; }
			remove { GestureHandler.Panned -= value; }
		}

		/// <summary>
		/// Swipe has only this single event, with no ongoing counterpart, and a matching single
		/// SwipedCommand pair further down.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			add { GestureHandler.Swiped += value; }
			remove { GestureHandler.Swiped -= value; }
		}

		/// <summary>
		/// Rotating and Rotated share RotateEventArgs and, like the other pairs, are pure relays to
		/// the handler.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			add { GestureHandler.Rotating += value; }
			remove { GestureHandler.Rotating -= value; }
		}

		public event EventHandler<RotateEventArgs> Rotated
		{
			add { GestureHandler.Rotated += value; }
			remove { GestureHandler.Rotated -= value; }
		}

		/// <summary>
		/// MouseEntered, MouseMoved and MouseExited all use MouseEventArgs, so one method can
		/// listen to all three and tell them apart only by which event it was attached to.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			add { GestureHandler.MouseEntered += value; }
			remove { GestureHandler.MouseEntered -= value; }
		}

		public event EventHandler<MouseEventArgs> MouseMoved
		{
			add { GestureHandler.MouseMoved += value; }
			remove { GestureHandler.MouseMoved -= value; }
		}

		public event EventHandler<MouseEventArgs> MouseExited
		{
			add { GestureHandler.MouseExited += value; }
			remove { GestureHandler.MouseExited -= value; }
		}

		/// <summary>
		/// Uses its own ScrollWheelEventArgs type rather than MouseEventArgs, so a mouse listener
		/// method cannot be attached here without a different signature.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			add { GestureHandler.ScrollWheelChanged += value; }
			remove { GestureHandler.ScrollWheelChanged -= value; }
		}
		#endregion

		#region DownCommand
		/// <summary>
		/// Created with only a name, return type and declaring type, so the default value is null
		/// and the default binding mode is one-way. The name comes from nameof on the wrapper,
		/// which keeps the registered name and the wrapper in step if the wrapper is renamed.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(
			propertyName: nameof(DownCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		/// <summary>
		/// The wrapper only writes, and reading the current value takes
		/// GetValue(Button.DownCommandProperty). SetValue goes through the bindable-property
		/// system, so a value set here replaces one-way bound values and raises property-changed
		/// notifications like any other bindable write.
		/// </summary>
		public System.Windows.Input.ICommand DownCommand
		{
			set { this.SetValue(Button.DownCommandProperty, value); }
		}
		#endregion

		#region DownCommandParameter
		/// <summary>
		/// The return type is object, so any value, including null, passes the bindable property's
		/// type check without conversion.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(DownCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object DownCommandParameter
		{
			set { this.SetValue(Button.DownCommandParameterProperty, value); }
		}
		#endregion

		#region UpCommand
		/// <summary>
		/// Uses the same registration as DownCommand. Each static field is named after its wrapper
		/// plus Property, which is the pattern XAML uses to find the bindable property for an
		/// attribute or binding.
		/// </summary>
		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(
			propertyName: nameof(UpCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand UpCommand
		{
			set { this.SetValue(Button.UpCommandProperty, value); }
		}
		#endregion

		#region UpCommandParameter
		/// <summary>
		/// Stored apart from DownCommandParameter, so a press and a release can carry different
		/// parameters.
		/// </summary>
		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(UpCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object UpCommandParameter
		{
			set { this.SetValue(Button.UpCommandParameterProperty, value); }
		}
		#endregion

		#region TappingCommand
		/// <summary>
		/// Only the ICommand instance is stored here; this class never calls CanExecute or Execute
		/// on it.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(
			propertyName: nameof(TappingCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand TappingCommand
		{
			set { this.SetValue(Button.TappingCommandProperty, value); }
		}
		#endregion

		#region TappingCommandParameter
		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(TappingCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object TappingCommandParameter
		{
			set { this.SetValue(Button.TappingCommandParameterProperty, value); }
		}
		#endregion

		#region TappedCommand
		/// <summary>
		/// Distinct from the inherited MAUI Command property. Setting TappedCommand leaves Command
		/// unchanged, because the two live under different bindable properties.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
			propertyName: nameof(TappedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand TappedCommand
		{
			set { this.SetValue(Button.TappedCommandProperty, value); }
		}
		#endregion

		#region TappedCommandParameter
		/// <summary>
		/// Distinct from the inherited CommandParameter for the same reason: it is keyed by its own
		/// static field.
		/// </summary>
		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(TappedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object TappedCommandParameter
		{
			set { this.SetValue(Button.TappedCommandParameterProperty, value); }
		}
		#endregion

		#region DoubleTappedCommand
		/// <summary>
		/// A separate slot from TappedCommand, so a double tap and a single tap can be bound to
		/// different commands.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
			propertyName: nameof(DoubleTappedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand DoubleTappedCommand
		{
			set { this.SetValue(Button.DoubleTappedCommandProperty, value); }
		}
		#endregion

		#region DoubleTappedCommandParameter
		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(DoubleTappedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object DoubleTappedCommandParameter
		{
			set { this.SetValue(Button.DoubleTappedCommandParameterProperty, value); }
		}
		#endregion

		#region LongPressingCommand
		/// <summary>
		/// Assigning null clears the stored command back to the same value as the default.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
			propertyName: nameof(LongPressingCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand LongPressingCommand
		{
			set { this.SetValue(Button.LongPressingCommandProperty, value); }
		}
		#endregion

		#region LongPressingCommandParameter
		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(LongPressingCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object LongPressingCommandParameter
		{
			set { this.SetValue(Button.LongPressingCommandParameterProperty, value); }
		}
		#endregion

		#region LongPressedCommand
		/// <summary>
		/// Like every command slot here, it is declared on this type, so it exists only on this
		/// Button and not on other MAUI views.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
			propertyName: nameof(LongPressedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand LongPressedCommand
		{
			set { this.SetValue(Button.LongPressedCommandProperty, value); }
		}
		#endregion

		#region LongPressedCommandParameter
		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(LongPressedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object LongPressedCommandParameter
		{
			set { this.SetValue(Button.LongPressedCommandParameterProperty, value); }
		}
		#endregion

		#region PinchingCommand
		/// <summary>
		/// Pinching and Pinched each keep their own command and parameter, giving four bindable
		/// properties per two-phase gesture.
		/// </summary>
		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
			propertyName: nameof(PinchingCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand PinchingCommand
		{
			set { this.SetValue(Button.PinchingCommandProperty, value); }
		}
		#endregion

		#region PinchingCommandParameter
		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(PinchingCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object PinchingCommandParameter
		{
			set { this.SetValue(Button.PinchingCommandParameterProperty, value); }
		}
		#endregion

		#region PinchedCommand
		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
			propertyName: nameof(PinchedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand PinchedCommand
		{
			set { this.SetValue(Button.PinchedCommandProperty, value); }
		}
		#endregion

		#region PinchedCommandParameter
		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(PinchedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object PinchedCommandParameter
		{
			set { this.SetValue(Button.PinchedCommandParameterProperty, value); }
		}
		#endregion

		#region PanningCommand
		/// <summary>
		/// The Panning pair and the Panned pair below follow the same four-property layout as the
		/// pinch section.
		/// </summary>
		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
			propertyName: nameof(PanningCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand PanningCommand
		{
			set { this.SetValue(Button.PanningCommandProperty, value); }
		}
		#endregion

		#region PanningCommandParameter
		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(PanningCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object PanningCommandParameter
		{
			set { this.SetValue(Button.PanningCommandParameterProperty, value); }
		}
		#endregion

		#region PannedCommand
		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
			propertyName: nameof(PannedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand PannedCommand
		{
			set { this.SetValue(Button.PannedCommandProperty, value); }
		}
		#endregion

		#region PannedCommandParameter
		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(PannedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object PannedCommandParameter
		{
			set { this.SetValue(Button.PannedCommandParameterProperty, value); }
		}
		#endregion

		#region SwipedCommand
		/// <summary>
		/// Swipe has one command pair, matching its single Swiped event.
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
			propertyName: nameof(SwipedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand SwipedCommand
		{
			set { this.SetValue(Button.SwipedCommandProperty, value); }
		}
		#endregion

		#region SwipedCommandParameter
		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(SwipedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object SwipedCommandParameter
		{
			set { this.SetValue(Button.SwipedCommandParameterProperty, value); }
		}
		#endregion

		#region RotatingCommand
		/// <summary>
		/// Rotating and Rotated each get a command and a parameter, in the same layout as pinch and
		/// pan.
		/// </summary>
		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
			propertyName: nameof(RotatingCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand RotatingCommand
		{
			set { this.SetValue(Button.RotatingCommandProperty, value); }
		}
		#endregion

		#region RotatingCommandParameter
		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(RotatingCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object RotatingCommandParameter
		{
			set { this.SetValue(Button.RotatingCommandParameterProperty, value); }
		}
		#endregion

		#region RotatedCommand
		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
			propertyName: nameof(RotatedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand RotatedCommand
		{
			set { this.SetValue(Button.RotatedCommandProperty, value); }
		}
		#endregion

		#region RotatedCommandParameter
		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(RotatedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object RotatedCommandParameter
		{
			set { this.SetValue(Button.RotatedCommandParameterProperty, value); }
		}
		#endregion

		#region MouseEnteredCommand
		/// <summary>
		/// The three mouse command pairs mirror the three mouse events one for one.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
			propertyName: nameof(MouseEnteredCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand MouseEnteredCommand
		{
			set { this.SetValue(Button.MouseEnteredCommandProperty, value); }
		}
		#endregion

		#region MouseEnteredCommandParameter
		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(MouseEnteredCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object MouseEnteredCommandParameter
		{
			set { this.SetValue(Button.MouseEnteredCommandParameterProperty, value); }
		}
		#endregion

		#region MouseMovedCommand
		/// <summary>
		/// Because the property is registered one-way by default, a binding pushes the view-model
		/// command into this slot, but a value set from code does not flow back to the source.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
			propertyName: nameof(MouseMovedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand MouseMovedCommand
		{
			set { this.SetValue(Button.MouseMovedCommandProperty, value); }
		}
		#endregion

		#region MouseMovedCommandParameter
		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(MouseMovedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object MouseMovedCommandParameter
		{
			set { this.SetValue(Button.MouseMovedCommandParameterProperty, value); }
		}
		#endregion

		#region MouseExitedCommand
		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
			propertyName: nameof(MouseExitedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand MouseExitedCommand
		{
			set { this.SetValue(Button.MouseExitedCommandProperty, value); }
		}
		#endregion

		#region MouseExitedCommandParameter
		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(MouseExitedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		public object MouseExitedCommandParameter
		{
			set { this.SetValue(Button.MouseExitedCommandParameterProperty, value); }
		}
		#endregion

		#region ScrollWheelChangedCommand
		/// <summary>
		/// The ScrollWheelChanged pair closes the list: every event declared above, from Down to
		/// ScrollWheelChanged, has exactly one command property and one parameter property.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
			propertyName: nameof(ScrollWheelChangedCommand),
			returnType: typeof(System.Windows.Input.ICommand),
			declaringType: typeof(Button));
		public System.Windows.Input.ICommand ScrollWheelChangedCommand
		{
			set { this.SetValue(Button.ScrollWheelChangedCommandProperty, value); }
		}
		#endregion

		#region ScrollWheelChangedCommandParameter
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
			propertyName: nameof(ScrollWheelChangedCommandParameter),
			returnType: typeof(object),
			declaringType: typeof(Button));
		/// <summary>
		/// As with the other parameters, reading it back takes
		/// GetValue(Button.ScrollWheelChangedCommandParameterProperty), because the wrapper has no
		/// getter.
		/// </summary>
		public object ScrollWheelChangedCommandParameter
		{
			set { this.SetValue(Button.ScrollWheelChangedCommandParameterProperty, value); }
		}
		#endregion
	}
}

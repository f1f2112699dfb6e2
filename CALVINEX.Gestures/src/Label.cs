/*
 * A MAUI label that exposes touch, gesture and mouse notifications both as .NET events and as
 * bindable command properties, and hands all of them to one GestureHandler created for each
 * instance. The event accessors store each subscription directly on that handler, so the label
 * keeps no delegate lists of its own. Each bindable property has a change callback that copies the
 * new command or parameter onto the matching GestureHandler member. The set-only CLR properties
 * only call SetValue, so assignments from code and from XAML or bindings take the same path. The
 * handler is built in the constructor with the label as its context and a PageGestureHandler for
 * the containing page, and every other member assumes that field is already filled.
 */
using System;
using System.Windows.Input;

using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Deriving from the stock MAUI label keeps its text rendering and layout. Implementing
	/// IGestureAwareControl gives the static property callbacks below a way to reach this
	/// instance's handler. Each gesture appears three times: an event, a command and parameter pair
	/// of BindableProperty fields, and a pair of set-only CLR properties. Adding a gesture means
	/// adding all three, plus matching members on GestureHandler.
	/// </summary>
	public class Label : Microsoft.Maui.Controls.Label, IGestureAwareControl
	{
		#region Events

		/// <summary>
		/// Occurs when a finger is put down on the control.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			// The delegate goes straight onto gestureHandler's event, so GestureHandler's own
			// event decides when handlers are raised and in what order. Subscribing only works
			// once the constructor has assigned the field, because before that it holds null.
			add { this.gestureHandler.Down += value; }
			// Removal is forwarded to the same handler object that received the add. As with any
			// .NET event, the caller must pass the same delegate instance it subscribed, or
			// nothing that was added is removed.
			remove { this.gestureHandler.Down -= value; }
		}

		/// <summary>
		/// Occurs when a finger is lifted from the control.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add { this.gestureHandler.Up += value; }
			remove { this.gestureHandler.Up -= value; }
		}

		/// <summary>
		/// Occurs when a tap gesture has started on the control.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			add { this.gestureHandler.Tapping += value; }
			remove { this.gestureHandler.Tapping -= value; }
		}

		/// <summary>
		/// Occurs when the tap gesture has completed on the control.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapped
		{
			add { this.gestureHandler.Tapped += value; }
			remove { this.gestureHandler.Tapped -= value; }
		}

		/// <summary>
		/// Occurs when a double-tap gesture has completed on the control.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			// DoubleTapped uses TapEventArgs, the same argument type as Tapping and Tapped, so one
			// handler method can be attached to all three tap events.
			add { this.gestureHandler.DoubleTapped += value; }
			remove { this.gestureHandler.DoubleTapped -= value; }
		}

		/// <summary>
		/// Occurs when a long-press gesture has started on the control.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			// LongPressing and LongPressed share LongPressEventArgs, so a single handler can
			// follow both the start and the completion of a long press.
			add { this.gestureHandler.LongPressing += value; }
			remove { this.gestureHandler.LongPressing -= value; }
		}

		/// <summary>
		/// Occurs when the long-press gesture has completed on the control.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
			add { this.gestureHandler.LongPressed += value; }
			remove { this.gestureHandler.LongPressed -= value; }
		}

		/// <summary>
		/// Occurs when a pinch gesture has started on the control.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			add { this.gestureHandler.Pinching += value; }
			remove { this.gestureHandler.Pinching -= value; }
		}

		/// <summary>
		/// Occurs when the pinch gesture has completed on the control.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinched
		{
			add { this.gestureHandler.Pinched += value; }
			remove { this.gestureHandler.Pinched -= value; }
		}

		/// <summary>
		/// Occurs when a pan gesture has started on the control.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			// Pan, like pinch and rotate, has an in-progress event and a completed event that
			// share one argument type. A handler that needs both stages must subscribe to both.
			add { this.gestureHandler.Panning += value; }
			remove { this.gestureHandler.Panning -= value; }
		}

		/// <summary>
		/// Occurs when the pan gesture has completed on the control.
		/// </summary>
		public event EventHandler<PanEventArgs> Panned
		{
			add { this.gestureHandler.Panned += value; }
			remove { this.gestureHandler.Panned -= value; }
		}
		
		/// <summary>
		/// Occurs when the swipe gesture has completed on the control.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			// Swipe is the only gesture here with just a completed event and no in-progress
			// counterpart. This matches the single SwipedCommand pair further down.
			add { this.gestureHandler.Swiped += value; }
			remove { this.gestureHandler.Swiped -= value; }
		}

		/// <summary>
		/// Occurs when a rotate gesture has started on the control.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			add { this.gestureHandler.Rotating += value; }
			remove { this.gestureHandler.Rotating -= value; }
		}

		/// <summary>
		/// Occurs when the rotate gesture has completed on the control.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotated
		{
			add { this.gestureHandler.Rotated += value; }
			remove { this.gestureHandler.Rotated -= value; }
		}

		/// <summary>
		/// Occurs when the mouse has entered into the view.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			// The three pointer events (entered, moved, exited) share MouseEventArgs, while the
			// scroll wheel below has its own argument type.
			add { this.gestureHandler.MouseEntered += value; }
			remove { this.gestureHandler.MouseEntered -= value; }
		}

		/// <summary>
		/// Occurs when the mouse has moved within the view.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			add { this.gestureHandler.MouseMoved += value; }
			remove { this.gestureHandler.MouseMoved -= value; }
		}

		/// <summary>
		/// Occurs when the mouse has exited from the view.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			add { this.gestureHandler.MouseExited += value; }
			remove { this.gestureHandler.MouseExited -= value; }
		}

		/// <summary>
		/// Occurs when the mouse scroll wheel has been changed.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			// ScrollWheelChanged is the last forwarded event. Like the others, it is stored only
			// on gestureHandler.
			add { this.gestureHandler.ScrollWheelChanged += value; }
			remove { this.gestureHandler.ScrollWheelChanged -= value; }
		}

		#endregion Events

		#region Bindable properties

		/// <summary>
		/// The name string must match the CLR property DownCommand, because XAML and bindings find
		/// a bindable property by the usual Name plus "Property" convention. The default is null,
		/// and MAUI calls propertyChanged only when the stored value really changes. The default is
		/// therefore never pushed to the handler. Example: setting a command and later setting null
		/// runs the callback twice, and the second run clears GestureHandler.DownCommand.
		/// </summary>
		public new static readonly BindableProperty DownCommandProperty = BindableProperty.Create("DownCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.DownCommand = (ICommand)newValue; } });

		/// <summary>
		/// Parameter properties are typed object with a null default, so any value is accepted and
		/// forwarded unchanged. A command and its parameter are pushed to the handler
		/// independently, so setting them in either order leaves the handler holding both.
		/// </summary>
		public new static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create("DownCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.DownCommandParameter = newValue; } });

		/// <summary>
		/// UpCommand follows the same shape as DownCommand. Only the command reference is stored on
		/// the handler; when it runs, and with which parameter, is decided inside GestureHandler.
		/// </summary>
		public new static readonly BindableProperty UpCommandProperty = BindableProperty.Create("UpCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.UpCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create("UpCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.UpCommandParameter = newValue; } });

		/// <summary>
		/// The tap group has three command pairs (Tapping, Tapped, DoubleTapped), one pair for each
		/// tap event above. Each one writes to its own GestureHandler member.
		/// </summary>
		public new static readonly BindableProperty TappingCommandProperty = BindableProperty.Create("TappingCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.TappingCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create("TappingCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.TappingCommandParameter = newValue; } });

		public new static readonly BindableProperty TappedCommandProperty = BindableProperty.Create("TappedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.TappedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create("TappedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.TappedCommandParameter = newValue; } });

		/// <summary>
		/// DoubleTappedCommand is a separate member on the handler from TappedCommand. Setting one
		/// does not change the other.
		/// </summary>
		public new static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create("DoubleTappedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.DoubleTappedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create("DoubleTappedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.DoubleTappedCommandParameter = newValue; } });

		/// <summary>
		/// The long-press pair mirrors the two long-press events: LongPressingCommand is for the
		/// start of the gesture and LongPressedCommand is for its completion.
		/// </summary>
		public new static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create("LongPressingCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.LongPressingCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create("LongPressingCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.LongPressingCommandParameter = newValue; } });

		public new static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create("LongPressedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.LongPressedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create("LongPressedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.LongPressedCommandParameter = newValue; } });

		/// <summary>
		/// The pinch, pan and rotate groups each have an in-progress command pair and a completed
		/// command pair, written to four distinct handler members per gesture.
		/// </summary>
		public new static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create("PinchingCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PinchingCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create("PinchingCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PinchingCommandParameter = newValue; } });

		public new static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create("PinchedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PinchedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create("PinchedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PinchedCommandParameter = newValue; } });

		public new static readonly BindableProperty PanningCommandProperty = BindableProperty.Create("PanningCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PanningCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create("PanningCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PanningCommandParameter = newValue; } });

		public new static readonly BindableProperty PannedCommandProperty = BindableProperty.Create("PannedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PannedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create("PannedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.PannedCommandParameter = newValue; } });

		/// <summary>
		/// Swipe has one command pair, matching the single Swiped event.
		/// </summary>
		public new static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create("SwipedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.SwipedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create("SwipedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.SwipedCommandParameter = newValue; } });

		public new static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create("RotatingCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.RotatingCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create("RotatingCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.RotatingCommandParameter = newValue; } });

		public new static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create("RotatedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.RotatedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create("RotatedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.RotatedCommandParameter = newValue; } });

		/// <summary>
		/// The mouse command pairs follow the same callback pattern. The bindable property type is
		/// ICommand, so a binding that resolves to a non-command value is not stored and never
		/// reaches the handler.
		/// </summary>
		public new static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create("MouseEnteredCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseEnteredCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create("MouseEnteredCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseEnteredCommandParameter = newValue; } });

		public new static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create("MouseMovedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseMovedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create("MouseMovedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseMovedCommandParameter = newValue; } });
		
		public new static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create("MouseExitedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseExitedCommand = (ICommand)newValue; } });

		public new static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create("MouseExitedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.MouseExitedCommandParameter = newValue; } });

		/// <summary>
		/// ScrollWheelChanged is the last command pair. Like every pair before it, its property
		/// name string, declaring type and callback target must stay in step with the CLR property
		/// of the same name below.
		/// </summary>
		public new static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create("ScrollWheelChangedCommand", typeof(ICommand), typeof(Label), default(ICommand),
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.ScrollWheelChangedCommand = (ICommand)newValue; } });

		/// <summary>
		/// This is the final parameter property and is forwarded like the others. A null value here
		/// still reaches the handler if it replaces a non-null value.
		/// </summary>
		public new static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create("ScrollWheelChangedCommandParameter", typeof(object), typeof(Label), null,
			propertyChanged: (bindable, oldValue, newValue) => { if (bindable is IGestureAwareControl gestureAwareControl) { gestureAwareControl.GestureHandler.ScrollWheelChangedCommandParameter = newValue; } });

		#endregion Bindable properties

		#region Command properties

		/// <summary>
		/// The property has no getter, so code that needs the current value must call
		/// GetValue(DownCommandProperty). The setter itself does not touch the handler: SetValue
		/// stores the value, and the propertyChanged callback above pushes it on, so both code and
		/// XAML go through one path.
		/// </summary>
		public ICommand DownCommand { set { SetValue(DownCommandProperty, value); } }
		/// <summary>
		/// Assigning the same parameter object again does not re-run the callback, because the
		/// stored value is unchanged.
		/// </summary>
		public object DownCommandParameter { set { SetValue(DownCommandParameterProperty, value); } }

		public ICommand UpCommand { set { SetValue(UpCommandProperty, value); } }
		public object UpCommandParameter { set { SetValue(UpCommandParameterProperty, value); } }

		/// <summary>
		/// The tap, press, pinch, pan, swipe, rotate and mouse setters that follow all wrap
		/// SetValue on their matching bindable field. Pairing a setter with the wrong field would
		/// send the value to the wrong handler member.
		/// </summary>
		public ICommand TappingCommand { set { SetValue(TappingCommandProperty, value); } }
		public object TappingCommandParameter { set { SetValue(TappingCommandParameterProperty, value); } }

		public ICommand TappedCommand { set { SetValue(TappedCommandProperty, value); } }
		public object TappedCommandParameter { set { SetValue(TappedCommandParameterProperty, value); } }

		public ICommand DoubleTappedCommand { set { SetValue(DoubleTappedCommandProperty, value); } }
		public object DoubleTappedCommandParameter { set { SetValue(DoubleTappedCommandParameterProperty, value); } }

		public ICommand LongPressingCommand { set { SetValue(LongPressingCommandProperty, value); } }
		public object LongPressingCommandParameter { set { SetValue(LongPressingCommandParameterProperty, value); } }

		public ICommand LongPressedCommand { set { SetValue(LongPressedCommandProperty, value); } }
		public object LongPressedCommandParameter { set { SetValue(LongPressedCommandParameterProperty, value); } }

		public ICommand PinchingCommand { set { SetValue(PinchingCommandProperty, value); } }
		public object PinchingCommandParameter { set { SetValue(PinchingCommandParameterProperty, value); } }

		public ICommand PinchedCommand { set { SetValue(PinchedCommandProperty, value); } }
		public object PinchedCommandParameter { set { SetValue(PinchedCommandParameterProperty, value); } }

		public ICommand PanningCommand { set { SetValue(PanningCommandProperty, value); } }
		public object PanningCommandParameter { set { SetValue(PanningCommandParameterProperty, value); } }

		public ICommand PannedCommand { set { SetValue(PannedCommandProperty, value); } }
		public object PannedCommandParameter { set { SetValue(PannedCommandParameterProperty, value); } }

		public ICommand SwipedCommand { set { SetValue(SwipedCommandProperty, value); } }
		public object SwipedCommandParameter { set { SetValue(SwipedCommandParameterProperty, value); } }

		public ICommand RotatingCommand { set { SetValue(RotatingCommandProperty, value); } }
		public object RotatingCommandParameter { set { SetValue(RotatingCommandParameterProperty, value); } }

		public ICommand RotatedCommand { set { SetValue(RotatedCommandProperty, value); } }
		public object RotatedCommandParameter { set { SetValue(RotatedCommandParameterProperty, value); } }

		public ICommand MouseEnteredCommand { set { SetValue(MouseEnteredCommandProperty, value); } }
		public object MouseEnteredCommandParameter { set { SetValue(MouseEnteredCommandParameterProperty, value); } }

		public ICommand MouseMovedCommand { set { SetValue(MouseMovedCommandProperty, value); } }
		public object MouseMovedCommandParameter { set { SetValue(MouseMovedCommandParameterProperty, value); } }

		public ICommand MouseExitedCommand { set { SetValue(MouseExitedCommandProperty, value); } }
		public object MouseExitedCommandParameter { set { SetValue(MouseExitedCommandParameterProperty, value); } }

		public ICommand ScrollWheelChangedCommand { set { SetValue(ScrollWheelChangedCommandProperty, value); } }
		/// <summary>
		/// This is the last setter pair. Like every other CLR wrapper here, it is write-only, and
		/// values are read back through GetValue.
		/// </summary>
		public object ScrollWheelChangedCommandParameter { set { SetValue(ScrollWheelChangedCommandParameterProperty, value); } }

		#endregion Command properties

		/// <summary>
		/// This is the one handler for this label. It holds every event subscription and every
		/// command and parameter. It is assigned only in the constructor and never replaced, so
		/// subscriptions made through the events stay attached for the label's lifetime.
		/// </summary>
		private GestureHandler gestureHandler;

		/// <summary>
		/// The base Label constructor runs before this body, while gestureHandler is still null. No
		/// callback here fires then, because the bindable properties still hold their null
		/// defaults.
		/// </summary>
		public Label ()
		{
			// The label is passed as the handler's context. A separate PageGestureHandler, also
			// given this label as its context, is supplied as the default containing-page gesture
			// context.
			this.gestureHandler = new GestureHandler (context: this, defaultContainingPagesGestureContext: new PageGestureHandler (context: this));
		}

		/// <summary>
		/// This member fulfils IGestureAwareControl and is the route the static propertyChanged
		/// callbacks use to reach this instance's handler.
		/// </summary>
		public GestureHandler GestureHandler => this.gestureHandler;
	}
}

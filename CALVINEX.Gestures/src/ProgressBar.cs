using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using Microsoft.Maui.Graphics;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Shapes;
using MicrosoftMauiControlsProgressBar = Microsoft.Maui.Controls.ProgressBar;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Represents a progress bar control that allows users to view the progress of any background task. This control supports all gestures.
	/// </summary>
	public class ProgressBar : MicrosoftMauiControlsProgressBar, IGestureAwareControl
	{
		/// <summary>
		/// Event to listen to "down" event on control.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			// Subscribers are attached to the handler's DownEvent, not stored on the control. To
			// unsubscribe, pass the same delegate instance to remove, or the handler keeps it.
			add { GestureHandler.DownEvent += value; }
			// This removes from the handler's list. A delegate that was never added is ignored, as
			// with ordinary C# event removal.
			remove { GestureHandler.DownEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "down" event on control.
		/// </summary>
		public ICommand DownCommand { set { GestureHandler.DownCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "down" event on the control.
		/// </summary>
		public object DownCommandParameter { set { GestureHandler.DownCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "up" event on control.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			// Up is forwarded to the handler in the same way as Down, so a handler subscribed to
			// both receives each phase separately with its own DownUpEventArgs.
			add { GestureHandler.UpEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.UpEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "up" event on control.
		/// </summary>
		public ICommand UpCommand { set { GestureHandler.UpCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "up" event on the control.
		/// </summary>
		public object UpCommandParameter { set { GestureHandler.UpCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "tapping" event on control.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			// Tapping and Tapped are separate handler events that share TapEventArgs. Which phase
			// fires, and whether both fire for one tap, is decided by the handler.
			add { GestureHandler.TappingEvent += value; }
			// This removes from the handler's TappingEvent only. A subscription to Tapped is not
			// affected.
			remove { GestureHandler.TappingEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "tapping" event on control.
		/// </summary>
		public ICommand TappingCommand { set { GestureHandler.TappingCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "tapping" event on the control.
		/// </summary>
		public object TappingCommandParameter { set { GestureHandler.TappingCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "tapped" event on control.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapped
		{
			// This is forwarded to the handler's TappedEvent. The matching TappedCommand is stored
			// separately, so an event subscriber and a bound command can both be active.
			add { GestureHandler.TappedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.TappedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "tapped" event on control.
		/// </summary>
		public ICommand TappedCommand { set { GestureHandler.TappedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "tapped" event on the control.
		/// </summary>
		public object TappedCommandParameter { set { GestureHandler.TappedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "doubleTapped" event on control.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			// DoubleTapped uses TapEventArgs like the single-tap events. Whether a single tap also
			// fires for the same touches depends on the handler.
			add { GestureHandler.DoubleTappedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.DoubleTappedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "doubleTapped" event on control.
		/// </summary>
		public ICommand DoubleTappedCommand { set { GestureHandler.DoubleTappedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "doubleTapped" event on the control.
		/// </summary>
		public object DoubleTappedCommandParameter { set { GestureHandler.DoubleTappedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "longPressing" event on control.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			// LongPressing and LongPressed both use LongPressEventArgs. The handler decides when
			// the "ing" phase ends and the "ed" phase fires.
			add { GestureHandler.LongPressingEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.LongPressingEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "longPressing" event on control.
		/// </summary>
		public ICommand LongPressingCommand { set { GestureHandler.LongPressingCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "longPressing" event on the control.
		/// </summary>
		public object LongPressingCommandParameter { set { GestureHandler.LongPressingCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "longPressed" event on control.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
			// This is forwarded to the handler's LongPressedEvent, separate from
			// LongPressingEvent.
			add { GestureHandler.LongPressedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.LongPressedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "longPressed" event on control.
		/// </summary>
		public ICommand LongPressedCommand { set { GestureHandler.LongPressedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "longPressed" event on the control.
		/// </summary>
		public object LongPressedCommandParameter { set { GestureHandler.LongPressedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "pinching" event on control.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			// Pinching is the in-progress phase and Pinched the final one. Both use
			// PinchEventArgs, and both are raised by the handler.
			add { GestureHandler.PinchingEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.PinchingEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "pinching" event on control.
		/// </summary>
		public ICommand PinchingCommand { set { GestureHandler.PinchingCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "pinching" event on the control.
		/// </summary>
		public object PinchingCommandParameter { set { GestureHandler.PinchingCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "pinched" event on control.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinched
		{
			// This is forwarded to the handler's PinchedEvent.
			add { GestureHandler.PinchedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.PinchedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "pinched" event on control.
		/// </summary>
		public ICommand PinchedCommand { set { GestureHandler.PinchedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "pinched" event on the control.
		/// </summary>
		public object PinchedCommandParameter { set { GestureHandler.PinchedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "panning" event on control.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			// Panning and Panned both use PanEventArgs and are forwarded to separate handler
			// events.
			add { GestureHandler.PanningEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.PanningEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "panning" event on control.
		/// </summary>
		public ICommand PanningCommand { set { GestureHandler.PanningCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "panning" event on the control.
		/// </summary>
		public object PanningCommandParameter { set { GestureHandler.PanningCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "panned" event on control.
		/// </summary>
		public event EventHandler<PanEventArgs> Panned
		{
			// This is forwarded to the handler's PannedEvent.
			add { GestureHandler.PannedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.PannedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "panned" event on control.
		/// </summary>
		public ICommand PannedCommand { set { GestureHandler.PannedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "panned" event on the control.
		/// </summary>
		public object PannedCommandParameter { set { GestureHandler.PannedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "swiped" event on control.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			// Swiping has only a completed event here, with no in-progress counterpart.
			add { GestureHandler.SwipedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.SwipedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "swiped" event on control.
		/// </summary>
		public ICommand SwipedCommand { set { GestureHandler.SwipedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "swiped" event on the control.
		/// </summary>
		public object SwipedCommandParameter { set { GestureHandler.SwipedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "rotating" event on control.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			// Rotating and Rotated both use RotateEventArgs and are forwarded to separate handler
			// events.
			add { GestureHandler.RotatingEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.RotatingEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "rotating" event on control.
		/// </summary>
		public ICommand RotatingCommand { set { GestureHandler.RotatingCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "rotating" event on the control.
		/// </summary>
		public object RotatingCommandParameter { set { GestureHandler.RotatingCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "rotated" event on control.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotated
		{
			// This is forwarded to the handler's RotatedEvent.
			add { GestureHandler.RotatedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.RotatedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "rotated" event on control.
		/// </summary>
		public ICommand RotatedCommand { set { GestureHandler.RotatedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "rotated" event on the control.
		/// </summary>
		public object RotatedCommandParameter { set { GestureHandler.RotatedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "mouseEntered" event on control.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			// The three mouse events share MouseEventArgs. They are raised by the handler and only
			// where the platform reports pointer movement.
			add { GestureHandler.MouseEnteredEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.MouseEnteredEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "mouseEntered" event on control.
		/// </summary>
		public ICommand MouseEnteredCommand { set { GestureHandler.MouseEnteredCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "mouseEntered" event on the control.
		/// </summary>
		public object MouseEnteredCommandParameter { set { GestureHandler.MouseEnteredCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "mouseMoved" event on control.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			// This is forwarded to the handler's MouseMovedEvent. It can fire many times between
			// MouseEntered and MouseExited, so keep subscribers cheap.
			add { GestureHandler.MouseMovedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.MouseMovedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "mouseMoved" event on control.
		/// </summary>
		public ICommand MouseMovedCommand { set { GestureHandler.MouseMovedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "mouseMoved" event on the control.
		/// </summary>
		public object MouseMovedCommandParameter { set { GestureHandler.MouseMovedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "mouseExited" event on control.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			// This is forwarded to the handler's MouseExitedEvent.
			add { GestureHandler.MouseExitedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.MouseExitedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "mouseExited" event on control.
		/// </summary>
		public ICommand MouseExitedCommand { set { GestureHandler.MouseExitedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "mouseExited" event on the control.
		/// </summary>
		public object MouseExitedCommandParameter { set { GestureHandler.MouseExitedCommandParameter = value; } }

		/// <summary>
		/// Event to listen to "scrollWheelChanged" event on control.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			// This is forwarded to the handler's ScrollWheelChangedEvent, with
			// ScrollWheelEventArgs.
			add { GestureHandler.ScrollWheelChangedEvent += value; }
			// Unsubscribing must use the same delegate instance that was added.
			remove { GestureHandler.ScrollWheelChangedEvent -= value; }
		}

		/// <summary>
		/// Bindable command to listen to "scrollWheelChanged" event on control.
		/// </summary>
		public ICommand ScrollWheelChangedCommand { set { GestureHandler.ScrollWheelChangedCommand = value; } }

		/// <summary>
		/// Bindable command parameter to specify the parameters to use with the "scrollWheelChanged" event on the control.
		/// </summary>
		public object ScrollWheelChangedCommandParameter { set { GestureHandler.ScrollWheelChangedCommandParameter = value; } }

		/// <summary>
		/// Every gesture event and command on this control is forwarded to this handler, and the
		/// control keeps no state of its own for them. The handler decides when each gesture is
		/// raised and in what order events and commands run.
		/// </summary>
		GestureHandler gestureHandler;
		/// <summary>
		/// Gets GestureHandler.
		/// </summary>
		public GestureHandler GestureHandler => gestureHandler;

		/// <summary>
		/// Bindable property to bind to DownCommand.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).DownCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to DownCommandParameter.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).DownCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to UpCommand.
		/// </summary>
		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).UpCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to UpCommandParameter.
		/// </summary>
		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).UpCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to TappingCommand.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).TappingCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to TappingCommandParameter.
		/// </summary>
		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).TappingCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to TappedCommand.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).TappedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to TappedCommandParameter.
		/// </summary>
		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).TappedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to DoubleTappedCommand.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).DoubleTappedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to DoubleTappedCommandParameter.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).DoubleTappedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to LongPressingCommand.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).LongPressingCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to LongPressingCommandParameter.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).LongPressingCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to LongPressedCommand.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).LongPressedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to LongPressedCommandParameter.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).LongPressedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to PinchingCommand.
		/// </summary>
		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PinchingCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to PinchingCommandParameter.
		/// </summary>
		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PinchingCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to PinchedCommand.
		/// </summary>
		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PinchedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to PinchedCommandParameter.
		/// </summary>
		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PinchedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to PanningCommand.
		/// </summary>
		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PanningCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to PanningCommandParameter.
		/// </summary>
		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PanningCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to PannedCommand.
		/// </summary>
		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PannedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to PannedCommandParameter.
		/// </summary>
		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).PannedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to SwipedCommand.
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).SwipedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to SwipedCommandParameter.
		/// </summary>
		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).SwipedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to RotatingCommand.
		/// </summary>
		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).RotatingCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to RotatingCommandParameter.
		/// </summary>
		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).RotatingCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to RotatedCommand.
		/// </summary>
		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).RotatedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to RotatedCommandParameter.
		/// </summary>
		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).RotatedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to MouseEnteredCommand.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseEnteredCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to MouseEnteredCommandParameter.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseEnteredCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to MouseMovedCommand.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseMovedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to MouseMovedCommandParameter.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseMovedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to MouseExitedCommand.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseExitedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to MouseExitedCommandParameter.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).MouseExitedCommandParameter = n; });

		/// <summary>
		/// Bindable property to bind to ScrollWheelChangedCommand.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(ProgressBar), default(ICommand), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).ScrollWheelChangedCommand = (ICommand)n; });

		/// <summary>
		/// Bindable property to bind to ScrollWheelChangedCommandParameter.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(ProgressBar), default(object), propertyChanged: (bo, o, n) => { ((ProgressBar)bo).ScrollWheelChangedCommandParameter = n; });

		/// <summary>
		/// Default constructor for CALVINEX.Gestures.ProgressBar.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ProgressBar()
		{
			gestureHandler = new GestureHandler(this);
		}
	}
}

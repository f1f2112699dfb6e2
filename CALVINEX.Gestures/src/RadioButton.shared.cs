/*
 * Adds gesture, mouse and scroll-wheel events plus bindable command properties to the MAUI
 * RadioButton, so XAML or code can react to input on it. Each event's add and remove accessors,
 * and each command property's change callback, forward to an extension method on this control and
 * always pass GestureManager.Config.GestureControlAttach along with the handler or command. The
 * control builds one GestureHandler at construction and exposes it through IGestureAwareControl.
 * Every command and parameter property is write-only. Values go into MAUI's bindable property
 * store through SetValue and can be read back only through GetValue.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Derives from the MAUI RadioButton without overriding anything, so checked state, grouping
    /// and content behave as in the base control and this class only adds the gesture surface.
    /// </summary>
    public class RadioButton : Microsoft.Maui.Controls.RadioButton, IGestureAwareControl
    {
        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class. It is created with
        /// a reference back to this control.
        /// </summary>
        private GestureHandler gestureHandler;

        public RadioButton()
        {
            // Built here so it exists before XAML or code sets any of the command properties
            // below, whose change callbacks can only run after construction.
            this.gestureHandler = new(this);
        }

		#region GestureControl

		/// <summary>
		/// Read-only member required by IGestureAwareControl. It returns the instance created in
		/// the constructor on every call.
		/// </summary>
		public GestureHandler GestureHandler => gestureHandler;

		#region Down

		/// <summary>
		/// Custom add and remove accessors mean this class holds no delegate field of its own.
		/// Subscribing and unsubscribing are handed to AddDown and RemoveDown.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			// GestureManager.Config.GestureControlAttach is read afresh on each subscription. A
			// handler added and later removed is therefore passed whatever value the setting has
			// at each of those moments.
			add => this.AddDown(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveDown(GestureManager.Config.GestureControlAttach, value);
		}

		/// <summary>
		/// The change callback casts the bindable object back to this class and hands the new value
		/// to AddDownCommand. MAUI runs it only when the stored value actually changes, so
		/// assigning the same command twice calls AddDownCommand once. With no default given, the
		/// starting value is null.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddDownCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		/// <summary>
		/// Setter only: binding or assigning the command works, but reading it needs
		/// GetValue(DownCommandProperty).
		/// </summary>
		public ICommand DownCommand
		{
			set => SetValue(DownCommandProperty, value);
		}

		/// <summary>
		/// No change callback, so setting the parameter triggers nothing in this class. The value
		/// just sits in the property store.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(RadioButton));
		public object DownCommandParameter
		{
			set => SetValue(DownCommandParameterProperty, value);
		}

		#endregion

		#region Up

		/// <summary>
		/// Up mirrors Down. It uses the same DownUpEventArgs type and the same forwarding pattern,
		/// through AddUp, RemoveUp and AddUpCommand.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add => this.AddUp(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveUp(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddUpCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand UpCommand
		{
			set => SetValue(UpCommandProperty, value);
		}

		/// <summary>
		/// Setting UpCommandParameter before or after UpCommand makes no difference here, because
		/// neither callback in this class reads the other property.
		/// </summary>
		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(RadioButton));
		public object UpCommandParameter
		{
			set => SetValue(UpCommandParameterProperty, value);
		}

		#endregion

		#region Tapping

		/// <summary>
		/// Tapping and Tapped both carry TapEventArgs but are wired to separate extension methods,
		/// so a handler added to one is not registered on the other.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			add => this.AddTapping(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveTapping(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddTappingCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand TappingCommand
		{
			set => SetValue(TappingCommandProperty, value);
		}

		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(RadioButton));
		public object TappingCommandParameter
		{
			set => SetValue(TappingCommandParameterProperty, value);
		}

		#endregion

		#region Tapped

		public event EventHandler<TapEventArgs> Tapped
		{
			add => this.AddTapped(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveTapped(GestureManager.Config.GestureControlAttach, value);
		}

		/// <summary>
		/// Like the other command properties, this one is registered with typeof(RadioButton) as
		/// its owner. Inside this class that name resolves to this class rather than the MAUI base,
		/// so the property belongs to this type.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddTappedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand TappedCommand
		{
			set => SetValue(TappedCommandProperty, value);
		}

		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(RadioButton));
		public object TappedCommandParameter
		{
			set => SetValue(TappedCommandParameterProperty, value);
		}

		#endregion

		#region DoubleTapped

		/// <summary>
		/// DoubleTapped reuses TapEventArgs rather than a type of its own, and it has no
		/// in-progress counterpart in this class.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			add => this.AddDoubleTapped(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveDoubleTapped(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddDoubleTappedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand DoubleTappedCommand
		{
			set => SetValue(DoubleTappedCommandProperty, value);
		}

		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(RadioButton));
		public object DoubleTappedCommandParameter
		{
			set => SetValue(DoubleTappedCommandParameterProperty, value);
		}

		#endregion

		#region LongPressing

		/// <summary>
		/// LongPressing and LongPressed share LongPressEventArgs. Each follows the same three-part
		/// layout of event, command and parameter used for Down.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			add => this.AddLongPressing(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveLongPressing(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddLongPressingCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand LongPressingCommand
		{
			set => SetValue(LongPressingCommandProperty, value);
		}

		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(RadioButton));
		public object LongPressingCommandParameter
		{
			set => SetValue(LongPressingCommandParameterProperty, value);
		}

		#endregion

		#region LongPressed

		public event EventHandler<LongPressEventArgs> LongPressed
		{
			add => this.AddLongPressed(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveLongPressed(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddLongPressedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand LongPressedCommand
		{
			set => SetValue(LongPressedCommandProperty, value);
		}

		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(RadioButton));
		public object LongPressedCommandParameter
		{
			set => SetValue(LongPressedCommandParameterProperty, value);
		}

		#endregion

		#region Pinching

		/// <summary>
		/// Pinching and Pinched carry PinchEventArgs. This class only forwards subscriptions, so
		/// any values in those arguments come from whatever raises the events.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			add => this.AddPinching(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemovePinching(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddPinchingCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand PinchingCommand
		{
			set => SetValue(PinchingCommandProperty, value);
		}

		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(RadioButton));
		public object PinchingCommandParameter
		{
			set => SetValue(PinchingCommandParameterProperty, value);
		}

		#endregion

		#region Pinched

		public event EventHandler<PinchEventArgs> Pinched
		{
			add => this.AddPinched(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemovePinched(GestureManager.Config.GestureControlAttach, value);
		}

		/// <summary>
		/// Setting PinchedCommand to null passes null to AddPinchedCommand, because casting a null
		/// object to ICommand yields null rather than throwing.
		/// </summary>
		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddPinchedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand PinchedCommand
		{
			set => SetValue(PinchedCommandProperty, value);
		}

		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(RadioButton));
		public object PinchedCommandParameter
		{
			set => SetValue(PinchedCommandParameterProperty, value);
		}

		#endregion

		#region Panning

		/// <summary>
		/// Panning and Panned carry PanEventArgs and follow the same forwarding as every other
		/// event here.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			add => this.AddPanning(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemovePanning(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddPanningCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand PanningCommand
		{
			set => SetValue(PanningCommandProperty, value);
		}

		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(RadioButton));
		public object PanningCommandParameter
		{
			set => SetValue(PanningCommandParameterProperty, value);
		}

		#endregion

		#region Panned

		public event EventHandler<PanEventArgs> Panned
		{
			add => this.AddPanned(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemovePanned(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddPannedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand PannedCommand
		{
			set => SetValue(PannedCommandProperty, value);
		}

		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(RadioButton));
		public object PannedCommandParameter
		{
			set => SetValue(PannedCommandParameterProperty, value);
		}

		#endregion

		#region Swiped

		/// <summary>
		/// Swiped has no in-progress partner in this class and carries SwipeEventArgs.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			add => this.AddSwiped(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveSwiped(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddSwipedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand SwipedCommand
		{
			set => SetValue(SwipedCommandProperty, value);
		}

		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(RadioButton));
		public object SwipedCommandParameter
		{
			set => SetValue(SwipedCommandParameterProperty, value);
		}

		#endregion

		#region Rotating

		/// <summary>
		/// Rotating and Rotated carry RotateEventArgs and are registered through separate extension
		/// methods.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			add => this.AddRotating(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveRotating(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddRotatingCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand RotatingCommand
		{
			set => SetValue(RotatingCommandProperty, value);
		}

		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(RadioButton));
		public object RotatingCommandParameter
		{
			set => SetValue(RotatingCommandParameterProperty, value);
		}

		#endregion

		#region Rotated

		public event EventHandler<RotateEventArgs> Rotated
		{
			add => this.AddRotated(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveRotated(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddRotatedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand RotatedCommand
		{
			set => SetValue(RotatedCommandProperty, value);
		}

		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(RadioButton));
		public object RotatedCommandParameter
		{
			set => SetValue(RotatedCommandParameterProperty, value);
		}

		#endregion

		#region MouseEntered

		/// <summary>
		/// The three mouse events share MouseEventArgs. They are wired through AddMouseEntered,
		/// AddMouseMoved and AddMouseExited in the same way as the gesture events above.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			add => this.AddMouseEntered(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveMouseEntered(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddMouseEnteredCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand MouseEnteredCommand
		{
			set => SetValue(MouseEnteredCommandProperty, value);
		}

		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(RadioButton));
		public object MouseEnteredCommandParameter
		{
			set => SetValue(MouseEnteredCommandParameterProperty, value);
		}

		#endregion

		#region MouseMoved

		/// <summary>
		/// MouseMovedCommand, like the others, reaches AddMouseMovedCommand only when a different
		/// command is assigned. Setting the current one again does nothing.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			add => this.AddMouseMoved(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveMouseMoved(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddMouseMovedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand MouseMovedCommand
		{
			set => SetValue(MouseMovedCommandProperty, value);
		}

		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(RadioButton));
		public object MouseMovedCommandParameter
		{
			set => SetValue(MouseMovedCommandParameterProperty, value);
		}

		#endregion

		#region MouseExited

		/// <summary>
		/// This class has no method that raises MouseExited or any other event. Whether a handler
		/// fires depends on what AddMouseExited registers.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			add => this.AddMouseExited(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveMouseExited(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddMouseExitedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand MouseExitedCommand
		{
			set => SetValue(MouseExitedCommandProperty, value);
		}

		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(RadioButton));
		public object MouseExitedCommandParameter
		{
			set => SetValue(MouseExitedCommandParameterProperty, value);
		}

		#endregion

		#region ScrollWheelChanged

		/// <summary>
		/// ScrollWheelChanged carries ScrollWheelEventArgs and is the last event in the gesture
		/// set.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			add => this.AddScrollWheelChanged(GestureManager.Config.GestureControlAttach, value);
			remove => this.RemoveScrollWheelChanged(GestureManager.Config.GestureControlAttach, value);
		}

		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(RadioButton),
			propertyChanged: (b, o, n) => ((RadioButton)b).AddScrollWheelChangedCommand(GestureManager.Config.GestureControlAttach, (ICommand)n));
		public ICommand ScrollWheelChangedCommand
		{
			set => SetValue(ScrollWheelChangedCommandProperty, value);
		}

		/// <summary>
		/// As with every parameter property, nothing in this class reads this value back, since it
		/// has no getter and no change callback.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(RadioButton));
		public object ScrollWheelChangedCommandParameter
		{
			set => SetValue(ScrollWheelChangedCommandParameterProperty, value);
		}

		#endregion

		#endregion
	}
}

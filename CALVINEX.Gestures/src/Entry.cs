using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures;

/// <summary>
/// Entry control extension which recognizes multiple gestures based on the specified configuration.
/// </summary>
public class Entry : Microsoft.Maui.Controls.Entry, IGestureAwareControl
{
	#region Fields

	GestureHandler gestureHandler;

	#endregion

	#region Constructors

	/// <summary>
	/// Initializes a new instance of the <see cref="T:MR.Gestures.Entry"/> class.
	/// </summary>
	public Entry()
	{
		GestureHandler = gestureHandler = new GestureHandler(this);
		GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
		GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
		GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
		GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
		GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
		GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
		GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
		GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
		GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
		GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
		GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
		GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
		GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
		GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
		GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
		GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
		GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
		GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
	}

	#endregion

	#region Properties

	/// <summary>
	/// Gets the gesture handler, used internally to recognize gestures.
	/// </summary>
	/// <value>The gesture handler.</value>
	public GestureHandler GestureHandler
	{
		// Getter-only auto-property, so it can be assigned only from a constructor or initializer
		// of this class and is read-only to everything else, including subclasses.
		get;
	}

	#endregion

	#region Events


	/// <summary>
	/// Raised when a pressing gesture is recognized.
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerPressed event for recognition.<br />
	/// Only recognized if touch is enabled.
	/// </remarks>
	public event EventHandler<DownUpEventArgs> Down;

	/// <summary>
	/// The down command property.
	/// </summary>
	public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Write-only wrapper over DownCommandProperty. To read the command, call
	/// GetValue(DownCommandProperty). The nameof in the Create call must keep matching this
	/// property's name, or XAML bindings that resolve the "DownCommand" name will not find the
	/// bindable property.
	/// </summary>
	public ICommand DownCommand
	{
		set => SetValue(DownCommandProperty, value);
	}

	/// <summary>
	/// The down command parameter property.
	/// </summary>
	public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The parameter is stored separately from the command, so it can be bound on its own. Its
	/// default is null until a value is set.
	/// </summary>
	public object DownCommandParameter
	{
		set => SetValue(DownCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a releasing gesture is recognized.
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerReleased event for recognition.<br />
	/// Only recognized if touch is enabled.
	/// </remarks>
	public event EventHandler<DownUpEventArgs> Up;

	/// <summary>
	/// The up command property.
	/// </summary>
	public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Write-only like the other command wrappers. The bindable default is null, so no command is
	/// attached until one is set, and setting null detaches it again.
	/// </summary>
	public ICommand UpCommand
	{
		set => SetValue(UpCommandProperty, value);
	}

	/// <summary>
	/// The up command parameter property.
	/// </summary>
	public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The name must match the one given to UpCommandParameterProperty through nameof. Renaming one
	/// without the other breaks XAML lookup by name.
	/// </summary>
	public object UpCommandParameter
	{
		set => SetValue(UpCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a tapping gesture is recognized.
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerPressed event for recognition.<br />
	/// Only recognized if touch is enabled.
	/// </remarks>
	public event EventHandler<TapEventArgs> Tapping;

	/// <summary>
	/// The tapping command property.
	/// </summary>
	public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Tapping is documented as using PointerPressed and Tapped as using PointerReleased, so a
	/// command bound here belongs to the press half of a tap.
	/// </summary>
	public ICommand TappingCommand
	{
		set => SetValue(TappingCommandProperty, value);
	}

	/// <summary>
	/// The tapping command parameter property.
	/// </summary>
	public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Any object is accepted because the property type is object. No conversion or validation
	/// happens here.
	/// </summary>
	public object TappingCommandParameter
	{
		set => SetValue(TappingCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a tapped gesture is recognized.<br />
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerReleased event for recognition.<br />
	/// Only recognized if touch is enabled.
	/// </remarks>
	public event EventHandler<TapEventArgs> Tapped;

	/// <summary>
	/// The tapped command property.
	/// </summary>
	public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Tapped is documented as using PointerReleased, so a command bound here belongs to the
	/// release half of the tap.
	/// </summary>
	public ICommand TappedCommand
	{
		set => SetValue(TappedCommandProperty, value);
	}

	/// <summary>
	/// The tapped command parameter property.
	/// </summary>
	public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The parameter is stored as given, with no copy or conversion at this level.
	/// </summary>
	public object TappedCommandParameter
	{
		set => SetValue(TappedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a double tapped gesture is recognized.
	/// Double (right-)clicks on desktop platforms.
	/// </summary>
	public event EventHandler<TapEventArgs> DoubleTapped;

	/// <summary>
	/// The double tapped command property.
	/// </summary>
	public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The event documentation says double (right-)clicks also count on desktop platforms.
	/// </summary>
	public ICommand DoubleTappedCommand
	{
		set => SetValue(DoubleTappedCommandProperty, value);
	}

	/// <summary>
	/// The double tapped command parameter property.
	/// </summary>
	public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The default is null, so an unset parameter reaches the command as null.
	/// </summary>
	public object DoubleTappedCommandParameter
	{
		set => SetValue(DoubleTappedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a long pressing gesture is recognized.<br />
	/// This event gets called multiple times as long as the gesture is active.
	/// </summary>
	public event EventHandler<LongPressEventArgs> LongPressing;

	/// <summary>
	/// The long pressing command property.
	/// </summary>
	public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// LongPressing is documented as raised repeatedly while the press lasts, so a command bound
	/// here should expect many calls per gesture.
	/// </summary>
	public ICommand LongPressingCommand
	{
		set => SetValue(LongPressingCommandProperty, value);
	}

	/// <summary>
	/// The long pressing command parameter property.
	/// </summary>
	public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The same parameter object is used for every repeated LongPressing notification unless it is
	/// rebound in between.
	/// </summary>
	public object LongPressingCommandParameter
	{
		set => SetValue(LongPressingCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when the long pressing gesture has ended.
	/// </summary>
	public event EventHandler<LongPressEventArgs> LongPressed;

	/// <summary>
	/// The long pressed command property.
	/// </summary>
	public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Counterpart of LongPressingCommand for the end of the long press, which is documented as
	/// happening once per gesture.
	/// </summary>
	public ICommand LongPressedCommand
	{
		set => SetValue(LongPressedCommandProperty, value);
	}

	/// <summary>
	/// The long pressed command parameter property.
	/// </summary>
	public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored in LongPressedCommandParameterProperty, which is separate from the LongPressing
	/// parameter, so the two can differ.
	/// </summary>
	public object LongPressedCommandParameter
	{
		set => SetValue(LongPressedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a pinching gesture is recognized, also delivers the scale and anchor point of the gesture.
	/// Fires continuously as the gesture is performed.
	/// </summary>
	public event EventHandler<PinchEventArgs> Pinching;

	/// <summary>
	/// The pinching command property.
	/// </summary>
	public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Pinching is documented as firing continuously during the gesture, so this command can run
	/// many times per pinch.
	/// </summary>
	public ICommand PinchingCommand
	{
		set => SetValue(PinchingCommandProperty, value);
	}

	/// <summary>
	/// The pinching command parameter property.
	/// </summary>
	public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The default is null. The value is stored through SetValue with nothing else done to it here.
	/// </summary>
	public object PinchingCommandParameter
	{
		set => SetValue(PinchingCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised whenever a pinching gesture ends, also delivers the scale and anchor point of the gesture.
	/// </summary>
	public event EventHandler<PinchEventArgs> Pinched;

	/// <summary>
	/// The pinched command property.
	/// </summary>
	public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Pinched is documented as raised when the pinch ends, and it also delivers scale and anchor.
	/// </summary>
	public ICommand PinchedCommand
	{
		set => SetValue(PinchedCommandProperty, value);
	}

	/// <summary>
	/// The pinched command parameter property.
	/// </summary>
	public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Independent of PinchingCommandParameter, so setting one leaves the other unchanged.
	/// </summary>
	public object PinchedCommandParameter
	{
		set => SetValue(PinchedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a panning gesture is recognized, also delivers the delta translation from the last event.
	/// Fires continuously as the gesture is performed.
	/// </summary>
	public event EventHandler<PanEventArgs> Panning;

	/// <summary>
	/// The panning command property.
	/// </summary>
	public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Panning is documented as delivering the delta from the previous event, not a running total.
	/// Sum the deltas if the full offset is needed.
	/// </summary>
	public ICommand PanningCommand
	{
		set => SetValue(PanningCommandProperty, value);
	}

	/// <summary>
	/// The panning command parameter property.
	/// </summary>
	public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The parameter is stored in PanningCommandParameterProperty and has a null default.
	/// </summary>
	public object PanningCommandParameter
	{
		set => SetValue(PanningCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised whenever a panning gesture ends, also delivers the delta translation from the last event.
	/// </summary>
	public event EventHandler<PanEventArgs> Panned;

	/// <summary>
	/// The panned command property.
	/// </summary>
	public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Panned is documented as raised when the pan ends, and it also carries a delta from the last
	/// event.
	/// </summary>
	public ICommand PannedCommand
	{
		set => SetValue(PannedCommandProperty, value);
	}

	/// <summary>
	/// The panned command parameter property.
	/// </summary>
	public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored independently of the Panning parameter.
	/// </summary>
	public object PannedCommandParameter
	{
		set => SetValue(PannedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised at the end of a swiping gesture, also delivers the swipe direction.
	/// </summary>
	public event EventHandler<SwipeEventArgs> Swiped;

	/// <summary>
	/// The swiped command property.
	/// </summary>
	public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Swiped is documented as raised only at the end of a swipe, and it carries the direction.
	/// </summary>
	public ICommand SwipedCommand
	{
		set => SetValue(SwipedCommandProperty, value);
	}

	/// <summary>
	/// The swiped command parameter property.
	/// </summary>
	public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The default is null. The value is held as object.
	/// </summary>
	public object SwipedCommandParameter
	{
		set => SetValue(SwipedCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised when a rotating gesture is recognized, also delivers the rotation angle in degree.
	/// Fires continuously as the gesture is performed.
	/// </summary>
	public event EventHandler<RotateEventArgs> Rotating;

	/// <summary>
	/// The rotating command property.
	/// </summary>
	public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Rotating is documented as reporting the angle in degrees and firing continuously during the
	/// gesture.
	/// </summary>
	public ICommand RotatingCommand
	{
		set => SetValue(RotatingCommandProperty, value);
	}

	/// <summary>
	/// The rotating command parameter property.
	/// </summary>
	public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored in RotatingCommandParameterProperty with a null default.
	/// </summary>
	public object RotatingCommandParameter
	{
		set => SetValue(RotatingCommandParameterProperty, value);
	}


	/// <summary>
	/// Raised whenever a rotating gesture ends, also delivers the rotation angle in degree.
	/// </summary>
	public event EventHandler<RotateEventArgs> Rotated;

	/// <summary>
	/// The rotated command property.
	/// </summary>
	public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Rotated is documented as raised when the rotation ends, with the angle in degrees.
	/// </summary>
	public ICommand RotatedCommand
	{
		set => SetValue(RotatedCommandProperty, value);
	}

	/// <summary>
	/// The rotated command parameter property.
	/// </summary>
	public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Separate from RotatingCommandParameter.
	/// </summary>
	public object RotatedCommandParameter
	{
		set => SetValue(RotatedCommandParameterProperty, value);
	}

	/// <summary>
	/// The mouse entered event
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerEntered event for recognition.<br />
	/// Desktop only.<br />
	/// Enable with EnableMouseEvents.
	/// </remarks>
	public event EventHandler<MouseEventArgs> MouseEntered;

	/// <summary>
	/// The mouse entered command.
	/// </summary>
	public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The mouse events are documented as desktop only and need EnableMouseEvents. A command bound
	/// here does nothing unless that is enabled.
	/// </summary>
	public ICommand MouseEnteredCommand
	{
		set => SetValue(MouseEnteredCommandProperty, value);
	}

	/// <summary>
	/// The mouse entered command parameter.
	/// </summary>
	public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored in MouseEnteredCommandParameterProperty with a null default.
	/// </summary>
	public object MouseEnteredCommandParameter
	{
		set => SetValue(MouseEnteredCommandParameterProperty, value);
	}


	/// <summary>
	/// The mouse moved event
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerMoved event for recognition.<br />
	/// Desktop only.<br />
	/// Enable with EnableMouseEvents.
	/// </remarks>
	public event EventHandler<MouseEventArgs> MouseMoved;

	/// <summary>
	/// The mouse moved command.
	/// </summary>
	public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// MouseMoved shares the EnableMouseEvents switch with MouseEntered and MouseExited, according
	/// to their documentation.
	/// </summary>
	public ICommand MouseMovedCommand
	{
		set => SetValue(MouseMovedCommandProperty, value);
	}

	/// <summary>
	/// The mouse moved command parameter.
	/// </summary>
	public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// The default is null. The value is stored without conversion.
	/// </summary>
	public object MouseMovedCommandParameter
	{
		set => SetValue(MouseMovedCommandParameterProperty, value);
	}


	/// <summary>
	/// The mouse exited event
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerExited event for recognition.<br />
	/// Desktop only.<br />
	/// Enable with EnableMouseEvents.
	/// </remarks>
	public event EventHandler<MouseEventArgs> MouseExited;

	/// <summary>
	/// The mouse exited command.
	/// </summary>
	public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Documented as tied to PointerExited and as desktop only.
	/// </summary>
	public ICommand MouseExitedCommand
	{
		set => SetValue(MouseExitedCommandProperty, value);
	}

	/// <summary>
	/// The mouse exited command parameter.
	/// </summary>
	public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored separately from the entered and moved parameters.
	/// </summary>
	public object MouseExitedCommandParameter
	{
		set => SetValue(MouseExitedCommandParameterProperty, value);
	}

	/// <summary>
	/// The scroll wheel changed event
	/// </summary>
	/// <remarks>
	/// Uses the platform specific PointerWheelChanged event for recognition.<br />
	/// Desktop only.<br />
	/// Enable with EnableMouseWheel.
	/// </remarks>
	public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

	/// <summary>
	/// The scroll wheel changed command.
	/// </summary>
	public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Scroll wheel events are documented as needing EnableMouseWheel, which is a different switch
	/// from EnableMouseEvents.
	/// </summary>
	public ICommand ScrollWheelChangedCommand
	{
		set => SetValue(ScrollWheelChangedCommandProperty, value);
	}

	/// <summary>
	/// The scroll wheel changed command parameter.
	/// </summary>
	public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Entry), defaultValue: default);

	/// <summary>
	/// Stored in ScrollWheelChangedCommandParameterProperty with a null default.
	/// </summary>
	public object ScrollWheelChangedCommandParameter
	{
		set => SetValue(ScrollWheelChangedCommandParameterProperty, value);
	}

	#endregion
}

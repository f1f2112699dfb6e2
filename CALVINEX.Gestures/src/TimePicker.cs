/*
 * Extends the MAUI time picker so it can report touch, mouse and scroll-wheel gestures as well as
 * let the user pick a time. The constructor creates one GestureHandler bound to this control and
 * re-raises each of the handler's eighteen events from this control, so listeners attach to the
 * picker rather than to the handler. Each event has a pair of bindable properties, a command and a
 * command parameter, whose values live in the control's bindable property store. This class only
 * writes those values, through setter-only properties. The handler is created once and exposed
 * through the read-only GestureHandler property for the life of the control.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Dispatching;

namespace CALVINEX.Gestures;
#pragma warning disable
/// <summary>
/// The base type is written fully qualified because an unqualified TimePicker here would resolve to
/// this class itself.
/// </summary>
public class TimePicker : Microsoft.Maui.Controls.TimePicker, IGestureAwareControl
{
    public TimePicker()
    {
        // This assignment must run before any subscription below. The GestureHandler property
        // simply returns this field, so reading it while the field is still null would throw
        // NullReferenceException on the first +=.
        gestureHandler = new GestureHandler(this);
        // Each forwarding lambda drops the handler's sender, passes this control instead, and
        // passes the same event args object through. The null-conditional Invoke reads the event
        // field when the event is raised, so handlers added to Down after construction still run.
        // With no handlers, the call does nothing.
        GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
        GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
        GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
        GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
        GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
        GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
        GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
        // Pinch, pan, swipe and rotate events are forwarded the same way. Each -ing and -ed event
        // is a separate subscription, so deleting one line stops only that event from reaching
        // listeners of this control.
        GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
        GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
        GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
        GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
        GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
        GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
        GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
        // The mouse and scroll-wheel events use the same pattern. The lambdas are never removed,
        // so the handler keeps a reference to this control for as long as the handler itself is
        // reachable.
        GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
        GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
        GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
        GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
    }

    /// <summary>
    /// This is the backing field for the read-only GestureHandler property, assigned in the
    /// constructor.
    /// </summary>
    private GestureHandler gestureHandler;

    /// <summary>
    /// This property is registered with only a name, a type and an owner, so its default value is
    /// null and the default one-way binding mode applies. Using nameof keeps the registered name in
    /// step if DownCommand is renamed.
    /// </summary>
    public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(
        nameof(DownCommand),
        typeof(ICommand),
        typeof(TimePicker));

    /// <summary>
    /// The parameter is typed as object, so any value, including null, is accepted. It is stored
    /// separately from DownCommand, so setting one leaves the other unchanged.
    /// </summary>
    public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
        nameof(DownCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(
        nameof(UpCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
        nameof(UpCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(
        nameof(TappingCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
        nameof(TappingCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
        nameof(TappedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
        nameof(TappedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
        nameof(DoubleTappedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
        nameof(DoubleTappedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
        nameof(LongPressingCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
        nameof(LongPressingCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
        nameof(LongPressedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
        nameof(LongPressedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    /// <summary>
    /// The same command-and-parameter pair repeats for every forwarded event, each registered with
    /// owner TimePicker. Adding a gesture consistently needs both static fields, both setters, the
    /// event and a forwarding line in the constructor.
    /// </summary>
    public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
        nameof(PinchingCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
        nameof(PinchingCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
        nameof(PinchedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
        nameof(PinchedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
        nameof(PanningCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
        nameof(PanningCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
        nameof(PannedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
        nameof(PannedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
        nameof(SwipedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
        nameof(SwipedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
        nameof(RotatingCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
        nameof(RotatingCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
        nameof(RotatedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
        nameof(RotatedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
        nameof(MouseEnteredCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
        nameof(MouseEnteredCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
        nameof(MouseMovedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
        nameof(MouseMovedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
        nameof(MouseExitedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
        nameof(MouseExitedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
        nameof(ScrollWheelChangedCommand),
        typeof(ICommand),
        typeof(TimePicker));

    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
        nameof(ScrollWheelChangedCommandParameter),
        typeof(object),
        typeof(TimePicker));

    /// <summary>
    /// The getter has no setter, so callers cannot replace the handler and always receive the
    /// instance built in the constructor. Subscribing to its events directly bypasses the
    /// forwarding and yields whatever sender the handler itself supplies.
    /// </summary>
    public GestureHandler GestureHandler
    {
        get => this.gestureHandler;
    }

    #region Events

    /// <summary>
    /// This event is raised by the constructor's forwarding lambda whenever the handler raises
    /// Down. The sender is this picker, and the args arrive unchanged.
    /// </summary>
    public event EventHandler<DownUpEventArgs>? Down;
    /// <summary>
    /// The property is setter-only. Assigning stores the value through SetValue, which raises
    /// PropertyChanged when the value differs. Because there is no getter, code that needs the
    /// command back must call GetValue(DownCommandProperty) and cast the result.
    /// </summary>
    public ICommand DownCommand { set => SetValue(DownCommandProperty, value); }
    /// <summary>
    /// This setter only stores the value. Assigning null is allowed because the property type is
    /// object.
    /// </summary>
    public object DownCommandParameter { set => SetValue(DownCommandParameterProperty, value); }

    public event EventHandler<DownUpEventArgs>? Up;
    public ICommand UpCommand { set => SetValue(UpCommandProperty, value); }
    public object UpCommandParameter { set => SetValue(UpCommandParameterProperty, value); }

    public event EventHandler<TapEventArgs>? Tapping;
    public ICommand TappingCommand { set => SetValue(TappingCommandProperty, value); }
    public object TappingCommandParameter { set => SetValue(TappingCommandParameterProperty, value); }

    public event EventHandler<TapEventArgs>? Tapped;
    public ICommand TappedCommand { set => SetValue(TappedCommandProperty, value); }
    public object TappedCommandParameter { set => SetValue(TappedCommandParameterProperty, value); }

    /// <summary>
    /// DoubleTapped shares TapEventArgs with Tapping and Tapped, so one handler method can serve
    /// all three.
    /// </summary>
    public event EventHandler<TapEventArgs>? DoubleTapped;
    public ICommand DoubleTappedCommand { set => SetValue(DoubleTappedCommandProperty, value); }
    public object DoubleTappedCommandParameter { set => SetValue(DoubleTappedCommandParameterProperty, value); }

    /// <summary>
    /// LongPressing and LongPressed share LongPressEventArgs. Each -ing/-ed pair below likewise
    /// shares one args type, while Swiped has its own.
    /// </summary>
    public event EventHandler<LongPressEventArgs>? LongPressing;
    public ICommand LongPressingCommand { set => SetValue(LongPressingCommandProperty, value); }
    public object LongPressingCommandParameter { set => SetValue(LongPressingCommandParameterProperty, value); }

    public event EventHandler<LongPressEventArgs>? LongPressed;
    public ICommand LongPressedCommand { set => SetValue(LongPressedCommandProperty, value); }
    public object LongPressedCommandParameter { set => SetValue(LongPressedCommandParameterProperty, value); }

    public event EventHandler<PinchEventArgs>? Pinching;
    public ICommand PinchingCommand { set => SetValue(PinchingCommandProperty, value); }
    public object PinchingCommandParameter { set => SetValue(PinchingCommandParameterProperty, value); }

    public event EventHandler<PinchEventArgs>? Pinched;
    public ICommand PinchedCommand { set => SetValue(PinchedCommandProperty, value); }
    public object PinchedCommandParameter { set => SetValue(PinchedCommandParameterProperty, value); }

    public event EventHandler<PanEventArgs>? Panning;
    public ICommand PanningCommand { set => SetValue(PanningCommandProperty, value); }
    public object PanningCommandParameter { set => SetValue(PanningCommandParameterProperty, value); }

    public event EventHandler<PanEventArgs>? Panned;
    public ICommand PannedCommand { set => SetValue(PannedCommandProperty, value); }
    public object PannedCommandParameter { set => SetValue(PannedCommandParameterProperty, value); }

    public event EventHandler<SwipeEventArgs>? Swiped;
    public ICommand SwipedCommand { set => SetValue(SwipedCommandProperty, value); }
    public object SwipedCommandParameter { set => SetValue(SwipedCommandParameterProperty, value); }

    public event EventHandler<RotateEventArgs>? Rotating;
    public ICommand RotatingCommand { set => SetValue(RotatingCommandProperty, value); }
    public object RotatingCommandParameter { set => SetValue(RotatingCommandParameterProperty, value); }

    public event EventHandler<RotateEventArgs>? Rotated;
    public ICommand RotatedCommand { set => SetValue(RotatedCommandProperty, value); }
    public object RotatedCommandParameter { set => SetValue(RotatedCommandParameterProperty, value); }

    /// <summary>
    /// The three mouse events share MouseEventArgs, while scroll-wheel changes use their own
    /// ScrollWheelEventArgs.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseEntered;
    public ICommand MouseEnteredCommand { set => SetValue(MouseEnteredCommandProperty, value); }
    public object MouseEnteredCommandParameter { set => SetValue(MouseEnteredCommandParameterProperty, value); }

    public event EventHandler<MouseEventArgs>? MouseMoved;
    public ICommand MouseMovedCommand { set => SetValue(MouseMovedCommandProperty, value); }
    public object MouseMovedCommandParameter { set => SetValue(MouseMovedCommandParameterProperty, value); }

    public event EventHandler<MouseEventArgs>? MouseExited;
    public ICommand MouseExitedCommand { set => SetValue(MouseExitedCommandProperty, value); }
    public object MouseExitedCommandParameter { set => SetValue(MouseExitedCommandParameterProperty, value); }

    public event EventHandler<ScrollWheelEventArgs>? ScrollWheelChanged;
    public ICommand ScrollWheelChangedCommand { set => SetValue(ScrollWheelChangedCommandProperty, value); }
    /// <summary>
    /// Like every parameter setter here, this only stores the value. Nothing in this class pairs it
    /// with its command or invokes the command.
    /// </summary>
    public object ScrollWheelChangedCommandParameter { set => SetValue(ScrollWheelChangedCommandParameterProperty, value); }

    #endregion
}

/*
 * Wraps the MAUI GraphicsView so that touch and mouse gestures can be observed on it. Every
 * gesture event subscription, command assignment and command-parameter assignment is forwarded to
 * one GestureHandler, which is created from this control the first time any of these members is
 * touched and then reused. The static BindableProperty fields re-expose the property identifiers
 * that the GestureHandler type defines, so bindings can name them through GraphicsView. No call
 * order is required, since whichever gesture member is used first creates the handler.
 */
using System.Runtime.CompilerServices;
namespace CALVINEX.Gestures;

/// <summary>
/// Adds no drawing or layout logic of its own. Each gesture member is a one-line pass-through, so
/// any change to how a gesture is detected or raised belongs in GestureHandler, not here.
/// </summary>
public class GraphicsView : Microsoft.Maui.Controls.GraphicsView, IGestureAwareControl
{
    /// <summary>
    /// NoInlining keeps each accessor as a real call, so it appears as its own frame in stack
    /// traces and profilers instead of being folded into the caller by the JIT.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public GraphicsView()
    {
    }

    /// <summary>
    /// Backing field for the lazily created handler. It stays null until the first access of the
    /// GestureHandler property and is never reset, so one control keeps the same handler for its
    /// lifetime.
    /// </summary>
    private GestureHandler gestureHandler = null;

    public GestureHandler GestureHandler
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        get => gestureHandler ??= new GestureHandler(this);
    }

    /// <summary>
    /// Down and Up both carry DownUpEventArgs. Subscribing here adds the delegate to the handler's
    /// own event, so the handler decides when and with what arguments it fires.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Down
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Down += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Down -= value;
    }

    /// <summary>
    /// The property is write-only: there is no getter, so a command assigned here cannot be read
    /// back from the view, only from the handler.
    /// </summary>
    public System.Windows.Input.ICommand DownCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.DownCommand = value;
    }

    /// <summary>
    /// The value is stored on the handler beside DownCommand. Setting the parameter alone creates
    /// the handler even when no command is assigned.
    /// </summary>
    public object DownCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.DownCommandParameter = value;
    }
    /// <summary>
    /// In this static initializer, GestureHandler names the type rather than the instance property
    /// of the same name, because a static context has no instance. The field therefore holds the
    /// same BindableProperty object that the handler type defines.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;

    /// <summary>
    /// Same identifier sharing as above, for the Down command parameter.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;

    /// <summary>
    /// Up shares DownUpEventArgs with Down. Its add and remove follow the same lazy-creation path.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Up
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Up += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Up -= value;
    }

    /// <summary>
    /// Write-only like DownCommand. Assigning null is passed through unchanged to the handler.
    /// </summary>
    public System.Windows.Input.ICommand UpCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.UpCommand = value;
    }

    public object UpCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.UpCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

    /// <summary>
    /// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one handler method with that
    /// signature can be attached to any of the three.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapping
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Tapping += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Tapping -= value;
    }

    /// <summary>
    /// Forwards to the handler's TappingCommand. Reading it back from the view is not possible.
    /// </summary>
    public System.Windows.Input.ICommand TappingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.TappingCommand = value;
    }

    public object TappingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.TappingCommandParameter = value;
    }
    /// <summary>
    /// Reading a static member of GestureHandler triggers that type's static initialization first
    /// if it has not yet run. The order of these field declarations within this class therefore
    /// does not matter.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;

    public event EventHandler<TapEventArgs> Tapped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Tapped += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Tapped -= value;
    }

    public System.Windows.Input.ICommand TappedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.TappedCommand = value;
    }

    public object TappedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.TappedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;
    public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;

    /// <summary>
    /// DoubleTapped is a separate event from Tapped on the handler. Subscribing to one does not
    /// subscribe to the other.
    /// </summary>
    public event EventHandler<TapEventArgs> DoubleTapped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.DoubleTapped += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.DoubleTapped -= value;
    }

    public System.Windows.Input.ICommand DoubleTappedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.DoubleTappedCommand = value;
    }

    public object DoubleTappedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.DoubleTappedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;
    public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

    /// <summary>
    /// LongPressing and LongPressed share LongPressEventArgs. Each has its own command and
    /// parameter pair further down.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressing
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.LongPressing += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.LongPressing -= value;
    }

    /// <summary>
    /// Forwarded to the handler like the other command setters.
    /// </summary>
    public System.Windows.Input.ICommand LongPressingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.LongPressingCommand = value;
    }

    public object LongPressingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.LongPressingCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;

    /// <summary>
    /// Subscribing or removing goes through the same lazily created handler as every other event on
    /// this view.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressed
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.LongPressed += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.LongPressed -= value;
    }

    public System.Windows.Input.ICommand LongPressedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.LongPressedCommand = value;
    }

    public object LongPressedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.LongPressedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

    /// <summary>
    /// Pinching and Pinched share PinchEventArgs. Both subscriptions land on the single handler
    /// instance.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinching
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Pinching += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Pinching -= value;
    }

    public System.Windows.Input.ICommand PinchingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PinchingCommand = value;
    }

    public object PinchingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PinchingCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;

    /// <summary>
    /// Same forwarding pattern as Pinching, with its own command and parameter below.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinched
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Pinched += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Pinched -= value;
    }

    public System.Windows.Input.ICommand PinchedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PinchedCommand = value;
    }

    public object PinchedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PinchedCommandParameter = value;
    }
    
    /// <summary>
    /// Holds the handler type's own identifier object, so a binding set through this field and one
    /// set through GestureHandler.PinchedCommandProperty target the same property.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

    /// <summary>
    /// Panning and Panned share PanEventArgs.
    /// </summary>
    public event EventHandler<PanEventArgs> Panning
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Panning += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Panning -= value;
    }

    public System.Windows.Input.ICommand PanningCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PanningCommand = value;
    }

    public object PanningCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PanningCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;

    /// <summary>
    /// Forwarded to the handler's Panned event through the lazy getter.
    /// </summary>
    public event EventHandler<PanEventArgs> Panned
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Panned += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Panned -= value;
    }

    /// <summary>
    /// Write-only. Assignment creates the handler if this is the first gesture member used.
    /// </summary>
    public System.Windows.Input.ICommand PannedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PannedCommand = value;
    }

    public object PannedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.PannedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

    /// <summary>
    /// Swiped has no companion event with another tense here. Its arguments are SwipeEventArgs.
    /// </summary>
    public event EventHandler<SwipeEventArgs> Swiped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Swiped += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Swiped -= value;
    }

    /// <summary>
    /// Forwarded to the handler's SwipedCommand.
    /// </summary>
    public System.Windows.Input.ICommand SwipedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.SwipedCommand = value;
    }

    public object SwipedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.SwipedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

    /// <summary>
    /// Rotating and Rotated share RotateEventArgs.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotating
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Rotating += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Rotating -= value;
    }

    public System.Windows.Input.ICommand RotatingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.RotatingCommand = value;
    }

    public object RotatingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.RotatingCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;

    /// <summary>
    /// Same pass-through as Rotating. Its command and parameter follow.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotated
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.Rotated += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.Rotated -= value;
    }

    /// <summary>
    /// Forwarded to the handler's RotatedCommand.
    /// </summary>
    public System.Windows.Input.ICommand RotatedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.RotatedCommand = value;
    }

    public object RotatedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.RotatedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

    /// <summary>
    /// MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs. A single handler method
    /// can serve all three, telling them apart only by which event it was attached to.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseEntered
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.MouseEntered += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.MouseEntered -= value;
    }

    public System.Windows.Input.ICommand MouseEnteredCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseEnteredCommand = value;
    }

    public object MouseEnteredCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseEnteredCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty = GestureHandler.MouseEnteredCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty = GestureHandler.MouseEnteredCommandParameterProperty;

    /// <summary>
    /// Forwards subscriptions to the handler's MouseMoved event.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseMoved
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.MouseMoved += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.MouseMoved -= value;
    }

    /// <summary>
    /// Forwarded to the handler's MouseMovedCommand.
    /// </summary>
    public System.Windows.Input.ICommand MouseMovedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseMovedCommand = value;
    }

    public object MouseMovedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseMovedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty = GestureHandler.MouseMovedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty = GestureHandler.MouseMovedCommandParameterProperty;

    /// <summary>
    /// Forwards subscriptions to the handler's MouseExited event.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseExited
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.MouseExited += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.MouseExited -= value;
    }

    /// <summary>
    /// Forwarded to the handler's MouseExitedCommand.
    /// </summary>
    public System.Windows.Input.ICommand MouseExitedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseExitedCommand = value;
    }

    public object MouseExitedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.MouseExitedCommandParameter = value;
    }
    public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty = GestureHandler.MouseExitedCommandProperty;

    public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty = GestureHandler.MouseExitedCommandParameterProperty;

    /// <summary>
    /// ScrollWheelChanged uses its own ScrollWheelEventArgs rather than MouseEventArgs.
    /// </summary>
    public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add => GestureHandler.ScrollWheelChanged += value;
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove => GestureHandler.ScrollWheelChanged -= value;
    }

    /// <summary>
    /// Forwarded like every other command setter. No value is kept on the view itself.
    /// </summary>
    public System.Windows.Input.ICommand ScrollWheelChangedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.ScrollWheelChangedCommand = value;
    }

    /// <summary>
    /// Stored on the handler next to ScrollWheelChangedCommand.
    /// </summary>
    public object ScrollWheelChangedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set => GestureHandler.ScrollWheelChangedCommandParameter = value;
    }
    /// <summary>
    /// Re-exposes the handler type's identifier, like every static property field in this class.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty = GestureHandler.ScrollWheelChangedCommandProperty;

    /// <summary>
    /// Last of the re-exposed identifiers. Each event family has exactly one command field and one
    /// parameter field.
    /// </summary>
    public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty = GestureHandler.ScrollWheelChangedCommandParameterProperty;

}

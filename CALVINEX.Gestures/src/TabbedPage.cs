/*
 * Wraps the MAUI tabbed page so it can raise touch, mouse and scroll-wheel gesture events, and
 * stores a command and a command parameter for each gesture. The constructor creates a
 * GestureHandler bound to this page and subscribes to its 18 events. Each one is re-raised from
 * this page with the page itself as sender, so subscribers see the page, not the handler, as the
 * source. Each gesture also has two bindable properties, one typed ICommand and one typed object,
 * whose CLR wrappers write through SetValue. Nullable annotations are off for the file, so the
 * events, fields and commands that start out null raise no warnings.
 */
#nullable disable
using System;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures;

/// <summary>
/// The base type is written out in full because this class reuses the name TabbedPage inside its
/// own namespace, where the short name would resolve to this class itself.
/// </summary>
public class TabbedPage : Microsoft.Maui.Controls.TabbedPage, IGestureAwareControl
{
    /// <summary>
    /// All forwarding is wired here, so it is complete once construction finishes. Each lambda
    /// discards the handler's sender, passes the handler's event args through unchanged, and
    /// substitutes this page as sender.
    /// </summary>
    public TabbedPage()
    {
        // This must run first. Every following line reads the GestureHandler property, which
        // returns this field, and subscribing to an event on a null field would throw a
        // NullReferenceException.
        gestureHandler = new GestureHandler(this);
        // The ?. invocation turns a gesture with no subscriber on this page into a no-op instead
        // of a null-delegate exception. For example, if nothing subscribes to Down, a Down raised
        // by the handler is simply dropped here.
        GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
        GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
        // Tapping, Tapped and DoubleTapped are separate subscriptions, so a subscriber on this
        // page can listen to any one of them without receiving the others.
        GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
        GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
        GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
        GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
        GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
        GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
        GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
        GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
        GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
        // Swipe is relayed as a single completed event. Unlike pinch, pan and rotate, it has no
        // in-progress counterpart subscribed here.
        GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
        GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
        GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
        GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
        GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
        GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
        // This is the last of the 18 subscriptions. Surfacing a new gesture event on this page
        // takes a line here, plus an event, two bindable properties and two wrappers below.
        GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
    }


    /// <summary>
    /// No default value is passed, so the command starts as null. The owner type typeof(TabbedPage)
    /// resolves to this subclass, not the MAUI base, so the property is registered on this class.
    /// The name given through nameof must match the wrapper property for XAML and bindings to find
    /// it.
    /// </summary>
    public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    /// <summary>
    /// The parameter is typed object, so any value, including null, can be set or bound. Like the
    /// command, it defaults to null.
    /// </summary>
    public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(TabbedPage));
    public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(TabbedPage));
    /// <summary>
    /// This is the last of the 36 registrations: one command and one parameter for each of the 18
    /// relayed events, all built with the same Create pattern.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(TabbedPage));
    /// <summary>
    /// This is the backing field for the GestureHandler property below, assigned in the
    /// constructor.
    /// </summary>
    GestureHandler gestureHandler;
    /// <summary>
    /// This returns the handler created in the constructor. The field is assigned nowhere else in
    /// this class, so every read returns the same instance the forwarding lambdas were attached to.
    /// </summary>
    public GestureHandler GestureHandler => this.gestureHandler;
    /// <summary>
    /// This event is raised with this page as sender whenever the handler raises its Down. The
    /// DownUpEventArgs instance is the handler's own, passed through without copying.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Down;
    public System.Windows.Input.ICommand DownCommand
    {
        // Assignment goes through SetValue, so a value set in code and a value bound in XAML land
        // in the same property store, and a change raises the usual property-changed notification.
        set => this.SetValue(DownCommandProperty, value);
    }
    public object DownCommandParameter
    {
        // This parameter is stored independently of DownCommand, so either can be set or bound
        // first. Setting one does not touch the other.
        set => this.SetValue(DownCommandParameterProperty, value);
    }
    /// <summary>
    /// Up shares DownUpEventArgs with Down and is relayed the same way.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Up;
    public System.Windows.Input.ICommand UpCommand
    {
        set => this.SetValue(UpCommandProperty, value);
    }
    public object UpCommandParameter
    {
        set => this.SetValue(UpCommandParameterProperty, value);
    }
    /// <summary>
    /// Tapping, Tapped and DoubleTapped all carry TapEventArgs. The sender is this page even though
    /// the args come from the handler.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapping;
    public System.Windows.Input.ICommand TappingCommand
    {
        set => this.SetValue(TappingCommandProperty, value);
    }
    public object TappingCommandParameter
    {
        set => this.SetValue(TappingCommandParameterProperty, value);
    }
    public event EventHandler<TapEventArgs> Tapped;
    public System.Windows.Input.ICommand TappedCommand
    {
        set => this.SetValue(TappedCommandProperty, value);
    }
    public object TappedCommandParameter
    {
        set => this.SetValue(TappedCommandParameterProperty, value);
    }
    public event EventHandler<TapEventArgs> DoubleTapped;
    public System.Windows.Input.ICommand DoubleTappedCommand
    {
        set => this.SetValue(DoubleTappedCommandProperty, value);
    }
    public object DoubleTappedCommandParameter
    {
        set => this.SetValue(DoubleTappedCommandParameterProperty, value);
    }
    /// <summary>
    /// LongPressing and LongPressed both carry LongPressEventArgs. Which one fires, and when, is
    /// decided by GestureHandler; this page only relays what the handler raises.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressing;
    public System.Windows.Input.ICommand LongPressingCommand
    {
        set => this.SetValue(LongPressingCommandProperty, value);
    }
    public object LongPressingCommandParameter
    {
        set => this.SetValue(LongPressingCommandParameterProperty, value);
    }
    public event EventHandler<LongPressEventArgs> LongPressed;
    public System.Windows.Input.ICommand LongPressedCommand
    {
        set => this.SetValue(LongPressedCommandProperty, value);
    }
    public object LongPressedCommandParameter
    {
        set => this.SetValue(LongPressedCommandParameterProperty, value);
    }
    /// <summary>
    /// Pinching and Pinched share PinchEventArgs. The in-progress and completed events are separate
    /// subscriptions, so a listener can take either one alone.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinching;
    public System.Windows.Input.ICommand PinchingCommand
    {
        set => this.SetValue(PinchingCommandProperty, value);
    }
    public object PinchingCommandParameter
    {
        set => this.SetValue(PinchingCommandParameterProperty, value);
    }
    public event EventHandler<PinchEventArgs> Pinched;
    public System.Windows.Input.ICommand PinchedCommand
    {
        set => this.SetValue(PinchedCommandProperty, value);
    }
    public object PinchedCommandParameter
    {
        set => this.SetValue(PinchedCommandParameterProperty, value);
    }
    /// <summary>
    /// Panning and Panned share PanEventArgs and are relayed in the same order the handler raises
    /// them, since each re-raise happens synchronously inside the handler's own invocation.
    /// </summary>
    public event EventHandler<PanEventArgs> Panning;
    public System.Windows.Input.ICommand PanningCommand
    {
        set => this.SetValue(PanningCommandProperty, value);
    }
    public object PanningCommandParameter
    {
        set => this.SetValue(PanningCommandParameterProperty, value);
    }
    public event EventHandler<PanEventArgs> Panned;
    public System.Windows.Input.ICommand PannedCommand
    {
        set => this.SetValue(PannedCommandProperty, value);
    }
    public object PannedCommandParameter
    {
        set => this.SetValue(PannedCommandParameterProperty, value);
    }
    public event EventHandler<SwipeEventArgs> Swiped;
    public System.Windows.Input.ICommand SwipedCommand
    {
        set => this.SetValue(SwipedCommandProperty, value);
    }
    public object SwipedCommandParameter
    {
        set => this.SetValue(SwipedCommandParameterProperty, value);
    }
    /// <summary>
    /// Rotating and Rotated share RotateEventArgs and follow the same in-progress and completed
    /// pairing as pinch and pan.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotating;
    public System.Windows.Input.ICommand RotatingCommand
    {
        set => this.SetValue(RotatingCommandProperty, value);
    }
    public object RotatingCommandParameter
    {
        set => this.SetValue(RotatingCommandParameterProperty, value);
    }
    public event EventHandler<RotateEventArgs> Rotated;
    public System.Windows.Input.ICommand RotatedCommand
    {
        set => this.SetValue(RotatedCommandProperty, value);
    }
    public object RotatedCommandParameter
    {
        set => this.SetValue(RotatedCommandParameterProperty, value);
    }
    /// <summary>
    /// The three mouse events share MouseEventArgs. They are subscribed in the constructor like the
    /// touch gestures, so they reach this page only when the handler raises them.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseEntered;
    public System.Windows.Input.ICommand MouseEnteredCommand
    {
        set => this.SetValue(MouseEnteredCommandProperty, value);
    }
    public object MouseEnteredCommandParameter
    {
        set => this.SetValue(MouseEnteredCommandParameterProperty, value);
    }
    public event EventHandler<MouseEventArgs> MouseMoved;
    public System.Windows.Input.ICommand MouseMovedCommand
    {
        set => this.SetValue(MouseMovedCommandProperty, value);
    }
    public object MouseMovedCommandParameter
    {
        set => this.SetValue(MouseMovedCommandParameterProperty, value);
    }
    public event EventHandler<MouseEventArgs> MouseExited;
    public System.Windows.Input.ICommand MouseExitedCommand
    {
        set => this.SetValue(MouseExitedCommandProperty, value);
    }
    public object MouseExitedCommandParameter
    {
        set => this.SetValue(MouseExitedCommandParameterProperty, value);
    }
    /// <summary>
    /// Scroll-wheel changes use their own ScrollWheelEventArgs and are the last relayed event.
    /// </summary>
    public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;
    public System.Windows.Input.ICommand ScrollWheelChangedCommand
    {
        set => this.SetValue(ScrollWheelChangedCommandProperty, value);
    }
    public object ScrollWheelChangedCommandParameter
    {
        // Like every wrapper here, this stores the value in its bindable property through
        // SetValue. This class itself never reads the value or runs a command, so any use of it
        // happens wherever the property is read.
        set => this.SetValue(ScrollWheelChangedCommandParameterProperty, value);
    }
}

namespace CALVINEX.Gestures;

/// <summary>
/// A stack layout that handles gestures.
/// </summary>
public class StackLayout : Microsoft.Maui.Controls.StackLayout, IGestureAwareControl
{
    /// <summary>
    /// Nullable so that a null value can mark the control as finished with. Once it is null, the
    /// GestureHandler property throws ObjectDisposedException instead of handing out null. This
    /// file only ever assigns it in the constructor.
    /// </summary>
    GestureHandler? gestureHandler;

    #region Constructors

    /// <summary>
    /// Initializes a new instance of the <see cref="StackLayout"/> class.
    /// </summary>
    public StackLayout()
    {
        // The handler is created with this control as its argument, so every instance has its own
        // handler as soon as it is built, before any XAML property or binding is applied.
        gestureHandler = new(this);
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
    /// Gets the <see cref="GestureHandler"/>.
    /// </summary>
    public GestureHandler GestureHandler => gestureHandler ?? throw new ObjectDisposedException(GetType().Name);

    #endregion

    #region Events and Commands

    /// <summary>
    /// Occurs when a pointer or touch enters the surface.
    /// </summary>
    public event EventHandler<DownUpEventArgs>? Down;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Down"/> event.
    /// </summary>
    public System.Windows.Input.ICommand DownCommand { set { SetValue(DownCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="DownCommand"/> property.
    /// </summary>
    public object DownCommandParameter { set { SetValue(DownCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when a pointer or touch is raised from the surface.
    /// </summary>
    public event EventHandler<DownUpEventArgs>? Up;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Up"/> event.
    /// </summary>
    public System.Windows.Input.ICommand UpCommand { set { SetValue(UpCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="UpCommand"/> property.
    /// </summary>
    public object UpCommandParameter { set { SetValue(UpCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when a <see cref="Down"/> and <see cref="Up"/> occur
    /// during a short period of time.
    /// </summary>
    public event EventHandler<TapEventArgs>? Tapping;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Tapping"/> event.
    /// </summary>
    public System.Windows.Input.ICommand TappingCommand { set { SetValue(TappingCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="TappingCommand"/> property.
    /// </summary>
    public object TappingCommandParameter { set { SetValue(TappingCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs shortly after the <see cref="Tapping"/> event.
    /// </summary>
    public event EventHandler<TapEventArgs>? Tapped;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Tapped"/> event.
    /// </summary>
    public System.Windows.Input.ICommand TappedCommand { set { SetValue(TappedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="TappedCommand"/> property.
    /// </summary>
    public object TappedCommandParameter { set { SetValue(TappedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when two <see cref="Tapped"/> events occur
    /// within a short period of time.
    /// </summary>
    public event EventHandler<TapEventArgs>? DoubleTapped;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="DoubleTapped"/> event.
    /// </summary>
    public System.Windows.Input.ICommand DoubleTappedCommand { set { SetValue(DoubleTappedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="DoubleTappedCommand"/> property.
    /// </summary>
    public object DoubleTappedCommandParameter { set { SetValue(DoubleTappedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when the <see cref="Down"/> event has occurred and the pointer or
    /// touch digit is raised after a long delay without movement.
    /// </summary>
    public event EventHandler<LongPressEventArgs>? LongPressing;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="LongPressing"/> event.
    /// </summary>
    public System.Windows.Input.ICommand LongPressingCommand { set { SetValue(LongPressingCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="LongPressingCommand"/> property.
    /// </summary>
    public object LongPressingCommandParameter { set { SetValue(LongPressingCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs during a long delay without movement.
    /// </summary>
    public event EventHandler<LongPressEventArgs>? LongPressed;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="LongPressed"/> event.
    /// </summary>
    public System.Windows.Input.ICommand LongPressedCommand { set { SetValue(LongPressedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="LongPressedCommand"/> property.
    /// </summary>
    public object LongPressedCommandParameter { set { SetValue(LongPressedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when two pointers or touch digits move closer together or further apart.
    /// </summary>
    public event EventHandler<PinchEventArgs>? Pinching;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Pinching"/> event.
    /// </summary>
    public System.Windows.Input.ICommand PinchingCommand { set { SetValue(PinchingCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="PinchingCommand"/> property.
    /// </summary>
    public object PinchingCommandParameter { set { SetValue(PinchingCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when two pointers or touch digits are raised from the surface.
    /// </summary>
    public event EventHandler<PinchEventArgs>? Pinched;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Pinched"/> event.
    /// </summary>
    public System.Windows.Input.ICommand PinchedCommand { set { SetValue(PinchedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="PinchedCommand"/> property.
    /// </summary>
    public object PinchedCommandParameter { set { SetValue(PinchedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs multiple times as a pointer or touch moves along the surface.
    /// </summary>
    public event EventHandler<PanEventArgs>? Panning;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Panning"/> event.
    /// </summary>
    public System.Windows.Input.ICommand PanningCommand { set { SetValue(PanningCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="PanningCommand"/> property.
    /// </summary>
    public object PanningCommandParameter { set { SetValue(PanningCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when a pointer or touch is raised from the surface
    /// and at least one <see cref="Panning"/> event has occurred.
    /// </summary>
    public event EventHandler<PanEventArgs>? Panned;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Panned"/> event.
    /// </summary>
    public System.Windows.Input.ICommand PannedCommand { set { SetValue(PannedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="PannedCommand"/> property.
    /// </summary>
    public object PannedCommandParameter { set { SetValue(PannedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when a pointer or touch is raised from the surface
    /// after a <see cref="Panning"/> event and movement has behaved
    /// in a way that indicates that the user is swiping.
    /// </summary>
    public event EventHandler<SwipeEventArgs>? Swiped;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Swiped"/> event.
    /// </summary>
    public System.Windows.Input.ICommand SwipedCommand { set { SetValue(SwipedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="SwipedCommand"/> property.
    /// </summary>
    public object SwipedCommandParameter { set { SetValue(SwipedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs multiple times as two pointers or touch digits are rotated
    /// on the surface.
    /// </summary>
    public event EventHandler<RotateEventArgs>? Rotating;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Rotating"/> event.
    /// </summary>
    public System.Windows.Input.ICommand RotatingCommand { set { SetValue(RotatingCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="RotatingCommand"/> property.
    /// </summary>
    public object RotatingCommandParameter { set { SetValue(RotatingCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when two pointers or touch digits are raised from the surface
    /// after a <see cref="Rotating"/> event.
    /// </summary>
    public event EventHandler<RotateEventArgs>? Rotated;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="Rotated"/> event.
    /// </summary>
    public System.Windows.Input.ICommand RotatedCommand { set { SetValue(RotatedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="RotatedCommand"/> property.
    /// </summary>
    public object RotatedCommandParameter { set { SetValue(RotatedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when the mouse begins to interact with the surface.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseEntered;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="MouseEntered"/> event.
    /// </summary>
    public System.Windows.Input.ICommand MouseEnteredCommand { set { SetValue(MouseEnteredCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="MouseEnteredCommand"/> property.
    /// </summary>
    public object MouseEnteredCommandParameter { set { SetValue(MouseEnteredCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs multiple times while the mouse moves
    /// along the surface.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseMoved;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="MouseMoved"/> event.
    /// </summary>
    public System.Windows.Input.ICommand MouseMovedCommand { set { SetValue(MouseMovedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="MouseMovedCommand"/> property.
    /// </summary>
    public object MouseMovedCommandParameter { set { SetValue(MouseMovedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when the mouse ends interacting with the surface.
    /// </summary>
    public event EventHandler<MouseEventArgs>? MouseExited;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="MouseExited"/> event.
    /// </summary>
    public System.Windows.Input.ICommand MouseExitedCommand { set { SetValue(MouseExitedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="MouseExitedCommand"/> property.
    /// </summary>
    public object MouseExitedCommandParameter { set { SetValue(MouseExitedCommandParameterProperty, value); } }

    /// <summary>
    /// Occurs when the mouse scroll wheel changes.
    /// </summary>
    public event EventHandler<ScrollWheelEventArgs>? ScrollWheelChanged;

    /// <summary>
    /// Sets the <see cref="System.Windows.Input.ICommand"/>
    /// for the <see cref="ScrollWheelChanged"/> event.
    /// </summary>
    public System.Windows.Input.ICommand ScrollWheelChangedCommand { set { SetValue(ScrollWheelChangedCommandProperty, value); } }

    /// <summary>
    /// Sets an object to be passed as a parameter to the
    /// <see cref="System.Windows.Input.ICommand"/> specified by
    /// the <see cref="ScrollWheelChangedCommand"/> property.
    /// </summary>
    public object ScrollWheelChangedCommandParameter { set { SetValue(ScrollWheelChangedCommandParameterProperty, value); } }

    /// <summary>
    /// Each gesture is described by three parts: a CLR event, a setter-only command property and a
    /// BindableProperty. The name string passed to Create must match the CLR property name exactly
    /// ("DownCommand" here). XAML and bindings look the property up by that name, so a mismatch
    /// leaves the binding silently unresolved. No default value is given, so the command is null
    /// until one is set or bound. The declaring type resolves to this class, not the MAUI base
    /// StackLayout, because the file sits in the CALVINEX.Gestures namespace.
    /// </summary>
    public static readonly BindableProperty DownCommandProperty = BindableProperty.Create("DownCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// Typed as object so that any value, including null, can be passed through. This is the
    /// default when nothing is set.
    /// </summary>
    public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create("DownCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// Same pattern as DownCommandProperty. The name must stay "UpCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty UpCommandProperty = BindableProperty.Create("UpCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter holds null until it is assigned or bound.
    /// </summary>
    public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create("UpCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name string must stay "TappingCommand" so that XAML can resolve it.
    /// </summary>
    public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create("TappingCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// Same pattern: no default value, so the parameter is null until it is set.
    /// </summary>
    public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create("TappingCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "TappedCommand" to match the CLR setter.
    /// </summary>
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create("TappedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for TappedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create("TappedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "DoubleTappedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create("DoubleTappedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for DoubleTappedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create("DoubleTappedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "LongPressingCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create("LongPressingCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for LongPressingCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create("LongPressingCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "LongPressedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create("LongPressedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for LongPressedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create("LongPressedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "PinchingCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create("PinchingCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for PinchingCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create("PinchingCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "PinchedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create("PinchedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for PinchedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create("PinchedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "PanningCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create("PanningCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for PanningCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create("PanningCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "PannedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create("PannedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for PannedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create("PannedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "SwipedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create("SwipedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for SwipedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create("SwipedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "RotatingCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create("RotatingCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for RotatingCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create("RotatingCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "RotatedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create("RotatedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for RotatedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create("RotatedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "MouseEnteredCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create("MouseEnteredCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for MouseEnteredCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create("MouseEnteredCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "MouseMovedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create("MouseMovedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for MouseMovedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create("MouseMovedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "MouseExitedCommand" to match the setter.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create("MouseExitedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for MouseExitedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create("MouseExitedCommandParameter", typeof(object), typeof(StackLayout));

    /// <summary>
    /// The name must stay "ScrollWheelChangedCommand" to match the setter. When adding a new
    /// gesture, add its event, setter, property and parameter property together, following this
    /// pattern.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create("ScrollWheelChangedCommand", typeof(System.Windows.Input.ICommand), typeof(StackLayout));

    /// <summary>
    /// The parameter for ScrollWheelChangedCommand defaults to null.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create("ScrollWheelChangedCommandParameter", typeof(object), typeof(StackLayout));

    #endregion
}

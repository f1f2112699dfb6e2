/*
 * Adds gesture and pointer support to the MAUI TableView by pairing each of 18 gestures with an
 * event and two bindable properties, a command and a parameter. Every instance creates one
 * GestureHandler in its constructor, and each event's add and remove accessors pass the
 * subscription straight to the matching event on that handler, so subscribers are stored there and
 * not here. The static constructor registers all 36 bindable properties before any instance or
 * static field is used. The command and parameter properties have only setters that call SetValue,
 * so their values are read back with GetValue and the public static property fields.
 */
using System;
namespace CALVINEX.Gestures
{
    /// <summary>
    /// Derives from the MAUI TableView, so all table behaviour is inherited unchanged, and
    /// implements IGestureAwareControl; inside this class the simple name TableView means this
    /// derived type, not the base named here with its full global path.
    /// </summary>
    public class TableView : global::Microsoft.Maui.Controls.TableView, global::CALVINEX.Gestures.IGestureAwareControl
    {
        /// <summary>
        /// Creates the one GestureHandler this control uses, passing this instance; the field is
        /// assigned nowhere else, so the GestureHandler property and every event accessor below
        /// reach the same object for the control's lifetime.
        /// </summary>
        public TableView()
        {
            // Runs after the MAUI base constructor, but before the constructor body of any
            // subclass of this TableView, so the handler receives an object whose own subclass
            // setup has not finished yet.
            gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// All 36 static readonly fields are assigned only here, which C# allows for static
        /// readonly fields; an explicit static constructor runs once, before the first instance is
        /// created or any static member is used, so the fields are never seen as null.
        /// </summary>
        static TableView()
        {
            // Each call passes nameof of the matching CLR property, so the registered name, for
            // example "DownCommand", always matches the property and its field name
            // DownCommandProperty, which is the naming XAML and bindings look for; no default
            // value is given, so GetValue returns null until a value is set.
            DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            // Parameter properties are typed object, so any value, including null, can be stored;
            // typeof(TableView) here is this derived class, which makes it the declaring type of
            // the property.
            DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(TableView));
            UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(TableView));
            // Tapping and Tapped are registered as separate pairs, so a page can bind a different
            // command and parameter to each of them; setting one leaves the other unchanged.
            TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(TableView));
            TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(TableView));
            // DoubleTapped has its own pair too; binding TappedCommand does not set
            // DoubleTappedCommand, and both start as null.
            DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(TableView));
            LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(TableView));
            LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(TableView));
            // Pinching and Pinched, like the other pairs here, use ICommand as their return type,
            // so the stored value is always null or an ICommand.
            PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(TableView));
            PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(TableView));
            PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(TableView));
            PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(TableView));
            // Swiped is the only gesture here with one pair and no "-ing" partner.
            SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(TableView));
            RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(TableView));
            RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(TableView));
            // The three mouse pairs, MouseEntered, MouseMoved and MouseExited, are registered like
            // the touch gestures, so a mouse command is bound the same way as a tap command.
            MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(TableView));
            MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(TableView));
            MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(TableView));
            // Last of the 36 registrations; the order of these calls has no effect, because each
            // call writes to its own field.
            ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(TableView));
            ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(TableView));
        }

        /// <summary>
        /// Holds the handler that owns every gesture event subscription for this control; it is set
        /// once in the instance constructor and only read after that.
        /// </summary>
        GestureHandler gestureHandler;
        /// <summary>
        /// Public so that bindings, styles and other code can refer to the property; with a
        /// setter-only CLR property, GetValue(TableView.DownCommandProperty) is how the stored
        /// command is read back, and it returns null if nothing was set.
        /// </summary>
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DownCommandProperty;
        /// <summary>
        /// Set separately from DownCommandProperty; storing a parameter does not require a command,
        /// and each of the two values is kept until it is replaced.
        /// </summary>
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty UpCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty TappingCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty TappedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PanningCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PannedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty;
        public static readonly global::Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty;
        /// <summary>
        /// Read-only access to the handler made in the constructor; it has no setter, so outside
        /// code cannot swap the handler that holds the event subscriptions.
        /// </summary>
        public GestureHandler GestureHandler
        {
            get
            {
                return gestureHandler;
            }
        }
        /// <summary>
        /// The add accessor forwards the delegate to GestureHandler.Down and the remove accessor
        /// removes it from there, so a subscription made through this control can also be removed
        /// through GestureHandler directly, and the other way round.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.DownUpEventArgs> Down
        {
            add
            {
                this.GestureHandler.Down += value;
            }
            remove
            {
                this.GestureHandler.Down -= value;
            }
        }
        /// <summary>
        /// Has only a setter; assigning DownCommand = cmd stores cmd with SetValue, and
        /// GetValue(DownCommandProperty) then returns cmd until another value or null is assigned.
        /// </summary>
        public global::System.Windows.Input.ICommand DownCommand
        {
            set
            {
                SetValue(DownCommandProperty, value);
            }
        }
        /// <summary>
        /// Stores the value only; this setter does not execute or check any command.
        /// </summary>
        public global::System.Object DownCommandParameter
        {
            set
            {
                SetValue(DownCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Uses DownUpEventArgs, the same argument type as Down, so one handler method can be
        /// subscribed to both Down and Up.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.DownUpEventArgs> Up
        {
            add
            {
                this.GestureHandler.Up += value;
            }
            remove
            {
                this.GestureHandler.Up -= value;
            }
        }
        /// <summary>
        /// Separate from DownCommand; assigning one of them never changes the other.
        /// </summary>
        public global::System.Windows.Input.ICommand UpCommand
        {
            set
            {
                SetValue(UpCommandProperty, value);
            }
        }
        public global::System.Object UpCommandParameter
        {
            set
            {
                SetValue(UpCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one handler method can serve
        /// all three.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.TapEventArgs> Tapping
        {
            add
            {
                this.GestureHandler.Tapping += value;
            }
            remove
            {
                this.GestureHandler.Tapping -= value;
            }
        }
        /// <summary>
        /// Stores the command under TappingCommandProperty; for example, binding
        /// TappingCommand="{Binding Select}" in XAML sets this property from the view model's
        /// Select value.
        /// </summary>
        public global::System.Windows.Input.ICommand TappingCommand
        {
            set
            {
                SetValue(TappingCommandProperty, value);
            }
        }
        public global::System.Object TappingCommandParameter
        {
            set
            {
                SetValue(TappingCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Forwarded to GestureHandler.Tapped, a separate event from GestureHandler.Tapping;
        /// subscribing here does not subscribe to Tapping.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.TapEventArgs> Tapped
        {
            add
            {
                this.GestureHandler.Tapped += value;
            }
            remove
            {
                this.GestureHandler.Tapped -= value;
            }
        }
        public global::System.Windows.Input.ICommand TappedCommand
        {
            set
            {
                SetValue(TappedCommandProperty, value);
            }
        }
        /// <summary>
        /// Assigning null stores null, because object-typed bindable properties accept it; the
        /// command property itself is not changed by this setter.
        /// </summary>
        public global::System.Object TappedCommandParameter
        {
            set
            {
                SetValue(TappedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Forwarded like the others, with no extra logic in the accessor; adding the same delegate
        /// twice reaches GestureHandler.DoubleTapped twice.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.TapEventArgs> DoubleTapped
        {
            add
            {
                this.GestureHandler.DoubleTapped += value;
            }
            remove
            {
                this.GestureHandler.DoubleTapped -= value;
            }
        }
        public global::System.Windows.Input.ICommand DoubleTappedCommand
        {
            set
            {
                SetValue(DoubleTappedCommandProperty, value);
            }
        }
        public global::System.Object DoubleTappedCommandParameter
        {
            set
            {
                SetValue(DoubleTappedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// LongPressing and LongPressed use LongPressEventArgs; the accessors pass each delegate
        /// through unchanged.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.LongPressEventArgs> LongPressing
        {
            add
            {
                this.GestureHandler.LongPressing += value;
            }
            remove
            {
                this.GestureHandler.LongPressing -= value;
            }
        }
        public global::System.Windows.Input.ICommand LongPressingCommand
        {
            set
            {
                SetValue(LongPressingCommandProperty, value);
            }
        }
        public global::System.Object LongPressingCommandParameter
        {
            set
            {
                SetValue(LongPressingCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Subscribers are kept on GestureHandler.LongPressed, so they remain registered for as
        /// long as that handler object keeps them.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.LongPressEventArgs> LongPressed
        {
            add
            {
                this.GestureHandler.LongPressed += value;
            }
            remove
            {
                this.GestureHandler.LongPressed -= value;
            }
        }
        /// <summary>
        /// Setter only, like every command property here; to read the value back, call
        /// GetValue(LongPressedCommandProperty) and cast it to ICommand.
        /// </summary>
        public global::System.Windows.Input.ICommand LongPressedCommand
        {
            set
            {
                SetValue(LongPressedCommandProperty, value);
            }
        }
        public global::System.Object LongPressedCommandParameter
        {
            set
            {
                SetValue(LongPressedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Pinching and Pinched use PinchEventArgs and forward to the events of the same names on
        /// GestureHandler.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.PinchEventArgs> Pinching
        {
            add
            {
                this.GestureHandler.Pinching += value;
            }
            remove
            {
                this.GestureHandler.Pinching -= value;
            }
        }
        public global::System.Windows.Input.ICommand PinchingCommand
        {
            set
            {
                SetValue(PinchingCommandProperty, value);
            }
        }
        public global::System.Object PinchingCommandParameter
        {
            set
            {
                SetValue(PinchingCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Removing a delegate that was added through Pinching does not remove it from Pinched,
        /// because each accessor pair targets its own event on the handler.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.PinchEventArgs> Pinched
        {
            add
            {
                this.GestureHandler.Pinched += value;
            }
            remove
            {
                this.GestureHandler.Pinched -= value;
            }
        }
        public global::System.Windows.Input.ICommand PinchedCommand
        {
            set
            {
                SetValue(PinchedCommandProperty, value);
            }
        }
        public global::System.Object PinchedCommandParameter
        {
            set
            {
                SetValue(PinchedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Panning and Panned use PanEventArgs; their accessors do the same forwarding as every
        /// other event in this class.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.PanEventArgs> Panning
        {
            add
            {
                this.GestureHandler.Panning += value;
            }
            remove
            {
                this.GestureHandler.Panning -= value;
            }
        }
        public global::System.Windows.Input.ICommand PanningCommand
        {
            set
            {
                SetValue(PanningCommandProperty, value);
            }
        }
        public global::System.Object PanningCommandParameter
        {
            set
            {
                SetValue(PanningCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// The accessor reads this.GestureHandler rather than the field; both give the object
        /// created in the constructor.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.PanEventArgs> Panned
        {
            add
            {
                this.GestureHandler.Panned += value;
            }
            remove
            {
                this.GestureHandler.Panned -= value;
            }
        }
        public global::System.Windows.Input.ICommand PannedCommand
        {
            set
            {
                SetValue(PannedCommandProperty, value);
            }
        }
        public global::System.Object PannedCommandParameter
        {
            set
            {
                SetValue(PannedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Uses SwipeEventArgs and forwards to GestureHandler.Swiped.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.SwipeEventArgs> Swiped
        {
            add
            {
                this.GestureHandler.Swiped += value;
            }
            remove
            {
                this.GestureHandler.Swiped -= value;
            }
        }
        /// <summary>
        /// Stores the command under SwipedCommandProperty; it stays null unless it is assigned
        /// here, by a binding or by a style.
        /// </summary>
        public global::System.Windows.Input.ICommand SwipedCommand
        {
            set
            {
                SetValue(SwipedCommandProperty, value);
            }
        }
        public global::System.Object SwipedCommandParameter
        {
            set
            {
                SetValue(SwipedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Rotating and Rotated use RotateEventArgs and forward to the events of the same names.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.RotateEventArgs> Rotating
        {
            add
            {
                this.GestureHandler.Rotating += value;
            }
            remove
            {
                this.GestureHandler.Rotating -= value;
            }
        }
        public global::System.Windows.Input.ICommand RotatingCommand
        {
            set
            {
                SetValue(RotatingCommandProperty, value);
            }
        }
        public global::System.Object RotatingCommandParameter
        {
            set
            {
                SetValue(RotatingCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// As with every event here, the control itself keeps no delegate list, so subscriptions to
        /// Rotated exist only on GestureHandler.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.RotateEventArgs> Rotated
        {
            add
            {
                this.GestureHandler.Rotated += value;
            }
            remove
            {
                this.GestureHandler.Rotated -= value;
            }
        }
        public global::System.Windows.Input.ICommand RotatedCommand
        {
            set
            {
                SetValue(RotatedCommandProperty, value);
            }
        }
        public global::System.Object RotatedCommandParameter
        {
            set
            {
                SetValue(RotatedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// MouseEventArgs is written with its full CALVINEX.Gestures path, so it refers to this
        /// library's type and not to any other type of the same simple name that is in scope.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.MouseEventArgs> MouseEntered
        {
            add
            {
                this.GestureHandler.MouseEntered += value;
            }
            remove
            {
                this.GestureHandler.MouseEntered -= value;
            }
        }
        /// <summary>
        /// Stores the command for MouseEntered under its own property, separate from
        /// MouseMovedCommand and MouseExitedCommand.
        /// </summary>
        public global::System.Windows.Input.ICommand MouseEnteredCommand
        {
            set
            {
                SetValue(MouseEnteredCommandProperty, value);
            }
        }
        public global::System.Object MouseEnteredCommandParameter
        {
            set
            {
                SetValue(MouseEnteredCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Forwarded to GestureHandler.MouseMoved and shares its argument type with MouseEntered
        /// and MouseExited.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.MouseEventArgs> MouseMoved
        {
            add
            {
                this.GestureHandler.MouseMoved += value;
            }
            remove
            {
                this.GestureHandler.MouseMoved -= value;
            }
        }
        public global::System.Windows.Input.ICommand MouseMovedCommand
        {
            set
            {
                SetValue(MouseMovedCommandProperty, value);
            }
        }
        public global::System.Object MouseMovedCommandParameter
        {
            set
            {
                SetValue(MouseMovedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Removal goes through GestureHandler.MouseExited, so pass the same delegate instance that
        /// was added, or it will not be removed.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.MouseEventArgs> MouseExited
        {
            add
            {
                this.GestureHandler.MouseExited += value;
            }
            remove
            {
                this.GestureHandler.MouseExited -= value;
            }
        }
        public global::System.Windows.Input.ICommand MouseExitedCommand
        {
            set
            {
                SetValue(MouseExitedCommandProperty, value);
            }
        }
        public global::System.Object MouseExitedCommandParameter
        {
            set
            {
                SetValue(MouseExitedCommandParameterProperty, value);
            }
        }
        /// <summary>
        /// Uses ScrollWheelEventArgs; this is the last of the 18 gesture events, and each of them
        /// forwards to GestureHandler in the same way.
        /// </summary>
        public event EventHandler<global::CALVINEX.Gestures.ScrollWheelEventArgs> ScrollWheelChanged
        {
            add
            {
                this.GestureHandler.ScrollWheelChanged += value;
            }
            remove
            {
                this.GestureHandler.ScrollWheelChanged -= value;
            }
        }
        /// <summary>
        /// Stores the command under ScrollWheelChangedCommandProperty; read it back with GetValue,
        /// because this property has no getter.
        /// </summary>
        public global::System.Windows.Input.ICommand ScrollWheelChangedCommand
        {
            set
            {
                SetValue(ScrollWheelChangedCommandProperty, value);
            }
        }
        /// <summary>
        /// Last of the 36 setters; like the others it only calls SetValue and has no logic of its
        /// own.
        /// </summary>
        public global::System.Object ScrollWheelChangedCommandParameter
        {
            set
            {
                SetValue(ScrollWheelChangedCommandParameterProperty, value);
            }
        }
    }
}

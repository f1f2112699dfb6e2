/*
 * Adds gesture and mouse events, with matching command bindings, to the MAUI ImageButton. Every
 * event's add and remove accessors pass the handler straight to one GestureHandler, which the
 * constructor creates with this control, so the handler object, not the button, holds the
 * subscriber lists. Each event also has a static command BindableProperty and a parameter
 * BindableProperty, registered through the matching _PropRegister and _ParameterPropRegister
 * helpers. The instance wrappers for those properties only write through SetValue, so bindings and
 * XAML assignments reach the stored values by way of the static property fields.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;


namespace CALVINEX.Gestures
{
    public partial class ImageButton : Microsoft.Maui.Controls.ImageButton, IGestureAwareControl
    {
        /// <summary>
        /// Nothing else is set up per instance: the static BindableProperty fields below are
        /// created once when the type is initialized, before any constructor runs, so the
        /// constructor's only job is to build the handler.
        /// </summary>
        public ImageButton()
        {
            // The handler must exist before anyone touches an event, because every add and remove
            // accessor dereferences it. Passing this gives the handler the control it serves.
            gestureHandler = new GestureHandler(this);
        }



        /// <summary>
        /// Assigned once in the constructor and never replaced afterwards. That keeps the event
        /// accessors and the GestureHandler property pointing at the same object for the button's
        /// whole life.
        /// </summary>
        GestureHandler gestureHandler;
        /// <summary>
        /// Read-only view of the same object. Callers can reach the handler directly, for example
        /// to subscribe to its events without going through the button.
        /// </summary>
        public GestureHandler GestureHandler => gestureHandler;

        /// <summary>
        /// The event is a thin forward. Adding calls the handler's Down add and removing calls its
        /// remove, so both go to the same subscriber list. The add uses the field and the remove
        /// uses the property, but both name the one handler instance. The button keeps no delegate
        /// list of its own.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down { add {gestureHandler.Down+=value;} remove{ GestureHandler.Down -= value; } }
        /// <summary>
        /// Static and readonly, so one registration is shared by all instances. The generic
        /// argument hands this class to the helper, and every command property below repeats this
        /// pattern with its own helper.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = Down_PropRegister<ImageButton>(); 
        /// <summary>
        /// Setter only: it stores the command through SetValue. Code that needs the current value
        /// must call GetValue(DownCommandProperty), since the wrapper has no getter. A data binding
        /// on the bindable property works either way, because it targets the static field, not this
        /// wrapper.
        /// </summary>
        public ICommand DownCommand { set{ SetValue(DownCommandProperty, value); } }
        /// <summary>
        /// Its helper takes no type argument, unlike the command registration on the line above. It
        /// holds the value paired with DownCommand.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = Down_ParameterPropRegister(); 
        /// <summary>
        /// Write-only like the command wrapper. Setting it does not touch the command value, and
        /// the two are stored as separate bindable values.
        /// </summary>
        public object DownCommandParameter { set{ SetValue(DownCommandParameterProperty, value); } }

        /// <summary>
        /// Up mirrors Down: the same DownUpEventArgs type, forwarding accessors, and command and
        /// parameter registration.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up { add {gestureHandler.Up+=value;} remove{ GestureHandler.Up -= value; } }
        public static readonly BindableProperty UpCommandProperty = Up_PropRegister<ImageButton>(); 
        public ICommand UpCommand { set{ SetValue(UpCommandProperty, value); } }
        public static readonly BindableProperty UpCommandParameterProperty = Up_ParameterPropRegister(); 
        public object UpCommandParameter { set{ SetValue(UpCommandParameterProperty, value); } }

        /// <summary>
        /// Tapping and Tapped share TapEventArgs and form an -ing and -ed pair. Each has its own
        /// handler event and its own command and parameter properties, so binding one does not bind
        /// the other.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping { add {gestureHandler.Tapping+=value;} remove{ GestureHandler.Tapping -= value; } }
        public static readonly BindableProperty TappingCommandProperty = Tapping_PropRegister<ImageButton>(); 
        public ICommand TappingCommand { set{ SetValue(TappingCommandProperty, value); } }
        public static readonly BindableProperty TappingCommandParameterProperty = Tapping_ParameterPropRegister(); 
        public object TappingCommandParameter { set{ SetValue(TappingCommandParameterProperty, value); } }

        /// <summary>
        /// Same forwarding and registration as Tapping, but wired to the handler's Tapped event and
        /// its own pair of properties.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped { add {gestureHandler.Tapped+=value;} remove{ GestureHandler.Tapped -= value; } }
        public static readonly BindableProperty TappedCommandProperty = Tapped_PropRegister<ImageButton>(); 
        public ICommand TappedCommand { set{ SetValue(TappedCommandProperty, value); } }
        public static readonly BindableProperty TappedCommandParameterProperty = Tapped_ParameterPropRegister(); 
        public object TappedCommandParameter { set{ SetValue(TappedCommandParameterProperty, value); } }

        /// <summary>
        /// DoubleTapped reuses TapEventArgs, yet it is a third, separate handler event with
        /// separate command storage.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped { add {gestureHandler.DoubleTapped+=value;} remove{ GestureHandler.DoubleTapped -= value; } }
        public static readonly BindableProperty DoubleTappedCommandProperty = DoubleTapped_PropRegister<ImageButton>(); 
        public ICommand DoubleTappedCommand { set{ SetValue(DoubleTappedCommandProperty, value); } }
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = DoubleTapped_ParameterPropRegister(); 
        public object DoubleTappedCommandParameter { set{ SetValue(DoubleTappedCommandParameterProperty, value); } }

        /// <summary>
        /// LongPressing and LongPressed both carry LongPressEventArgs and follow the same -ing and
        /// -ed pairing as the tap events.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing { add {gestureHandler.LongPressing+=value;} remove{ GestureHandler.LongPressing -= value; } }
        public static readonly BindableProperty LongPressingCommandProperty = LongPressing_PropRegister<ImageButton>(); 
        public ICommand LongPressingCommand { set{ SetValue(LongPressingCommandProperty, value); } }
        public static readonly BindableProperty LongPressingCommandParameterProperty = LongPressing_ParameterPropRegister(); 
        public object LongPressingCommandParameter { set{ SetValue(LongPressingCommandParameterProperty, value); } }

        public event EventHandler<LongPressEventArgs> LongPressed { add {gestureHandler.LongPressed+=value;} remove{ GestureHandler.LongPressed -= value; } }
        public static readonly BindableProperty LongPressedCommandProperty = LongPressed_PropRegister<ImageButton>(); 
        public ICommand LongPressedCommand { set{ SetValue(LongPressedCommandProperty, value); } }
        public static readonly BindableProperty LongPressedCommandParameterProperty = LongPressed_ParameterPropRegister(); 
        public object LongPressedCommandParameter { set{ SetValue(LongPressedCommandParameterProperty, value); } }

        /// <summary>
        /// The pinch pair uses PinchEventArgs. Apart from the names and the argument type, these
        /// four members are built exactly like the Down block.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching { add {gestureHandler.Pinching+=value;} remove{ GestureHandler.Pinching -= value; } }
        public static readonly BindableProperty PinchingCommandProperty = Pinching_PropRegister<ImageButton>(); 
        public ICommand PinchingCommand { set{ SetValue(PinchingCommandProperty, value); } }
        public static readonly BindableProperty PinchingCommandParameterProperty = Pinching_ParameterPropRegister(); 
        public object PinchingCommandParameter { set{ SetValue(PinchingCommandParameterProperty, value); } }

        public event EventHandler<PinchEventArgs> Pinched { add {gestureHandler.Pinched+=value;} remove{ GestureHandler.Pinched -= value; } }
        public static readonly BindableProperty PinchedCommandProperty = Pinched_PropRegister<ImageButton>(); 
        public ICommand PinchedCommand { set{ SetValue(PinchedCommandProperty, value); } }
        public static readonly BindableProperty PinchedCommandParameterProperty = Pinched_ParameterPropRegister(); 
        public object PinchedCommandParameter { set{ SetValue(PinchedCommandParameterProperty, value); } }

        /// <summary>
        /// The pan pair carries PanEventArgs, with one command and one parameter property for each
        /// of the two events.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning { add {gestureHandler.Panning+=value;} remove{ GestureHandler.Panning -= value; } }
        public static readonly BindableProperty PanningCommandProperty = Panning_PropRegister<ImageButton>(); 
        public ICommand PanningCommand { set{ SetValue(PanningCommandProperty, value); } }
        public static readonly BindableProperty PanningCommandParameterProperty = Panning_ParameterPropRegister(); 
        public object PanningCommandParameter { set{ SetValue(PanningCommandParameterProperty, value); } }

        public event EventHandler<PanEventArgs> Panned { add {gestureHandler.Panned+=value;} remove{ GestureHandler.Panned -= value; } }
        public static readonly BindableProperty PannedCommandProperty = Panned_PropRegister<ImageButton>(); 
        public ICommand PannedCommand { set{ SetValue(PannedCommandProperty, value); } }
        public static readonly BindableProperty PannedCommandParameterProperty = Panned_ParameterPropRegister(); 
        public object PannedCommandParameter { set{ SetValue(PannedCommandParameterProperty, value); } }

        /// <summary>
        /// Swiped stands alone, with no -ing counterpart among this class's events, and carries
        /// SwipeEventArgs.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped { add {gestureHandler.Swiped+=value;} remove{ GestureHandler.Swiped -= value; } }
        public static readonly BindableProperty SwipedCommandProperty = Swiped_PropRegister<ImageButton>(); 
        public ICommand SwipedCommand { set{ SetValue(SwipedCommandProperty, value); } }
        public static readonly BindableProperty SwipedCommandParameterProperty = Swiped_ParameterPropRegister(); 
        public object SwipedCommandParameter { set{ SetValue(SwipedCommandParameterProperty, value); } }

        /// <summary>
        /// The rotate pair uses RotateEventArgs and follows the pairing used for pinch and pan.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating { add {gestureHandler.Rotating+=value;} remove{ GestureHandler.Rotating -= value; } }
        public static readonly BindableProperty RotatingCommandProperty = Rotating_PropRegister<ImageButton>(); 
        public ICommand RotatingCommand { set{ SetValue(RotatingCommandProperty, value); } }
        public static readonly BindableProperty RotatingCommandParameterProperty = Rotating_ParameterPropRegister(); 
        public object RotatingCommandParameter { set{ SetValue(RotatingCommandParameterProperty, value); } }

        public event EventHandler<RotateEventArgs> Rotated { add {gestureHandler.Rotated+=value;} remove{ GestureHandler.Rotated -= value; } }
        public static readonly BindableProperty RotatedCommandProperty = Rotated_PropRegister<ImageButton>(); 
        public ICommand RotatedCommand { set{ SetValue(RotatedCommandProperty, value); } }
        public static readonly BindableProperty RotatedCommandParameterProperty = Rotated_ParameterPropRegister(); 
        public object RotatedCommandParameter { set{ SetValue(RotatedCommandParameterProperty, value); } }

        /// <summary>
        /// The three mouse events share MouseEventArgs. Like the gesture events above, each
        /// forwards its accessors to the handler and has its own command and parameter properties.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered { add {gestureHandler.MouseEntered+=value;} remove{ GestureHandler.MouseEntered -= value; } }
        public static readonly BindableProperty MouseEnteredCommandProperty = MouseEntered_PropRegister<ImageButton>(); 
        public ICommand MouseEnteredCommand { set{ SetValue(MouseEnteredCommandProperty, value); } }
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = MouseEntered_ParameterPropRegister(); 
        public object MouseEnteredCommandParameter { set{ SetValue(MouseEnteredCommandParameterProperty, value); } }

        public event EventHandler<MouseEventArgs> MouseMoved { add {gestureHandler.MouseMoved+=value;} remove{ GestureHandler.MouseMoved -= value; } }
        public static readonly BindableProperty MouseMovedCommandProperty = MouseMoved_PropRegister<ImageButton>(); 
        public ICommand MouseMovedCommand { set{ SetValue(MouseMovedCommandProperty, value); } }
        public static readonly BindableProperty MouseMovedCommandParameterProperty = MouseMoved_ParameterPropRegister(); 
        public object MouseMovedCommandParameter { set{ SetValue(MouseMovedCommandParameterProperty, value); } }

        public event EventHandler<MouseEventArgs> MouseExited { add {gestureHandler.MouseExited+=value;} remove{ GestureHandler.MouseExited -= value; } }
        public static readonly BindableProperty MouseExitedCommandProperty = MouseExited_PropRegister<ImageButton>(); 
        public ICommand MouseExitedCommand { set{ SetValue(MouseExitedCommandProperty, value); } }
        public static readonly BindableProperty MouseExitedCommandParameterProperty = MouseExited_ParameterPropRegister(); 
        public object MouseExitedCommandParameter { set{ SetValue(MouseExitedCommandParameterProperty, value); } }

        /// <summary>
        /// The last group, for ScrollWheelEventArgs, is built like every block above: forwarding
        /// accessors, a static command property registered with this class, a parameter property,
        /// and setter-only wrappers.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged { add {gestureHandler.ScrollWheelChanged+=value;} remove{ GestureHandler.ScrollWheelChanged -= value; } }
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = ScrollWheelChanged_PropRegister<ImageButton>(); 
        public ICommand ScrollWheelChangedCommand { set{ SetValue(ScrollWheelChangedCommandProperty, value); } }
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = ScrollWheelChanged_ParameterPropRegister(); 
        public object ScrollWheelChangedCommandParameter { set{ SetValue(ScrollWheelChangedCommandParameterProperty, value); } }

    }
}

using System;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;


namespace CALVINEX.Gestures
{
    public partial class ImageButton : Microsoft.Maui.Controls.ImageButton, IGestureAwareControl
    {


        /// <summary>
        /// Each add accessor below dereferences this field, so it must be assigned before any
        /// handler subscribes to a gesture event; otherwise the subscription throws
        /// NullReferenceException.
        /// </summary>
        GestureHandler gestureHandler;
        /// <summary>
        /// Exposes the handler that IGestureAwareControl consumers work with; it is the same
        /// instance the events forward to.
        /// </summary>
        public GestureHandler GestureHandler => gestureHandler;

        /// <summary>
        /// Subscribing forwards the delegate straight to the handler's event, so the handler, not
        /// this control, holds the delegate and decides when it runs.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down { add {gestureHandler.Down+=value;} remove{} }
        /// <summary>
        /// Static bindable properties are created once per type, in declaration order, during type
        /// initialization. The type argument registers the command property on this ImageButton
        /// rather than on the base MAUI ImageButton.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = Down_PropRegister<ImageButton>(); 
        public ICommand DownCommand { set{} }
        /// <summary>
        /// Pairs with DownCommand and holds the parameter passed with that command.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = Down_PropWPRRegister(); 
        public object DownCommandParameter { set{} }

        /// <summary>
        /// Every gesture below follows the same pattern as Down: an event forwarded to the handler,
        /// a command property registered for this type, and a matching parameter property.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up { add {gestureHandler.Up+=value;} remove{} }
        public static readonly BindableProperty UpCommandProperty = Up_PropRegister<ImageButton>(); 
        public ICommand UpCommand { set{} }
        public static readonly BindableProperty UpCommandParameterProperty = Up_PropWPRRegister(); 
        public object UpCommandParameter { set{} }

        /// <summary>
        /// Tapping and Tapped are separate events with the same argument type, so a subscriber can
        /// handle either or both.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping { add {gestureHandler.Tapping+=value;} remove{} }
        public static readonly BindableProperty TappingCommandProperty = Tapping_PropRegister<ImageButton>(); 
        public ICommand TappingCommand { set{} }
        public static readonly BindableProperty TappingCommandParameterProperty = Tapping_PropWPRRegister(); 
        public object TappingCommandParameter { set{} }

        public event EventHandler<TapEventArgs> Tapped { add {gestureHandler.Tapped+=value;} remove{} }
        public static readonly BindableProperty TappedCommandProperty = Tapped_PropRegister<ImageButton>(); 
        public ICommand TappedCommand { set{} }
        public static readonly BindableProperty TappedCommandParameterProperty = Tapped_PropWPRRegister(); 
        public object TappedCommandParameter { set{} }

        public event EventHandler<TapEventArgs> DoubleTapped { add {gestureHandler.DoubleTapped+=value;} remove{} }
        public static readonly BindableProperty DoubleTappedCommandProperty = DoubleTapped_PropRegister<ImageButton>(); 
        public ICommand DoubleTappedCommand { set{} }
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = DoubleTapped_PropWPRRegister(); 
        public object DoubleTappedCommandParameter { set{} }

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, as the pinch, pan and rotate
        /// pairs below share their own argument types.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing { add {gestureHandler.LongPressing+=value;} remove{} }
        public static readonly BindableProperty LongPressingCommandProperty = LongPressing_PropRegister<ImageButton>(); 
        public ICommand LongPressingCommand { set{} }
        public static readonly BindableProperty LongPressingCommandParameterProperty = LongPressing_PropWPRRegister(); 
        public object LongPressingCommandParameter { set{} }

        public event EventHandler<LongPressEventArgs> LongPressed { add {gestureHandler.LongPressed+=value;} remove{} }
        public static readonly BindableProperty LongPressedCommandProperty = LongPressed_PropRegister<ImageButton>(); 
        public ICommand LongPressedCommand { set{} }
        public static readonly BindableProperty LongPressedCommandParameterProperty = LongPressed_PropWPRRegister(); 
        public object LongPressedCommandParameter { set{} }

        public event EventHandler<PinchEventArgs> Pinching { add {gestureHandler.Pinching+=value;} remove{} }
        public static readonly BindableProperty PinchingCommandProperty = Pinching_PropRegister<ImageButton>(); 
        public ICommand PinchingCommand { set{} }
        public static readonly BindableProperty PinchingCommandParameterProperty = Pinching_PropWPRRegister(); 
        public object PinchingCommandParameter { set{} }

        public event EventHandler<PinchEventArgs> Pinched { add {gestureHandler.Pinched+=value;} remove{} }
        public static readonly BindableProperty PinchedCommandProperty = Pinched_PropRegister<ImageButton>(); 
        public ICommand PinchedCommand { set{} }
        public static readonly BindableProperty PinchedCommandParameterProperty = Pinched_PropWPRRegister(); 
        public object PinchedCommandParameter { set{} }

        public event EventHandler<PanEventArgs> Panning { add {gestureHandler.Panning+=value;} remove{} }
        public static readonly BindableProperty PanningCommandProperty = Panning_PropRegister<ImageButton>(); 
        public ICommand PanningCommand { set{} }
        public static readonly BindableProperty PanningCommandParameterProperty = Panning_PropWPRRegister(); 
        public object PanningCommandParameter { set{} }

        public event EventHandler<PanEventArgs> Panned { add {gestureHandler.Panned+=value;} remove{} }
        public static readonly BindableProperty PannedCommandProperty = Panned_PropRegister<ImageButton>(); 
        public ICommand PannedCommand { set{} }
        public static readonly BindableProperty PannedCommandParameterProperty = Panned_PropWPRRegister(); 
        public object PannedCommandParameter { set{} }

        public event EventHandler<SwipeEventArgs> Swiped { add {gestureHandler.Swiped+=value;} remove{} }
        public static readonly BindableProperty SwipedCommandProperty = Swiped_PropRegister<ImageButton>(); 
        public ICommand SwipedCommand { set{} }
        public static readonly BindableProperty SwipedCommandParameterProperty = Swiped_PropWPRRegister(); 
        public object SwipedCommandParameter { set{} }

        public event EventHandler<RotateEventArgs> Rotating { add {gestureHandler.Rotating+=value;} remove{} }
        public static readonly BindableProperty RotatingCommandProperty = Rotating_PropRegister<ImageButton>(); 
        public ICommand RotatingCommand { set{} }
        public static readonly BindableProperty RotatingCommandParameterProperty = Rotating_PropWPRRegister(); 
        public object RotatingCommandParameter { set{} }

        public event EventHandler<RotateEventArgs> Rotated { add {gestureHandler.Rotated+=value;} remove{} }
        public static readonly BindableProperty RotatedCommandProperty = Rotated_PropRegister<ImageButton>(); 
        public ICommand RotatedCommand { set{} }
        public static readonly BindableProperty RotatedCommandParameterProperty = Rotated_PropWPRRegister(); 
        public object RotatedCommandParameter { set{} }

        /// <summary>
        /// The pointer events (entered, moved, exited) all use MouseEventArgs, so one handler
        /// method can serve all three.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered { add {gestureHandler.MouseEntered+=value;} remove{} }
        public static readonly BindableProperty MouseEnteredCommandProperty = MouseEntered_PropRegister<ImageButton>(); 
        public ICommand MouseEnteredCommand { set{} }
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = MouseEntered_PropWPRRegister(); 
        public object MouseEnteredCommandParameter { set{} }

        public event EventHandler<MouseEventArgs> MouseMoved { add {gestureHandler.MouseMoved+=value;} remove{} }
        public static readonly BindableProperty MouseMovedCommandProperty = MouseMoved_PropRegister<ImageButton>(); 
        public ICommand MouseMovedCommand { set{} }
        public static readonly BindableProperty MouseMovedCommandParameterProperty = MouseMoved_PropWPRRegister(); 
        public object MouseMovedCommandParameter { set{} }

        public event EventHandler<MouseEventArgs> MouseExited { add {gestureHandler.MouseExited+=value;} remove{} }
        public static readonly BindableProperty MouseExitedCommandProperty = MouseExited_PropRegister<ImageButton>(); 
        public ICommand MouseExitedCommand { set{} }
        public static readonly BindableProperty MouseExitedCommandParameterProperty = MouseExited_PropWPRRegister(); 
        public object MouseExitedCommandParameter { set{} }

        /// <summary>
        /// Scroll wheel changes use their own ScrollWheelEventArgs rather than MouseEventArgs.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged { add {gestureHandler.ScrollWheelChanged+=value;} remove{} }
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = ScrollWheelChanged_PropRegister<ImageButton>(); 
        public ICommand ScrollWheelChangedCommand { set{} }
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = ScrollWheelChanged_PropWPRRegister(); 
        public object ScrollWheelChangedCommandParameter { set{} }

    }
}

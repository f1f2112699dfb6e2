/*
 * A MAUI check box that adds gesture and pointer notifications on top of the stock control. Its
 * constructor builds one GestureHandler bound to this control and relays each of the handler's
 * eighteen events through a same-named event on the check box, with the check box as sender. Next
 * to each event sits a pair of bindable properties, a command and its parameter, registered as
 * attached properties owned by this type. Each property names its own change callback. Both
 * properties of a pair are assigned through SetValue, so bindings and styles can supply them like
 * any other bindable value.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    public partial class CheckBox : Microsoft.Maui.Controls.CheckBox, IGestureAwareControl
    {
        /// <summary>
        /// Wires every relay during construction, so subscribers attached to the check box at any
        /// later time receive whatever the handler raises from then on, without further setup.
        /// </summary>
        public CheckBox()
        {
            // This must run before the subscriptions below. They reach the handler through the
            // GestureHandler property, which returns this field, and would throw a
            // NullReferenceException if the field were still null.
            gestureHandler = new GestureHandler(this);
            // Each relay replaces the handler's sender with this check box and passes the event
            // args on unchanged, so listeners see the control, not the handler, as the source.
            // Because the lambda reads the Down field at raise time, handlers added to or removed
            // from the check box later take effect without rewiring. The null-conditional Invoke
            // makes a raise with no subscribers do nothing.
            GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
            GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
            // Tapping, Tapped and DoubleTapped all pass TapEventArgs through unchanged. Relay
            // order here does not matter, since each lambda forwards only its own event.
            GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
            GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
            GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
            GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
            GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
            // The pinch, pan, swipe and rotate relays follow the same pattern. Where a gesture has
            // both an in-progress and a finished event, both carry the same args type.
            GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
            GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
            GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
            GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
            GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
            GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
            GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
            // The pointer relays for entered, moved and exited all carry MouseEventArgs. The wheel
            // relay that follows carries ScrollWheelEventArgs.
            GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
            GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
            GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
            GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Set once in the constructor and not reassigned anywhere in this type. The handler's
        /// events hold lambdas that capture this check box, so the control and its handler
        /// reference each other.
        /// </summary>
        private GestureHandler gestureHandler;
        /// <summary>
        /// Get-only with no setter, so outside code can read the handler but cannot replace it
        /// after the relays have been attached to it.
        /// </summary>
        public GestureHandler GestureHandler
        {
            get => gestureHandler;
        }

        // Down
        public event EventHandler<DownUpEventArgs> Down;
        /// <summary>
        /// Registered with CreateAttached, the owner type CheckBox and a null default, so an unset
        /// command reads as null. When the stored value changes, MAUI calls the named callback with
        /// the bindable object, the old value and the new value.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.CreateAttached("DownCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnDownCommandChanged);
        /// <summary>
        /// The property has a setter only, so the value cannot be read back through it; use
        /// GetValue(DownCommandProperty) instead. Going through SetValue lets bindings, styles and
        /// the change callback see the assignment.
        /// </summary>
        public ICommand DownCommand { set => SetValue(DownCommandProperty, value); }

        /// <summary>
        /// Typed object with a null default. It has its own change callback, separate from the
        /// command's, so setting the parameter alone still triggers a callback.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.CreateAttached("DownCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnDownCommandParameterChanged);
        /// <summary>
        /// Also setter-only; read it back with GetValue(DownCommandParameterProperty).
        /// </summary>
        public object DownCommandParameter { set => SetValue(DownCommandParameterProperty, value); }

        // Up
        public event EventHandler<DownUpEventArgs> Up;
        /// <summary>
        /// Up mirrors Down in every respect: a DownUpEventArgs event, a command property and a
        /// parameter property, each with its own callback.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = BindableProperty.CreateAttached("UpCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnUpCommandChanged);
        public ICommand UpCommand { set => SetValue(UpCommandProperty, value); }

        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.CreateAttached("UpCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnUpCommandParameterChanged);
        public object UpCommandParameter { set => SetValue(UpCommandParameterProperty, value); }

        // Tapping
        public event EventHandler<TapEventArgs> Tapping;
        /// <summary>
        /// The Tapping command and parameter follow the Down pattern, with TapEventArgs on the
        /// event.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.CreateAttached("TappingCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnTappingCommandChanged);
        public ICommand TappingCommand { set => SetValue(TappingCommandProperty, value); }

        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.CreateAttached("TappingCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnTappingCommandParameterChanged);
        public object TappingCommandParameter { set => SetValue(TappingCommandParameterProperty, value); }        

        // Tapped
        public event EventHandler<TapEventArgs> Tapped;
        /// <summary>
        /// The Tapped pair uses the same layout as Tapping, with distinct names and callbacks.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.CreateAttached("TappedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnTappedCommandChanged);
        public ICommand TappedCommand { set => SetValue(TappedCommandProperty, value); }

        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.CreateAttached("TappedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnTappedCommandParameterChanged);
        public object TappedCommandParameter { set => SetValue(TappedCommandParameterProperty, value); }

        // DoubleTapped
        public event EventHandler<TapEventArgs> DoubleTapped;
        /// <summary>
        /// DoubleTapped reuses TapEventArgs, so handlers written for single taps can be attached to
        /// this event unchanged.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.CreateAttached("DoubleTappedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnDoubleTappedCommandChanged);
        public ICommand DoubleTappedCommand { set => SetValue(DoubleTappedCommandProperty, value); }

        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.CreateAttached("DoubleTappedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnDoubleTappedCommandParameterChanged);
        public object DoubleTappedCommandParameter { set => SetValue(DoubleTappedCommandParameterProperty, value); }

        // LongPressing
        public event EventHandler<LongPressEventArgs> LongPressing;
        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, giving in-progress and finished
        /// handlers the same signature.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.CreateAttached("LongPressingCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnLongPressingCommandChanged);
        public ICommand LongPressingCommand { set => SetValue(LongPressingCommandProperty, value); }

        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.CreateAttached("LongPressingCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnLongPressingCommandParameterChanged);
        public object LongPressingCommandParameter { set => SetValue(LongPressingCommandParameterProperty, value); }

        // LongPressed
        public event EventHandler<LongPressEventArgs> LongPressed;
        /// <summary>
        /// The LongPressed pair registers under its own names, so it can be bound independently of
        /// the LongPressing pair.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.CreateAttached("LongPressedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnLongPressedCommandChanged);
        public ICommand LongPressedCommand { set => SetValue(LongPressedCommandProperty, value); }

        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.CreateAttached("LongPressedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnLongPressedCommandParameterChanged);
        public object LongPressedCommandParameter { set => SetValue(LongPressedCommandParameterProperty, value); }

        // Pinching
        public event EventHandler<PinchEventArgs> Pinching;
        /// <summary>
        /// Pinching and Pinched share PinchEventArgs.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.CreateAttached("PinchingCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnPinchingCommandChanged);
        public ICommand PinchingCommand { set => SetValue(PinchingCommandProperty, value); }

        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.CreateAttached("PinchingCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnPinchingCommandParameterChanged);
        public object PinchingCommandParameter { set => SetValue(PinchingCommandParameterProperty, value); }

        // Pinched
        public event EventHandler<PinchEventArgs> Pinched;
        /// <summary>
        /// The Pinched command pair follows the same attached-property layout as every other
        /// gesture here.
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.CreateAttached("PinchedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnPinchedCommandChanged);
        public ICommand PinchedCommand { set => SetValue(PinchedCommandProperty, value); }

        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.CreateAttached("PinchedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnPinchedCommandParameterChanged);
        public object PinchedCommandParameter { set => SetValue(PinchedCommandParameterProperty, value); }

        // Panning
        public event EventHandler<PanEventArgs> Panning;
        /// <summary>
        /// Panning and Panned share PanEventArgs.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = BindableProperty.CreateAttached("PanningCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnPanningCommandChanged);
        public ICommand PanningCommand { set => SetValue(PanningCommandProperty, value); }

        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.CreateAttached("PanningCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnPanningCommandParameterChanged);
        public object PanningCommandParameter { set => SetValue(PanningCommandParameterProperty, value); }

        // Panned
        public event EventHandler<PanEventArgs> Panned;
        /// <summary>
        /// The Panned pair is laid out like Panning, with its own names and callbacks.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.CreateAttached("PannedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnPannedCommandChanged);
        public ICommand PannedCommand { set => SetValue(PannedCommandProperty, value); }

        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.CreateAttached("PannedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnPannedCommandParameterChanged);
        public object PannedCommandParameter { set => SetValue(PannedCommandParameterProperty, value); }

        // Swiped
        public event EventHandler<SwipeEventArgs> Swiped;
        /// <summary>
        /// Swiped has only a finished event. There is no in-progress counterpart, unlike pinch,
        /// pan, rotate, tap and long press.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.CreateAttached("SwipedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnSwipedCommandChanged);
        public ICommand SwipedCommand { set => SetValue(SwipedCommandProperty, value); }

        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.CreateAttached("SwipedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnSwipedCommandParameterChanged);
        public object SwipedCommandParameter { set => SetValue(SwipedCommandParameterProperty, value); }

        // Rotating
        public event EventHandler<RotateEventArgs> Rotating;
        /// <summary>
        /// Rotating and Rotated share RotateEventArgs.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.CreateAttached("RotatingCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnRotatingCommandChanged);
        public ICommand RotatingCommand { set => SetValue(RotatingCommandProperty, value); }

        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.CreateAttached("RotatingCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnRotatingCommandParameterChanged);
        public object RotatingCommandParameter { set => SetValue(RotatingCommandParameterProperty, value); }

        // Rotated
        public event EventHandler<RotateEventArgs> Rotated;
        /// <summary>
        /// The Rotated pair follows the same pattern, with a null default for both properties.
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.CreateAttached("RotatedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnRotatedCommandChanged);
        public ICommand RotatedCommand { set => SetValue(RotatedCommandProperty, value); }

        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.CreateAttached("RotatedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnRotatedCommandParameterChanged);
        public object RotatedCommandParameter { set => SetValue(RotatedCommandParameterProperty, value); }

        // MouseEntered
        public event EventHandler<MouseEventArgs> MouseEntered;
        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited share MouseEventArgs.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.CreateAttached("MouseEnteredCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnMouseEnteredCommandChanged);
        public ICommand MouseEnteredCommand { set => SetValue(MouseEnteredCommandProperty, value); }

        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.CreateAttached("MouseEnteredCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnMouseEnteredCommandParameterChanged);
        public object MouseEnteredCommandParameter { set => SetValue(MouseEnteredCommandParameterProperty, value); }

        // MouseMoved
        public event EventHandler<MouseEventArgs> MouseMoved;
        /// <summary>
        /// The MouseMoved pair is laid out like the other pointer events.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.CreateAttached("MouseMovedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnMouseMovedCommandChanged);
        public ICommand MouseMovedCommand { set => SetValue(MouseMovedCommandProperty, value); }

        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.CreateAttached("MouseMovedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnMouseMovedCommandParameterChanged);
        public object MouseMovedCommandParameter { set => SetValue(MouseMovedCommandParameterProperty, value); }

        // MouseExited
        public event EventHandler<MouseEventArgs> MouseExited;
        /// <summary>
        /// The MouseExited pair completes the three pointer events; each has its own command and
        /// parameter.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.CreateAttached("MouseExitedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnMouseExitedCommandChanged);
        public ICommand MouseExitedCommand { set => SetValue(MouseExitedCommandProperty, value); }

        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.CreateAttached("MouseExitedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnMouseExitedCommandParameterChanged);
        public object MouseExitedCommandParameter { set => SetValue(MouseExitedCommandParameterProperty, value); }

        // ScrollWheelChanged
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;
        /// <summary>
        /// ScrollWheelChanged is the eighteenth and last gesture. Its event carries
        /// ScrollWheelEventArgs.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.CreateAttached("ScrollWheelChangedCommand", typeof(ICommand), typeof(CheckBox), null, propertyChanged: OnScrollWheelChangedCommandChanged);
        public ICommand ScrollWheelChangedCommand { set => SetValue(ScrollWheelChangedCommandProperty, value); }

        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.CreateAttached("ScrollWheelChangedCommandParameter", typeof(object), typeof(CheckBox), null, propertyChanged: OnScrollWheelChangedCommandParameterChanged);
        /// <summary>
        /// In every pair, the registered name string equals the field name minus the Property
        /// suffix, as with ScrollWheelChangedCommandParameter here. Keep that match when adding a
        /// gesture, because MAUI property conventions rely on it.
        /// </summary>
        public object ScrollWheelChangedCommandParameter { set => SetValue(ScrollWheelChangedCommandParameterProperty, value); }
    }
}

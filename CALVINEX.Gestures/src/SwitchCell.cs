/*
 * Lets a MAUI switch cell report touch and mouse gestures by handing all gesture work to a
 * GestureHandler that the cell creates for itself. Eighteen gestures are exposed, each as an
 * event, a command and a command parameter. Subscribing to an event or assigning a command on the
 * cell only forwards that value to the matching member of the handler, so the handler holds every
 * subscription and command. Thirty-six bindable properties are also registered, one per command
 * and per parameter. The cell keeps no gesture state of its own beyond the handler reference,
 * which must exist before any wrapper is used.
 */
using System;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Derives from the stock MAUI switch cell, so its switch, text and binding behaviour are
    /// inherited unchanged, and adds IGestureAwareControl. Beyond the wrappers, the only thing this
    /// class adds is the handler reference exposed through GestureHandler.
    /// </summary>
    public class SwitchCell : Microsoft.Maui.Controls.SwitchCell, IGestureAwareControl
    {
        public SwitchCell()
        {
            // The handler receives this cell as its owner. This assignment runs in the constructor
            // body, after the base SwitchCell constructor has finished. Every wrapper below
            // dereferences the handler without a null check, so any wrapper reached before this
            // line would throw NullReferenceException.
            gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Assigned once in the constructor and never reassigned in this class. The same handler
        /// instance therefore keeps every event subscription and command for the whole lifetime of
        /// the cell.
        /// </summary>
        private GestureHandler gestureHandler;

        #region Bindable properties

        /// <summary>
        /// Each of the 36 bindable properties is registered under its CLR property's name, with
        /// this SwitchCell as the declaring type, a null default value and no validation or change
        /// callback. The CLR properties below forward to the handler rather than calling SetValue,
        /// so no code in this class passes a value stored in one of these bindable properties on to
        /// the handler.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(
            nameof(DownCommand), typeof(ICommand), typeof(SwitchCell), null);

        /// <summary>
        /// Parameter properties are typed object, so any value, including null, passes the type
        /// check. The command properties are typed ICommand.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
            nameof(DownCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(
            nameof(UpCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
            nameof(UpCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(
            nameof(TappingCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
            nameof(TappingCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
            nameof(TappedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
            nameof(TappedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
            nameof(DoubleTappedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
            nameof(DoubleTappedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
            nameof(LongPressingCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
            nameof(LongPressingCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
            nameof(LongPressedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
            nameof(LongPressedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
            nameof(PinchingCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
            nameof(PinchingCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
            nameof(PinchedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
            nameof(PinchedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
            nameof(PanningCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
            nameof(PanningCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
            nameof(PannedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
            nameof(PannedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
            nameof(SwipedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
            nameof(SwipedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
            nameof(RotatingCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
            nameof(RotatingCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
            nameof(RotatedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
            nameof(RotatedCommandParameter), typeof(object), typeof(SwitchCell), null);

        /// <summary>
        /// The four mouse-related commands follow the same pattern as the touch gestures above: an
        /// ICommand and an object parameter, both defaulting to null.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
            nameof(MouseEnteredCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
            nameof(MouseEnteredCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
            nameof(MouseMovedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
            nameof(MouseMovedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
            nameof(MouseExitedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
            nameof(MouseExitedCommandParameter), typeof(object), typeof(SwitchCell), null);

        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
            nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(SwitchCell), null);

        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
            nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(SwitchCell), null);

        #endregion

        #region Gesture wrappers

        /// <summary>
        /// Exposes the handler created in the constructor. The wrappers below go through this
        /// property rather than the field, and since the field is never reassigned both refer to
        /// the same instance.
        /// </summary>
        public GestureHandler GestureHandler => gestureHandler;
        /// <summary>
        /// Custom add and remove accessors pass each subscriber straight to the handler's Down
        /// event. The cell stores no delegates itself, and raising the event is left to the
        /// handler. Down and Up share the DownUpEventArgs type.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            add => GestureHandler.Down += value;
            remove => GestureHandler.Down -= value;
        }
        /// <summary>
        /// Write-only: there is no getter, so code cannot read the command back from the cell, and
        /// the value is not stored in DownCommandProperty. Assigning null passes null to the
        /// handler unchanged.
        /// </summary>
        public ICommand DownCommand
        {
            set => GestureHandler.DownCommand = value;
        }

        /// <summary>
        /// Set independently of DownCommand. The two assignments can happen in either order,
        /// because each one only overwrites a single handler member.
        /// </summary>
        public object DownCommandParameter
        {
            set => GestureHandler.DownCommandParameter = value;
        }

        /// <summary>
        /// Same forwarding pattern as Down. Unsubscribing through the cell removes the delegate
        /// from the handler's Up event, which is where it was added.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            add => GestureHandler.Up += value;
            remove => GestureHandler.Up -= value;
        }
        /// <summary>
        /// As with every command wrapper here, a later assignment replaces the earlier value on the
        /// handler; commands are not combined.
        /// </summary>
        public ICommand UpCommand
        {
            set => GestureHandler.UpCommand = value;
        }

        public object UpCommandParameter
        {
            set => GestureHandler.UpCommandParameter = value;
        }

        /// <summary>
        /// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one method with that signature
        /// can be subscribed to any of the three. Each still goes to its own handler event.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            add => GestureHandler.Tapping += value;
            remove => GestureHandler.Tapping -= value;
        }
        public ICommand TappingCommand
        {
            set => GestureHandler.TappingCommand = value;
        }

        public object TappingCommandParameter
        {
            set => GestureHandler.TappingCommandParameter = value;
        }

        public event EventHandler<TapEventArgs> Tapped
        {
            add => GestureHandler.Tapped += value;
            remove => GestureHandler.Tapped -= value;
        }
        public ICommand TappedCommand
        {
            set => GestureHandler.TappedCommand = value;
        }

        public object TappedCommandParameter
        {
            set => GestureHandler.TappedCommandParameter = value;
        }

        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add => GestureHandler.DoubleTapped += value;
            remove => GestureHandler.DoubleTapped -= value;
        }
        public ICommand DoubleTappedCommand
        {
            set => GestureHandler.DoubleTappedCommand = value;
        }

        public object DoubleTappedCommandParameter
        {
            set => GestureHandler.DoubleTappedCommandParameter = value;
        }

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs. Each has its own command and
        /// parameter, so assigning one pair leaves the other pair on the handler untouched.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            add => GestureHandler.LongPressing += value;
            remove => GestureHandler.LongPressing -= value;
        }
        public ICommand LongPressingCommand
        {
            set => GestureHandler.LongPressingCommand = value;
        }

        public object LongPressingCommandParameter
        {
            set => GestureHandler.LongPressingCommandParameter = value;
        }

        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add => GestureHandler.LongPressed += value;
            remove => GestureHandler.LongPressed -= value;
        }
        public ICommand LongPressedCommand
        {
            set => GestureHandler.LongPressedCommand = value;
        }

        public object LongPressedCommandParameter
        {
            set => GestureHandler.LongPressedCommandParameter = value;
        }

        /// <summary>
        /// Pinching and Pinched share PinchEventArgs but forward to separate handler events. A
        /// subscriber to one of them receives nothing from the other.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            add => GestureHandler.Pinching += value;
            remove => GestureHandler.Pinching -= value;
        }
        public ICommand PinchingCommand
        {
            set => GestureHandler.PinchingCommand = value;
        }

        public object PinchingCommandParameter
        {
            set => GestureHandler.PinchingCommandParameter = value;
        }

        public event EventHandler<PinchEventArgs> Pinched
        {
            add => GestureHandler.Pinched += value;
            remove => GestureHandler.Pinched -= value;
        }
        public ICommand PinchedCommand
        {
            set => GestureHandler.PinchedCommand = value;
        }

        public object PinchedCommandParameter
        {
            set => GestureHandler.PinchedCommandParameter = value;
        }

        /// <summary>
        /// Panning and Panned follow the same split, sharing PanEventArgs.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            add => GestureHandler.Panning += value;
            remove => GestureHandler.Panning -= value;
        }
        public ICommand PanningCommand
        {
            set => GestureHandler.PanningCommand = value;
        }

        public object PanningCommandParameter
        {
            set => GestureHandler.PanningCommandParameter = value;
        }

        public event EventHandler<PanEventArgs> Panned
        {
            add => GestureHandler.Panned += value;
            remove => GestureHandler.Panned -= value;
        }
        public ICommand PannedCommand
        {
            set => GestureHandler.PannedCommand = value;
        }

        public object PannedCommandParameter
        {
            set => GestureHandler.PannedCommandParameter = value;
        }

        /// <summary>
        /// Swiped is the only gesture here that uses SwipeEventArgs. Unlike pinch, pan and rotate,
        /// it has no Swiping counterpart in this class.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            add => GestureHandler.Swiped += value;
            remove => GestureHandler.Swiped -= value;
        }
        public ICommand SwipedCommand
        {
            set => GestureHandler.SwipedCommand = value;
        }

        public object SwipedCommandParameter
        {
            set => GestureHandler.SwipedCommandParameter = value;
        }

        /// <summary>
        /// Rotating and Rotated share RotateEventArgs and forward to separate handler events.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            add => GestureHandler.Rotating += value;
            remove => GestureHandler.Rotating -= value;
        }
        public ICommand RotatingCommand
        {
            set => GestureHandler.RotatingCommand = value;
        }

        public object RotatingCommandParameter
        {
            set => GestureHandler.RotatingCommandParameter = value;
        }

        public event EventHandler<RotateEventArgs> Rotated
        {
            add => GestureHandler.Rotated += value;
            remove => GestureHandler.Rotated -= value;
        }
        public ICommand RotatedCommand
        {
            set => GestureHandler.RotatedCommand = value;
        }

        public object RotatedCommandParameter
        {
            set => GestureHandler.RotatedCommandParameter = value;
        }

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited all use MouseEventArgs and forward to three
        /// separate handler events.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            add => GestureHandler.MouseEntered += value;
            remove => GestureHandler.MouseEntered -= value;
        }
        public ICommand MouseEnteredCommand
        {
            set => GestureHandler.MouseEnteredCommand = value;
        }

        public object MouseEnteredCommandParameter
        {
            set => GestureHandler.MouseEnteredCommandParameter = value;
        }

        public event EventHandler<MouseEventArgs> MouseMoved
        {
            add => GestureHandler.MouseMoved += value;
            remove => GestureHandler.MouseMoved -= value;
        }
        public ICommand MouseMovedCommand
        {
            set => GestureHandler.MouseMovedCommand = value;
        }

        public object MouseMovedCommandParameter
        {
            set => GestureHandler.MouseMovedCommandParameter = value;
        }

        public event EventHandler<MouseEventArgs> MouseExited
        {
            add => GestureHandler.MouseExited += value;
            remove => GestureHandler.MouseExited -= value;
        }
        public ICommand MouseExitedCommand
        {
            set => GestureHandler.MouseExitedCommand = value;
        }

        public object MouseExitedCommandParameter
        {
            set => GestureHandler.MouseExitedCommandParameter = value;
        }

        /// <summary>
        /// ScrollWheelChanged is the only event here that uses ScrollWheelEventArgs.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add => GestureHandler.ScrollWheelChanged += value;
            remove => GestureHandler.ScrollWheelChanged -= value;
        }
        /// <summary>
        /// Like the other seventeen command wrappers, this one writes through to the handler. It is
        /// not mirrored into ScrollWheelChangedCommandProperty.
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            set => GestureHandler.ScrollWheelChangedCommand = value;
        }

        /// <summary>
        /// Last of the 18 parameter wrappers. Like the rest, it only writes through to the handler
        /// and has no getter, so the value cannot be read back from the cell.
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            set => GestureHandler.ScrollWheelChangedCommandParameter = value;
        }

        #endregion
    }
}

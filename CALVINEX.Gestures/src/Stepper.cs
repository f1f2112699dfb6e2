using System;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Stepper control with gesture support
    /// </summary>
    public class Stepper : Microsoft.Maui.Controls.Stepper, IGestureAwareControl
    {
        public Stepper()
        {
            gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Every gesture event on this control forwards its handlers to this one object. The
        /// control keeps no delegate list of its own, so the handler instance held here decides
        /// when and whether each event is raised.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Gets the gesture handler of the control
        /// </summary>
        public GestureHandler GestureHandler => gestureHandler;

        #region Down and Up
        /// <summary>
        /// Bindable property for DownCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Down is performed
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            // A subscription is stored on the gesture handler, not on the control. If this field
            // referred to a different handler object later, earlier subscriptions would stay with
            // the old one.
            add
            {
                // The field is dereferenced here, so it must refer to a handler before any code
                // attaches to Down. This applies to XAML event wiring as well.
                gestureHandler.Down += value;
            }
            remove
            {
                // A remove only takes effect when it runs against the same handler instance that
                // received the matching add. Removing a delegate that was never added does
                // nothing.
                gestureHandler.Down -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Down is performed
        /// </summary>
        public ICommand DownCommand
        {
            // This property has only a setter, so code cannot read the command back through it.
            // Reading needs GetValue(DownCommandProperty). Bindings still work because they go
            // through the bindable property, not this accessor.
            set
            {
                // The value is stored in the bindable property system, so a XAML binding and this
                // setter write to the same slot. Whichever runs last wins, and a later local set
                // can replace an earlier binding. No default value is passed to Create, so the
                // command starts as null until it is set or bound.
                SetValue(DownCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for DownCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the DownCommand property
        /// </summary>
        public object DownCommandParameter
        {
            set
            {
                // The parameter is stored separately from the command and has no default, so it
                // stays null until assigned. Any object is accepted, because the property type is
                // object.
                SetValue(DownCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for UpCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Up is performed
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            add
            {
                // This forwards to the handler's Up list. Down and Up are separate lists, so
                // subscribing to one does not receive the other.
                gestureHandler.Up += value;
            }
            remove
            {
                gestureHandler.Up -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Up is performed
        /// </summary>
        public ICommand UpCommand
        {
            set
            {
                // This follows the same storage rules as DownCommand: set-only accessor, bindable
                // slot, null by default.
                SetValue(UpCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for UpCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the UpCommand property
        /// </summary>
        public object UpCommandParameter
        {
            set
            {
                // The value is kept independent of UpCommand. Setting the command does not reset
                // its parameter, and setting the parameter does not reset the command.
                SetValue(UpCommandParameterProperty, value);
            }
        }

        #endregion Down and Up

        #region Tap gestures

        /// <summary>
        /// Bindable property for TappingCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Tapping is performed
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            add
            {
                // Tapping, Tapped and DoubleTapped each forward to their own list on the handler,
                // although all three carry TapEventArgs. A delegate that should react to all three
                // has to be added to each one.
                gestureHandler.Tapping += value;
            }

            remove
            {
                // Handlers are matched by delegate equality when removed. A new lambda with the
                // same body does not remove an earlier one.
                gestureHandler.Tapping -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Tapping is performed
        /// </summary>
        public ICommand TappingCommand
        {
            set
            {
                // This is read through TappingCommandProperty, not through this accessor, because
                // the accessor has no getter.
                SetValue(TappingCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for TappingCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the TappingCommand property
        /// </summary>
        public object TappingCommandParameter
        {
            set
            {
                // A null parameter is a valid stored value and is also the unset state. The two
                // cannot be told apart through this setter.
                SetValue(TappingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for TappedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Tapped is performed
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            add
            {
                // This forwards to the handler's Tapped list, which is kept separate from Tapping.
                gestureHandler.Tapped += value;
            }
            remove
            {
                gestureHandler.Tapped -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Tapped is performed
        /// </summary>
        public ICommand TappedCommand
        {
            set
            {
                // The command is stored in its own bindable slot and is independent of
                // TappingCommand.
                SetValue(TappedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for TappedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the TappedCommand property
        /// </summary>
        public object TappedCommandParameter
        {
            set
            {
                // The parameter is stored apart from TappedCommand and defaults to null.
                SetValue(TappedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for DoubleTappedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture DoubleTapped is performed
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add
            {
                // This forwards to the handler's DoubleTapped list. Whether single-tap events also
                // fire for the same touches is decided by the handler, not here.
                gestureHandler.DoubleTapped += value;
            }
            remove
            {
                gestureHandler.DoubleTapped -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture DoubleTapped is performed
        /// </summary>
        public ICommand DoubleTappedCommand
        {
            set
            {
                // The slot is created without a default value or a change callback, so assigning
                // the command here triggers no work in this control.
                SetValue(DoubleTappedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for DoubleTappedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the DoubleTappedCommand property
        /// </summary>
        public object DoubleTappedCommandParameter
        {
            set
            {
                // The parameter is stored per control instance. Two steppers sharing one parameter
                // object hold the same reference.
                SetValue(DoubleTappedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for LongPressingCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture LongPressing is performed
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            add
            {
                // LongPressing and LongPressed both carry LongPressEventArgs but forward to
                // separate lists on the handler.
                gestureHandler.LongPressing += value;
            }
            remove
            {
                gestureHandler.LongPressing -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture LongPressing is performed
        /// </summary>
        public ICommand LongPressingCommand
        {
            set
            {
                // This is set-only like the other command accessors, and the command is null until
                // set or bound.
                SetValue(LongPressingCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for LongPressingCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the LongPressingCommand property
        /// </summary>
        public object LongPressingCommandParameter
        {
            set
            {
                // The parameter is independent of LongPressingCommand and defaults to null.
                SetValue(LongPressingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for LongPressedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture LongPressed is performed
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add
            {
                // This forwards to the handler's LongPressed list, not to LongPressing.
                gestureHandler.LongPressed += value;
            }
            remove
            {
                gestureHandler.LongPressed -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture LongPressed is performed
        /// </summary>
        public ICommand LongPressedCommand
        {
            set
            {
                // The command is stored in the LongPressedCommandProperty slot, so a binding to
                // that property and this setter overwrite each other.
                SetValue(LongPressedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for LongPressedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the LongPressedCommand property
        /// </summary>
        public object LongPressedCommandParameter
        {
            set
            {
                // The parameter is null until assigned and is not tied to the command's lifetime.
                SetValue(LongPressedCommandParameterProperty, value);
            }
        }

        #endregion Tap gestures

        #region Pinch

        /// <summary>
        /// Bindable property for PinchingCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Pinching is performed
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            add
            {
                // Pinching and Pinched use the same PinchEventArgs type but forward to separate
                // lists on the handler.
                gestureHandler.Pinching += value;
            }
            remove
            {
                gestureHandler.Pinching -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Pinching is performed
        /// </summary>
        public ICommand PinchingCommand
        {
            set
            {
                // The declared type is ICommand, so the bindable system rejects values of other
                // types assigned through SetValue.
                SetValue(PinchingCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PinchingCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the PinchingCommand property
        /// </summary>
        public object PinchingCommandParameter
        {
            set
            {
                // The parameter is typed object, so any value, including null, is accepted.
                SetValue(PinchingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PinchedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Pinched is performed
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            add
            {
                // This forwards to the handler's Pinched list.
                gestureHandler.Pinched += value;
            }
            remove
            {
                gestureHandler.Pinched -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Pinched is performed
        /// </summary>
        public ICommand PinchedCommand
        {
            set
            {
                // The command is stored separately from PinchingCommand. Setting one leaves the
                // other unchanged.
                SetValue(PinchedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PinchedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the PinchedCommand property
        /// </summary>
        public object PinchedCommandParameter
        {
            set
            {
                // The parameter defaults to null and is independent of PinchedCommand.
                SetValue(PinchedCommandParameterProperty, value);
            }
        }

        #endregion Pinch

        #region Pan

        /// <summary>
        /// Bindable property for PanningCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Panning is performed
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            add
            {
                // Panning and Panned share PanEventArgs but are separate lists on the handler.
                gestureHandler.Panning += value;
            }
            remove
            {
                gestureHandler.Panning -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Panning is performed
        /// </summary>
        public ICommand PanningCommand
        {
            set
            {
                // This follows the same set-only, bindable storage as the other commands, with a
                // null default.
                SetValue(PanningCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PanningCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the PanningCommand property
        /// </summary>
        public object PanningCommandParameter
        {
            set
            {
                // The parameter is kept apart from PanningCommand.
                SetValue(PanningCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PannedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Panned is performed
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            add
            {
                // This forwards to the handler's Panned list.
                gestureHandler.Panned += value;
            }
            remove
            {
                gestureHandler.Panned -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Panned is performed
        /// </summary>
        public ICommand PannedCommand
        {
            set
            {
                // The command is stored separately from PanningCommand.
                SetValue(PannedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for PannedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the PannedCommand property
        /// </summary>
        public object PannedCommandParameter
        {
            set
            {
                // The parameter defaults to null.
                SetValue(PannedCommandParameterProperty, value);
            }
        }

        #endregion Pan

        #region Swipe

        /// <summary>
        /// Bindable property for SwipedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Swiped is performed
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            add
            {
                // Swipe has only a completed form here. No in-progress swipe event is exposed on
                // this control.
                gestureHandler.Swiped += value;
            }
            remove
            {
                gestureHandler.Swiped -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Swiped is performed
        /// </summary>
        public ICommand SwipedCommand
        {
            set
            {
                // The command is stored in SwipedCommandProperty and is null until it is set or
                // bound.
                SetValue(SwipedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for SwipedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the SwipedCommand property
        /// </summary>
        public object SwipedCommandParameter
        {
            set
            {
                // The parameter is independent of SwipedCommand.
                SetValue(SwipedCommandParameterProperty, value);
            }
        }

        #endregion Swipe

        #region Rotate
        /// <summary>
        /// Bindable property for RotatingCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Rotating is performed
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            add
            {
                // Rotating and Rotated share RotateEventArgs but forward to separate lists on the
                // handler.
                gestureHandler.Rotating += value;
            }
            remove
            {
                gestureHandler.Rotating -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Rotating is performed
        /// </summary>
        public ICommand RotatingCommand
        {
            set
            {
                // The command is set-only here, and reading it needs
                // GetValue(RotatingCommandProperty).
                SetValue(RotatingCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for RotatingCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the RotatingCommand property
        /// </summary>
        public object RotatingCommandParameter
        {
            set
            {
                // The parameter defaults to null.
                SetValue(RotatingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for RotatedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture Rotated is performed
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            add
            {
                // This forwards to the handler's Rotated list.
                gestureHandler.Rotated += value;
            }
            remove
            {
                gestureHandler.Rotated -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture Rotated is performed
        /// </summary>
        public ICommand RotatedCommand
        {
            set
            {
                // The command is stored separately from RotatingCommand.
                SetValue(RotatedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for RotatedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the RotatedCommand property
        /// </summary>
        public object RotatedCommandParameter
        {
            set
            {
                // The parameter is independent of RotatedCommand.
                SetValue(RotatedCommandParameterProperty, value);
            }
        }

        #endregion Rotate

        #region For Mouse

        /// <summary>
        /// Bindable property for MouseEnteredCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture MouseEntered is performed
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            add
            {
                // MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs but forward to
                // three separate lists on the handler.
                gestureHandler.MouseEntered += value;
            }
            remove
            {
                gestureHandler.MouseEntered -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture MouseEntered is performed
        /// </summary>
        public ICommand MouseEnteredCommand
        {
            set
            {
                // The command defaults to null and is stored in its own bindable slot.
                SetValue(MouseEnteredCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for MouseEnteredCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the MouseEnteredCommand property
        /// </summary>
        public object MouseEnteredCommandParameter
        {
            set
            {
                // The parameter is independent of MouseEnteredCommand.
                SetValue(MouseEnteredCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for MouseMovedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture MouseMoved is performed
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved
        {
            add
            {
                // This forwards to the handler's MouseMoved list.
                gestureHandler.MouseMoved += value;
            }
            remove
            {
                gestureHandler.MouseMoved -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture MouseMoved is performed
        /// </summary>
        public ICommand MouseMovedCommand
        {
            set
            {
                // The command is stored separately from the enter and exit commands.
                SetValue(MouseMovedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for MouseMovedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the MouseMovedCommand property
        /// </summary>
        public object MouseMovedCommandParameter
        {
            set
            {
                // The parameter defaults to null.
                SetValue(MouseMovedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for MouseExitedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture MouseExited is performed
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited
        {
            add
            {
                // This forwards to the handler's MouseExited list.
                gestureHandler.MouseExited += value;
            }
            remove
            {
                gestureHandler.MouseExited -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture MouseExited is performed
        /// </summary>
        public ICommand MouseExitedCommand
        {
            set
            {
                // The command is stored in MouseExitedCommandProperty and is null until set.
                SetValue(MouseExitedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for MouseExitedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the MouseExitedCommand property
        /// </summary>
        public object MouseExitedCommandParameter
        {
            set
            {
                // The parameter is independent of MouseExitedCommand.
                SetValue(MouseExitedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for ScrollWheelChangedCommand
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(Stepper));

        /// <summary>
        /// Occurs when gesture ScrollWheelChanged is performed
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add
            {
                // This forwards to the handler's ScrollWheelChanged list, whose handlers receive
                // ScrollWheelEventArgs.
                gestureHandler.ScrollWheelChanged += value;
            }
            remove
            {
                gestureHandler.ScrollWheelChanged -= value;
            }
        }

        /// <summary>
        /// Gets or sets the command to invoke when gesture ScrollWheelChanged is performed
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            set
            {
                // This is set-only like every command accessor in this class, so reading it needs
                // GetValue(ScrollWheelChangedCommandProperty).
                SetValue(ScrollWheelChangedCommandProperty, value);
            }
        }

        /// <summary>
        /// Bindable property for ScrollWheelChangedCommandParameter
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty =
            Microsoft.Maui.Controls.BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Stepper));

        /// <summary>
        /// Gets or sets the parameter to pass to the ScrollWheelChangedCommand property
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            set
            {
                // The parameter defaults to null and is stored apart from its command.
                SetValue(ScrollWheelChangedCommandParameterProperty, value);
            }
        }

        #endregion For Mouse
    }
}

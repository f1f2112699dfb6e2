/*
 * Extends the MAUI AbsoluteLayout so that gesture and pointer input can be handled on it through a
 * GestureHandler that the layout owns. Every event's add and remove accessor and every command or
 * command-parameter setter sends its work to one handler. That handler is created lazily the first
 * time any of these members is touched, and it is given this layout. The layout keeps no gesture
 * state of its own beyond that one reference, so the handler decides when events are raised and
 * commands run, and with what arguments. Two static BindableProperty fields are declared for each
 * gesture, named after the matching command and parameter members.
 */
#nullable enable
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// CALVINEX.Gestures AbsoluteLayout.
    /// </summary>
    public class AbsoluteLayout : Microsoft.Maui.Controls.AbsoluteLayout, IGestureAwareControl
    {
        #region Internal data
        /// <summary>
        /// Backing field for the lazily built handler. It is null until the GestureHandler getter
        /// first runs, and it is only ever assigned inside that getter, so once set it keeps
        /// pointing at the same instance.
        /// </summary>
        private GestureHandler? gestureHandler = null;
        #endregion

        #region Public data

        /// <summary>
        /// Each bindable property is registered under the nameof of its CLR member, so the name
        /// string matches the setter declared further down. It is typed ICommand for commands and
        /// object for parameters, is owned by this AbsoluteLayout type, and defaults to null. The
        /// CLR setters below pass their values straight to the handler.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        /// <summary>
        /// Parameter properties are typed object, so any value, including null, can be paired with
        /// the Down command.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// Tapping and Tapped are registered as separate command pairs, matching the separate
        /// Tapping and Tapped events further down, which both carry TapEventArgs.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// The long-press pair follows the same -ing and -ed split as tapping, giving two
        /// independent commands, each with its own parameter.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// Pinching and pinched commands get their own properties here, and both of the matching
        /// events carry PinchEventArgs.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// Swiped has only a completed-form command and no -ing counterpart in this class, so a
        /// single command and parameter pair covers it.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// The three mouse commands (entered, moved, exited) are registered separately, even though
        /// their events share one MouseEventArgs type.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        /// <summary>
        /// Last of the registrations; together with the other fields this gives eighteen command
        /// and parameter pairs, one for each event exposed below.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(AbsoluteLayout), null);
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(AbsoluteLayout), null);
        #endregion

        #region Constructors

        /// <summary>
        /// Init.
        /// </summary>
        public AbsoluteLayout()
        {
        }
        #endregion

        #region Implementation of IGestureAwareControl
        /// <summary>
        /// Gesture handler.
        /// </summary>
        public GestureHandler GestureHandler
        {
            // Every forwarding member reads this getter rather than the field. Whichever of them
            // runs first therefore creates the handler, and all later calls share it. For example,
            // if TappedCommand is assigned before any code subscribes to Tapped, the later
            // subscription still attaches to the same handler that already holds the command.
            get
            {
                // Only the first call finds null here. The new handler is built with this layout
                // as its argument, and the stored instance is what every later call returns.
                if (gestureHandler == null)
                    gestureHandler = new GestureHandler(this);
                return gestureHandler;
            }
        }

        /// <summary>
        /// Down event.
        /// </summary>
        public event EventHandler<DownUpEventArgs>? Down
        {
            // Subscribing hands the delegate to the handler's Down event, so the handler stores
            // and invokes subscribers, not this layout; the sender and arguments they receive are
            // whatever the handler supplies.
            add { GestureHandler.Down += value; }
            // Removal also goes through the getter, so unsubscribing before anything was ever
            // added still causes the handler to be created.
            remove { GestureHandler.Down -= value; }
        }

        /// <summary>
        /// Down command.
        /// </summary>
        public ICommand DownCommand
        {
            // Write-only: with no getter, the command is held only by the handler and cannot be
            // read back through this layout. Assigning null forwards null unchanged.
            set { GestureHandler.DownCommand = value; }
        }

        /// <summary>
        /// Down command parameter.
        /// </summary>
        public object DownCommandParameter
        {
            // The parameter is forwarded on its own. Setting it before or after DownCommand makes
            // no difference to this class, because both values land on the same handler instance.
            set { GestureHandler.DownCommandParameter = value; }
        }

        /// <summary>
        /// Up event.
        /// </summary>
        public event EventHandler<DownUpEventArgs>? Up
        {
            // Up uses the same DownUpEventArgs type as Down, so one method can serve both events
            // and tell them apart only by which event called it.
            add { GestureHandler.Up += value; }
            remove { GestureHandler.Up -= value; }
        }

        /// <summary>
        /// Up command.
        /// </summary>
        public ICommand UpCommand
        {
            // Forwarded exactly like DownCommand; this class does not link the Up and Down
            // commands, so each must be set separately.
            set { GestureHandler.UpCommand = value; }
        }

        /// <summary>
        /// Up command parameter.
        /// </summary>
        public object UpCommandParameter
        {
            set { GestureHandler.UpCommandParameter = value; }
        }

        /// <summary>
        /// Tapping event.
        /// </summary>
        public event EventHandler<TapEventArgs>? Tapping
        {
            // Tapping and Tapped are distinct events on the handler; subscribing to one does not
            // subscribe to the other.
            add { GestureHandler.Tapping += value; }
            remove { GestureHandler.Tapping -= value; }
        }

        /// <summary>
        /// Tapping command.
        /// </summary>
        public ICommand TappingCommand
        {
            // The handler, not this setter, decides when Tapping fires relative to Tapped; the
            // layout only stores the command there.
            set { GestureHandler.TappingCommand = value; }
        }

        /// <summary>
        /// Tapping command parameter.
        /// </summary>
        public object TappingCommandParameter
        {
            set { GestureHandler.TappingCommandParameter = value; }
        }

        /// <summary>
        /// Tapped event.
        /// </summary>
        public event EventHandler<TapEventArgs>? Tapped
        {
            // Tapped shares TapEventArgs with Tapping and DoubleTapped, so one handler signature
            // fits all three tap events.
            add { GestureHandler.Tapped += value; }
            remove { GestureHandler.Tapped -= value; }
        }

        /// <summary>
        /// Tapped command.
        /// </summary>
        public ICommand TappedCommand
        {
            set { GestureHandler.TappedCommand = value; }
        }

        /// <summary>
        /// Tapped command parameter.
        /// </summary>
        public object TappedCommandParameter
        {
            set { GestureHandler.TappedCommandParameter = value; }
        }

        /// <summary>
        /// Double tapped event.
        /// </summary>
        public event EventHandler<TapEventArgs>? DoubleTapped
        {
            // Double-tap subscribers are kept apart from single-tap subscribers on the handler,
            // even though the argument type is the same.
            add { GestureHandler.DoubleTapped += value; }
            remove { GestureHandler.DoubleTapped -= value; }
        }

        /// <summary>
        /// Double tapped command.
        /// </summary>
        public ICommand DoubleTappedCommand
        {
            // Setting a double-tap command does not clear or replace TappedCommand; the two are
            // separate members on the handler.
            set { GestureHandler.DoubleTappedCommand = value; }
        }

        /// <summary>
        /// Double tapped command parameter.
        /// </summary>
        public object DoubleTappedCommandParameter
        {
            set { GestureHandler.DoubleTappedCommandParameter = value; }
        }

        /// <summary>
        /// Long pressing event.
        /// </summary>
        public event EventHandler<LongPressEventArgs>? LongPressing
        {
            // Long pressing and long pressed share LongPressEventArgs; as with taps, each has its
            // own subscriber list on the handler.
            add { GestureHandler.LongPressing += value; }
            remove { GestureHandler.LongPressing -= value; }
        }

        /// <summary>
        /// Long pressing command.
        /// </summary>
        public ICommand LongPressingCommand
        {
            set { GestureHandler.LongPressingCommand = value; }
        }

        /// <summary>
        /// Long pressing command parameter.
        /// </summary>
        public object LongPressingCommandParameter
        {
            set { GestureHandler.LongPressingCommandParameter = value; }
        }

        /// <summary>
        /// Long pressed event.
        /// </summary>
        public event EventHandler<LongPressEventArgs>? LongPressed
        {
            // Forwards only to LongPressed; anything attached to LongPressing is unaffected by
            // adding or removing here.
            add { GestureHandler.LongPressed += value; }
            remove { GestureHandler.LongPressed -= value; }
        }

        /// <summary>
        /// Long pressed command.
        /// </summary>
        public ICommand LongPressedCommand
        {
            set { GestureHandler.LongPressedCommand = value; }
        }

        /// <summary>
        /// Long pressed command parameter.
        /// </summary>
        public object LongPressedCommandParameter
        {
            set { GestureHandler.LongPressedCommandParameter = value; }
        }

        /// <summary>
        /// Pinching event.
        /// </summary>
        public event EventHandler<PinchEventArgs>? Pinching
        {
            // Pinch events carry PinchEventArgs, and the ongoing and completed forms are wired to
            // separate handler events.
            add { GestureHandler.Pinching += value; }
            remove { GestureHandler.Pinching -= value; }
        }

        /// <summary>
        /// Pinching command.
        /// </summary>
        public ICommand PinchingCommand
        {
            set { GestureHandler.PinchingCommand = value; }
        }

        /// <summary>
        /// Pinching command parameter.
        /// </summary>
        public object PinchingCommandParameter
        {
            set { GestureHandler.PinchingCommandParameter = value; }
        }

        /// <summary>
        /// Pinched event.
        /// </summary>
        public event EventHandler<PinchEventArgs>? Pinched
        {
            add { GestureHandler.Pinched += value; }
            remove { GestureHandler.Pinched -= value; }
        }

        /// <summary>
        /// Pinched command.
        /// </summary>
        public ICommand PinchedCommand
        {
            // Like every command setter here, this replaces whatever PinchedCommand the handler
            // held before; there is no list of commands.
            set { GestureHandler.PinchedCommand = value; }
        }

        /// <summary>
        /// Pinched command parameter.
        /// </summary>
        public object PinchedCommandParameter
        {
            set { GestureHandler.PinchedCommandParameter = value; }
        }

        /// <summary>
        /// Panning event.
        /// </summary>
        public event EventHandler<PanEventArgs>? Panning
        {
            // Pan events use PanEventArgs; Panning and Panned are subscribed independently on the
            // handler.
            add { GestureHandler.Panning += value; }
            remove { GestureHandler.Panning -= value; }
        }

        /// <summary>
        /// Panning command.
        /// </summary>
        public ICommand PanningCommand
        {
            set { GestureHandler.PanningCommand = value; }
        }

        /// <summary>
        /// Panning command parameter.
        /// </summary>
        public object PanningCommandParameter
        {
            set { GestureHandler.PanningCommandParameter = value; }
        }

        /// <summary>
        /// Panned event.
        /// </summary>
        public event EventHandler<PanEventArgs>? Panned
        {
            add { GestureHandler.Panned += value; }
            remove { GestureHandler.Panned -= value; }
        }

        /// <summary>
        /// Panned command.
        /// </summary>
        public ICommand PannedCommand
        {
            // Forwarding the panned command does not touch PanningCommand, so a caller wanting
            // both must set both.
            set { GestureHandler.PannedCommand = value; }
        }

        /// <summary>
        /// Panned command parameter.
        /// </summary>
        public object PannedCommandParameter
        {
            set { GestureHandler.PannedCommandParameter = value; }
        }

        /// <summary>
        /// Swiped event.
        /// </summary>
        public event EventHandler<SwipeEventArgs>? Swiped
        {
            // Swiped has no -ing counterpart in this class; SwipeEventArgs is the only argument
            // type used for it.
            add { GestureHandler.Swiped += value; }
            remove { GestureHandler.Swiped -= value; }
        }

        /// <summary>
        /// Swiped command.
        /// </summary>
        public ICommand SwipedCommand
        {
            set { GestureHandler.SwipedCommand = value; }
        }

        /// <summary>
        /// Swiped command parameter.
        /// </summary>
        public object SwipedCommandParameter
        {
            set { GestureHandler.SwipedCommandParameter = value; }
        }

        /// <summary>
        /// Rotating event.
        /// </summary>
        public event EventHandler<RotateEventArgs>? Rotating
        {
            // Rotation follows the same -ing and -ed split as pinch and pan, with RotateEventArgs
            // for both events.
            add { GestureHandler.Rotating += value; }
            remove { GestureHandler.Rotating -= value; }
        }

        /// <summary>
        /// RotatingCommand command.
        /// </summary>
        public ICommand RotatingCommand
        {
            set { GestureHandler.RotatingCommand = value; }
        }

        /// <summary>
        /// RotatingCommand command parameter.
        /// </summary>
        public object RotatingCommandParameter
        {
            set { GestureHandler.RotatingCommandParameter = value; }
        }

        /// <summary>
        /// Rotated event.
        /// </summary>
        public event EventHandler<RotateEventArgs>? Rotated
        {
            // Subscribing to Rotated attaches to the handler's Rotated event only; Rotating keeps
            // its own subscribers.
            add { GestureHandler.Rotated += value; }
            remove { GestureHandler.Rotated -= value; }
        }

        /// <summary>
        /// Rotated command.
        /// </summary>
        public ICommand RotatedCommand
        {
            set { GestureHandler.RotatedCommand = value; }
        }

        /// <summary>
        /// Rotated command parameter.
        /// </summary>
        public object RotatedCommandParameter
        {
            set { GestureHandler.RotatedCommandParameter = value; }
        }

        /// <summary>
        /// MouseEntered event.
        /// </summary>
        public event EventHandler<MouseEventArgs>? MouseEntered
        {
            // The three mouse events (entered, moved, exited) all use MouseEventArgs, so one
            // method can handle them if it knows which event called it.
            add { GestureHandler.MouseEntered += value; }
            remove { GestureHandler.MouseEntered -= value; }
        }

        /// <summary>
        /// MouseEnteredCommand command.
        /// </summary>
        public ICommand MouseEnteredCommand
        {
            set { GestureHandler.MouseEnteredCommand = value; }
        }

        /// <summary>
        /// MouseEnteredCommand command parameter.
        /// </summary>
        public object MouseEnteredCommandParameter
        {
            set { GestureHandler.MouseEnteredCommandParameter = value; }
        }

        /// <summary>
        /// MouseMoved event.
        /// </summary>
        public event EventHandler<MouseEventArgs>? MouseMoved
        {
            // Forwarded to the handler's MouseMoved event; how often it fires depends on the
            // handler, not on this layout.
            add { GestureHandler.MouseMoved += value; }
            remove { GestureHandler.MouseMoved -= value; }
        }

        /// <summary>
        /// Moved command.
        /// </summary>
        public ICommand MouseMovedCommand
        {
            set { GestureHandler.MouseMovedCommand = value; }
        }

        /// <summary>
        /// Moved command parameter.
        /// </summary>
        public object MouseMovedCommandParameter
        {
            set { GestureHandler.MouseMovedCommandParameter = value; }
        }

        /// <summary>
        /// MouseExited event.
        /// </summary>
        public event EventHandler<MouseEventArgs>? MouseExited
        {
            // Exit subscribers are kept apart from enter and move subscribers on the handler.
            add { GestureHandler.MouseExited += value; }
            remove { GestureHandler.MouseExited -= value; }
        }

        /// <summary>
        /// ExitedCommand command.
        /// </summary>
        public ICommand MouseExitedCommand
        {
            set { GestureHandler.MouseExitedCommand = value; }
        }

        /// <summary>
        /// ExitedCommand command parameter.
        /// </summary>
        public object MouseExitedCommandParameter
        {
            set { GestureHandler.MouseExitedCommandParameter = value; }
        }

        /// <summary>
        /// ScrollWheelChanged event.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs>? ScrollWheelChanged
        {
            // Scroll wheel changes carry ScrollWheelEventArgs and, like the other events, are
            // stored on the shared handler.
            add { GestureHandler.ScrollWheelChanged += value; }
            remove { GestureHandler.ScrollWheelChanged -= value; }
        }

        /// <summary>
        /// ScrollWheelChangedCommand command.
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            set { GestureHandler.ScrollWheelChangedCommand = value; }
        }

        /// <summary>
        /// ScrollWheelChangedCommand command parameter.
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            // The last forwarding setter; like the others, it is write-only and holds the value
            // only in the handler created by the getter above.
            set { GestureHandler.ScrollWheelChangedCommandParameter = value; }
        }
        #endregion
    }
}

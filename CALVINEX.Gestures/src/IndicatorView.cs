using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Inside this namespace the bare name IndicatorView resolves to this subclass, not the MAUI
    /// base. That is why the base is written fully qualified, and why every typeof(IndicatorView)
    /// below registers its property on this subclass.
    /// </summary>
    public class IndicatorView : Microsoft.Maui.Controls.IndicatorView, IGestureAwareControl
    {
        /// <summary>
        /// The handler is created here, before any caller can reach the event accessors, so each
        /// add and remove below finds a non-null handler. Passing this gives the handler the
        /// control it serves.
        /// </summary>
        public IndicatorView()
        {
            gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Holds the single GestureHandler for this control. It is assigned only in the
        /// constructor, and every event below keeps its subscribers on this object rather than on
        /// the control.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Exposes the same instance the events forward to. Code working through
        /// IGestureAwareControl therefore sees the subscriptions made through this control's
        /// events.
        /// </summary>
        public GestureHandler GestureHandler { get { return this.gestureHandler; } }

        #region Down event

        /// <summary>
        /// Handlers added here are stored on the gesture handler, so when Down is raised and with
        /// what arguments is decided there, not in this class. Down and Up share DownUpEventArgs.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            add { this.gestureHandler.Down += value; }
            remove { this.gestureHandler.Down -= value; }
        }

        /// <summary>
        /// Static readonly, so it is registered once for the type while each instance keeps its own
        /// value. With no default value given it stays null until set. nameof keeps the registered
        /// name equal to the CLR property name, and the field's Property suffix is the name XAML
        /// looks for when binding.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty =
            BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(IndicatorView));
        /// <summary>
        /// Only a setter exists, so reading the command back has to go through
        /// GetValue(DownCommandProperty). Writing through SetValue also lets a binding supply the
        /// value instead of code.
        /// </summary>
        public ICommand DownCommand
        {
            set { SetValue(DownCommandProperty, value); }
        }

        /// <summary>
        /// Typed object so any value can travel with the command. It is a separate bindable
        /// property, so it can be bound independently, and changing it leaves DownCommand
        /// untouched.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty =
            BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(IndicatorView));
        public object DownCommandParameter
        {
            set { SetValue(DownCommandParameterProperty, value); }
        }

        #endregion

        #region Up event

        /// <summary>
        /// Up mirrors Down: same argument type and same forwarding. Adding or removing a handler
        /// affects only the gesture handler's Up subscribers, never Down's.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            add { this.gestureHandler.Up += value; }
            remove { this.gestureHandler.Up -= value; }
        }

        /// <summary>
        /// Registered like the Down command: null until assigned, with the name tied to the
        /// UpCommand property through nameof.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty =
            BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(IndicatorView));
        /// <summary>
        /// Setter-only, like every command property in this class. A value assigned here replaces
        /// any earlier one, because SetValue keeps one value per property per instance.
        /// </summary>
        public ICommand UpCommand
        {
            set { SetValue(UpCommandProperty, value); }
        }

        /// <summary>
        /// Holds whatever value is meant to accompany UpCommand, independent of the command itself.
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty =
            BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(IndicatorView));
        public object UpCommandParameter
        {
            set { SetValue(UpCommandParameterProperty, value); }
        }

        #endregion

        #region Tapping event

        /// <summary>
        /// Tapping and Tapped share TapEventArgs but are separate subscriptions on the handler. A
        /// listener on one is not called for the other.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            add { this.gestureHandler.Tapping += value; }
            remove { this.gestureHandler.Tapping -= value; }
        }

        /// <summary>
        /// Each gesture gets its own command property rather than sharing one, so Tapping and
        /// Tapped can be bound to different commands.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty =
            BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand TappingCommand
        {
            set { SetValue(TappingCommandProperty, value); }
        }

        /// <summary>
        /// Set separately from TappingCommand, so a binding can change the parameter while the
        /// command stays the same.
        /// </summary>
        public static readonly BindableProperty TappingCommandParameterProperty =
            BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(IndicatorView));
        public object TappingCommandParameter
        {
            set { SetValue(TappingCommandParameterProperty, value); }
        }

        #endregion

        #region Tapped event

        /// <summary>
        /// Forwarded the same way as Tapping. Removing a handler here goes to the gesture handler's
        /// Tapped subscribers only.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            add { this.gestureHandler.Tapped += value; }
            remove { this.gestureHandler.Tapped -= value; }
        }

        /// <summary>
        /// The declaring type passed to Create is this subclass, so the property exists only on
        /// this control and not on the MAUI base type.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty =
            BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand TappedCommand
        {
            set { SetValue(TappedCommandProperty, value); }
        }

        public static readonly BindableProperty TappedCommandParameterProperty =
            BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(IndicatorView));
        public object TappedCommandParameter
        {
            set { SetValue(TappedCommandParameterProperty, value); }
        }

        #endregion

        #region DoubleTapped event

        /// <summary>
        /// DoubleTapped also uses TapEventArgs, so one method with a TapEventArgs parameter can be
        /// attached to all three tap events. The arguments alone do not show which event called it.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add { this.gestureHandler.DoubleTapped += value; }
            remove { this.gestureHandler.DoubleTapped -= value; }
        }

        /// <summary>
        /// Registered with typeof(ICommand), matching the CLR setter, so only ICommand values can
        /// be assigned through the property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty =
            BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand DoubleTappedCommand
        {
            set { SetValue(DoubleTappedCommandProperty, value); }
        }

        public static readonly BindableProperty DoubleTappedCommandParameterProperty =
            BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(IndicatorView));
        public object DoubleTappedCommandParameter
        {
            set { SetValue(DoubleTappedCommandParameterProperty, value); }
        }

        #endregion

        #region LongPressing event

        /// <summary>
        /// LongPressing and LongPressed form a pair that shares LongPressEventArgs, and each keeps
        /// its own subscriber list on the handler.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            add { this.gestureHandler.LongPressing += value; }
            remove { this.gestureHandler.LongPressing -= value; }
        }

        /// <summary>
        /// Separate from LongPressedCommand, so the in-progress and finished long press can be
        /// bound to different commands.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty =
            BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand LongPressingCommand
        {
            set { SetValue(LongPressingCommandProperty, value); }
        }

        public static readonly BindableProperty LongPressingCommandParameterProperty =
            BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(IndicatorView));
        public object LongPressingCommandParameter
        {
            set { SetValue(LongPressingCommandParameterProperty, value); }
        }

        #endregion

        #region LongPressed event

        /// <summary>
        /// Forwarded to the handler's LongPressed event. Nothing in this class decides when it is
        /// raised relative to LongPressing.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add { this.gestureHandler.LongPressed += value; }
            remove { this.gestureHandler.LongPressed -= value; }
        }

        public static readonly BindableProperty LongPressedCommandProperty =
            BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand LongPressedCommand
        {
            set { SetValue(LongPressedCommandProperty, value); }
        }

        public static readonly BindableProperty LongPressedCommandParameterProperty =
            BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(IndicatorView));
        public object LongPressedCommandParameter
        {
            set { SetValue(LongPressedCommandParameterProperty, value); }
        }

        #endregion

        #region Pinching event

        /// <summary>
        /// Pinching and Pinched share PinchEventArgs, so the same handler method can serve both.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            add { this.gestureHandler.Pinching += value; }
            remove { this.gestureHandler.Pinching -= value; }
        }

        /// <summary>
        /// Like every command property here, it has no default and no change callback: assigning it
        /// only stores the value.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty =
            BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand PinchingCommand
        {
            set { SetValue(PinchingCommandProperty, value); }
        }

        public static readonly BindableProperty PinchingCommandParameterProperty =
            BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(IndicatorView));
        public object PinchingCommandParameter
        {
            set { SetValue(PinchingCommandParameterProperty, value); }
        }

        #endregion

        #region Pinched event

        /// <summary>
        /// Completes the pinch pair and forwards to the handler's Pinched event.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            add { this.gestureHandler.Pinched += value; }
            remove { this.gestureHandler.Pinched -= value; }
        }

        public static readonly BindableProperty PinchedCommandProperty =
            BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand PinchedCommand
        {
            set { SetValue(PinchedCommandProperty, value); }
        }

        public static readonly BindableProperty PinchedCommandParameterProperty =
            BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(IndicatorView));
        public object PinchedCommandParameter
        {
            set { SetValue(PinchedCommandParameterProperty, value); }
        }

        #endregion

        #region Panning event

        /// <summary>
        /// Panning and Panned share PanEventArgs. Subscriptions live on the gesture handler, so
        /// their lifetime follows that handler rather than any separate wrapper.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            add { this.gestureHandler.Panning += value; }
            remove { this.gestureHandler.Panning -= value; }
        }

        /// <summary>
        /// Stores the command for the in-progress pan, independent of PannedCommand.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty =
            BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand PanningCommand
        {
            set { SetValue(PanningCommandProperty, value); }
        }

        public static readonly BindableProperty PanningCommandParameterProperty =
            BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(IndicatorView));
        public object PanningCommandParameter
        {
            set { SetValue(PanningCommandParameterProperty, value); }
        }

        #endregion

        #region Panned event

        /// <summary>
        /// Forwards to the handler's Panned event, the counterpart of Panning.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            add { this.gestureHandler.Panned += value; }
            remove { this.gestureHandler.Panned -= value; }
        }

        public static readonly BindableProperty PannedCommandProperty =
            BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand PannedCommand
        {
            set { SetValue(PannedCommandProperty, value); }
        }

        public static readonly BindableProperty PannedCommandParameterProperty =
            BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(IndicatorView));
        public object PannedCommandParameter
        {
            set { SetValue(PannedCommandParameterProperty, value); }
        }

        #endregion

        #region Swiped event

        /// <summary>
        /// Swiped, like DoubleTapped, has no matching in-progress event here and is the only event
        /// that uses SwipeEventArgs.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            add { this.gestureHandler.Swiped += value; }
            remove { this.gestureHandler.Swiped -= value; }
        }

        /// <summary>
        /// Read back only through GetValue(SwipedCommandProperty), since the CLR property has no
        /// getter.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty =
            BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand SwipedCommand
        {
            set { SetValue(SwipedCommandProperty, value); }
        }

        public static readonly BindableProperty SwipedCommandParameterProperty =
            BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(IndicatorView));
        public object SwipedCommandParameter
        {
            set { SetValue(SwipedCommandParameterProperty, value); }
        }

        #endregion

        #region Rotating event

        /// <summary>
        /// Rotating and Rotated share RotateEventArgs and follow the same in-progress and finished
        /// pairing as pinch and pan.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            add { this.gestureHandler.Rotating += value; }
            remove { this.gestureHandler.Rotating -= value; }
        }

        public static readonly BindableProperty RotatingCommandProperty =
            BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand RotatingCommand
        {
            set { SetValue(RotatingCommandProperty, value); }
        }

        public static readonly BindableProperty RotatingCommandParameterProperty =
            BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(IndicatorView));
        public object RotatingCommandParameter
        {
            set { SetValue(RotatingCommandParameterProperty, value); }
        }

        #endregion

        #region Rotated event

        /// <summary>
        /// Forwards to the handler's Rotated event. Removing a handler affects only that event's
        /// subscribers.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            add { this.gestureHandler.Rotated += value; }
            remove { this.gestureHandler.Rotated -= value; }
        }

        public static readonly BindableProperty RotatedCommandProperty =
            BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand RotatedCommand
        {
            set { SetValue(RotatedCommandProperty, value); }
        }

        public static readonly BindableProperty RotatedCommandParameterProperty =
            BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(IndicatorView));
        public object RotatedCommandParameter
        {
            set { SetValue(RotatedCommandParameterProperty, value); }
        }

        #endregion

        #region MouseEntered event

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs, so a single method
        /// can be attached to all three.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            add { this.gestureHandler.MouseEntered += value; }
            remove { this.gestureHandler.MouseEntered -= value; }
        }

        /// <summary>
        /// Registered on this subclass like the gesture commands. Mouse commands are bound the same
        /// way as touch commands.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty =
            BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand MouseEnteredCommand
        {
            set { SetValue(MouseEnteredCommandProperty, value); }
        }

        public static readonly BindableProperty MouseEnteredCommandParameterProperty =
            BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(IndicatorView));
        public object MouseEnteredCommandParameter
        {
            set { SetValue(MouseEnteredCommandParameterProperty, value); }
        }

        #endregion

        #region MouseMoved event

        /// <summary>
        /// Forwarded to the handler's MouseMoved event. As with the other mouse events, nothing
        /// here filters or throttles calls.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved
        {
            add { this.gestureHandler.MouseMoved += value; }
            remove { this.gestureHandler.MouseMoved -= value; }
        }

        public static readonly BindableProperty MouseMovedCommandProperty =
            BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand MouseMovedCommand
        {
            set { SetValue(MouseMovedCommandProperty, value); }
        }

        public static readonly BindableProperty MouseMovedCommandParameterProperty =
            BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(IndicatorView));
        public object MouseMovedCommandParameter
        {
            set { SetValue(MouseMovedCommandParameterProperty, value); }
        }

        #endregion

        #region MouseExited event

        /// <summary>
        /// The last of the three mouse events, forwarded to the handler's MouseExited subscribers.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited
        {
            add { this.gestureHandler.MouseExited += value; }
            remove { this.gestureHandler.MouseExited -= value; }
        }

        public static readonly BindableProperty MouseExitedCommandProperty =
            BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand MouseExitedCommand
        {
            set { SetValue(MouseExitedCommandProperty, value); }
        }

        public static readonly BindableProperty MouseExitedCommandParameterProperty =
            BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(IndicatorView));
        public object MouseExitedCommandParameter
        {
            set { SetValue(MouseExitedCommandParameterProperty, value); }
        }

        #endregion

        #region ScrollWheelChanged event

        /// <summary>
        /// ScrollWheelChanged is the last forwarded event and the only one that uses
        /// ScrollWheelEventArgs.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add { this.gestureHandler.ScrollWheelChanged += value; }
            remove { this.gestureHandler.ScrollWheelChanged -= value; }
        }

        /// <summary>
        /// Same registration pattern as the other commands: static, shared for the type, null until
        /// set, named through nameof.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty =
            BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(IndicatorView));
        public ICommand ScrollWheelChangedCommand
        {
            set { SetValue(ScrollWheelChangedCommandProperty, value); }
        }

        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty =
            BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(IndicatorView));
        /// <summary>
        /// Write-only like the other parameters, so the value is read back through
        /// GetValue(ScrollWheelChangedCommandParameterProperty).
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
        }

        #endregion
    }
}

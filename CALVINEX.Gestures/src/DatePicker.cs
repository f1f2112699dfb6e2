using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{

    /// <summary>
    /// Editable date field control for .NET MAUI.
    /// Inherits from <see cref="Microsoft.Maui.Controls.DatePicker"/>
    /// </summary>
    public class DatePicker
        : Microsoft.Maui.Controls.DatePicker, IGestureAwareControl
    {
        public DatePicker()
        {
            GestureHandler = new GestureHandler(this);
        }

        #region Public fields

        /// <summary>
        /// Gets an instance of the GestureHandler class.
        /// The class is designed to control all gestures captured by this View.
        /// </summary>
        public GestureHandler GestureHandler
        {
            // Get-only, so the handler instance cannot be swapped after construction. Every event
            // and command member below forwards to this one object, so subscriptions and commands
            // always live on the handler, not on the control.
            get;
        }

        #region TapEvent

        /// <summary>
        /// The accessors store nothing on the control. Subscribers go straight into the handler's
        /// own event, and whatever raises that event also reaches them.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            // Adding the same delegate twice registers it twice, so it runs twice per gesture.
            // Each add needs a matching remove.
            add => GestureHandler.Tapping += value;
            // Removing a delegate that was never added does nothing. With duplicates, only the
            // last matching registration is removed.
            remove => GestureHandler.Tapping -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Tapping"/>
        /// </summary>
        public ICommand TappingCommand
        {
            // Setter only, with no getter. The value goes directly to the handler and cannot be
            // read back through the control. Assigning null replaces any command set before.
            set => GestureHandler.TappingCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="TappingCommand"/> 
        /// </summary>
        public object TappingCommandParameter
        {
            // Stored on the handler next to the command. The order of setting parameter and
            // command does not matter, because each is a separate assignment.
            set => GestureHandler.TappingCommandParameter = value;
        }

        /// <summary>
        /// Occurs when the View element has been clicked once. 
        /// Equivalent to <see cref="TapGestureRecognizer"/> is <see cref="TapGestureRecognizer.NumberOfTapsRequired"/> = 1
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            add => GestureHandler.Tapped += value;
            remove => GestureHandler.Tapped -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Tapped"/>
        /// </summary>
        public ICommand TappedCommand
        {
            set => GestureHandler.TappedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="TappedCommand"/> 
        /// </summary>
        public object TappedCommandParameter
        {
            set => GestureHandler.TappedCommandParameter = value;
        }

        /// <summary>
        /// Occurs when the View element has been clicked twice. 
        /// Equivalent to <see cref="TapGestureRecognizer"/> is <see cref="TapGestureRecognizer.NumberOfTapsRequired"/> = 2
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            add => GestureHandler.DoubleTapped += value;
            remove => GestureHandler.DoubleTapped -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="DoubleTapped"/>
        /// </summary>
        public ICommand DoubleTappedCommand
        {
            set => GestureHandler.DoubleTappedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="DoubleTappedCommand"/> 
        /// </summary>
        public object DoubleTappedCommandParameter
        {
            set => GestureHandler.DoubleTappedCommandParameter = value;
        }

        #endregion

        #region LongPressEvent

        /// <summary>
        /// The in-progress counterpart of LongPressed. Both events forward to the handler
        /// separately, so a subscriber to one does not receive the other.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            add => GestureHandler.LongPressing += value;
            remove => GestureHandler.LongPressing -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="LongPressing"/>
        /// </summary>
        public ICommand LongPressingCommand
        {
            set => GestureHandler.LongPressingCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="LongPressing"/> 
        /// </summary>
        public object LongPressingCommandParameter
        {
            // The summary references the event, but this value belongs to LongPressingCommand.
            set => GestureHandler.LongPressingCommandParameter = value;
        }

        /// <summary>
        /// The event rises on the final element after the gesture is completed.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            add => GestureHandler.LongPressed += value;
            remove => GestureHandler.LongPressed -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="LongPressed"/>
        /// </summary>
        public ICommand LongPressedCommand
        {
            set => GestureHandler.LongPressedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="LongPressed"/> 
        /// </summary>
        public object LongPressedCommandParameter
        {
            // The summary references the event, but this value belongs to LongPressedCommand.
            set => GestureHandler.LongPressedCommandParameter = value;
        }

        #endregion

        #region PinchEvent

        /// <summary>
        /// Emits two coordinates on the control and returns a delta values
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            add => GestureHandler.Pinching += value;
            remove => GestureHandler.Pinching -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Pinching"/>
        /// </summary>
        public ICommand PinchingCommand
        {
            set => GestureHandler.PinchingCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Pinching"/> 
        /// </summary>
        public object PinchingCommandParameter
        {
            // This is the parameter for PinchingCommand. The cref points at the event of the same
            // gesture.
            set => GestureHandler.PinchingCommandParameter = value;
        }

        /// <summary>
        /// Occurs at the end of a gesture.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            add => GestureHandler.Pinched += value;
            remove => GestureHandler.Pinched -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Pinched"/>
        /// </summary>
        public ICommand PinchedCommand
        {
            set => GestureHandler.PinchedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Pinched"/> 
        /// </summary>
        public object PinchedCommandParameter
        {
            set => GestureHandler.PinchedCommandParameter = value;
        }
        #endregion

        #region PanEvent

        /// <summary>
        /// Emits two coordinates on the control and returns a delta values
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            add => GestureHandler.Panning += value;
            remove => GestureHandler.Panning -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Panning"/>
        /// </summary>
        public ICommand PanningCommand
        {
            set => GestureHandler.PanningCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Panning"/> 
        /// </summary>
        public object PanningCommandParameter
        {
            set => GestureHandler.PanningCommandParameter = value;
        }

        /// <summary>
        /// Occurs at the end of a gesture.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            add => GestureHandler.Panned += value;
            remove => GestureHandler.Panned -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Panned"/>
        /// </summary>
        public ICommand PannedCommand
        {
            set => GestureHandler.PannedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Panned"/> 
        /// </summary>
        public object PannedCommandParameter
        {
            set => GestureHandler.PannedCommandParameter = value;
        }
        #endregion

        #region SwipeEvent

        /// <summary>
        /// Swipe has only a completed form here. There is no in-progress event as there is for
        /// pinch, pan and rotate.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            add => GestureHandler.Swiped += value;
            remove => GestureHandler.Swiped -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Swiped"/>
        /// </summary>
        public ICommand SwipedCommand
        {
            set => GestureHandler.SwipedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="SwipedCommand"/> 
        /// </summary>
        public object SwipedCommandParameter
        {
            set => GestureHandler.SwipedCommandParameter = value;
        }
        #endregion

        #region RotateEvent

        /// <summary>
        /// Emits two coordinates on the control and returns a delta values
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            add => GestureHandler.Rotating += value;
            remove => GestureHandler.Rotating -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Rotating"/>
        /// </summary>
        public ICommand RotatingCommand
        {
            set => GestureHandler.RotatingCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Rotating"/> 
        /// </summary>
        public object RotatingCommandParameter
        {
            set => GestureHandler.RotatingCommandParameter = value;
        }

        /// <summary>
        /// Occurs at the end of a gesture.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            add => GestureHandler.Rotated += value;
            remove => GestureHandler.Rotated -= value;
        }

        /// <summary>
        /// Binds a command to the property <see cref="Rotated"/>
        /// </summary>
        public ICommand RotatedCommand
        {
            set => GestureHandler.RotatedCommand = value;
        }

        /// <summary>
        /// Sets the parameter for command <see cref="Rotated"/> 
        /// </summary>
        public object RotatedCommandParameter
        {
            set => GestureHandler.RotatedCommandParameter = value;
        }

        #endregion

        #region MouseEvents

        /// <summary>
        /// The mouse members have no summaries. Like the rest, they are pure pass-throughs to the
        /// handler, and the control adds no filtering of its own.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            add => GestureHandler.MouseEntered += value;
            remove => GestureHandler.MouseEntered -= value;
        }

        /// <summary>
        /// Like the other command members, this is write-only. It can be set from code or XAML, but
        /// not read.
        /// </summary>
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
        /// Uses ScrollWheelEventArgs rather than MouseEventArgs, so a scroll subscriber needs a
        /// different handler signature than the enter, move and exit subscribers.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add => GestureHandler.ScrollWheelChanged += value;
            remove => GestureHandler.ScrollWheelChanged -= value;
        }

        public ICommand ScrollWheelChangedCommand
        {
            set => GestureHandler.ScrollWheelChangedCommand = value;
        }

        public object ScrollWheelChangedCommandParameter
        {
            set => GestureHandler.ScrollWheelChangedCommandParameter = value;
        }

#endregion

        #region DownEvent

        /// <summary>
        /// Down and Up share DownUpEventArgs, so one method can be attached to both.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            add => GestureHandler.Down += value;
            remove => GestureHandler.Down -= value;
        }

        public ICommand DownCommand
        {
            set => GestureHandler.DownCommand = value;
        }

        public object DownCommandParameter
        {
            set => GestureHandler.DownCommandParameter = value;
        }

        #endregion

        #region UpEvent

        /// <summary>
        /// Kept as a separate event from Down. Subscribing to one does not subscribe to the other.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            add => GestureHandler.Up += value;
            remove => GestureHandler.Up -= value;
        }

        public ICommand UpCommand
        {
            set => GestureHandler.UpCommand = value;
        }

        public object UpCommandParameter
        {
            set => GestureHandler.UpCommandParameter = value;
        }

        #endregion

        #endregion

        #region Public static fields

        #region DownEventProperties

        /// <summary>
        /// Inside this namespace, typeof(DatePicker) resolves to this class, not the base
        /// Microsoft.Maui.Controls.DatePicker. The property is therefore owned by this control. If
        /// the type name is changed, the owner changes with it. No default value is given, so it
        /// starts as null.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty
            = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(DatePicker));

        /// <summary>
        /// Declared as object, so any parameter type is accepted without conversion. Casting it is
        /// up to the command.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty
            = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(DatePicker));

        #endregion

        #region UpEventProperties

        /// <summary>
        /// nameof ties the registered name to the member name. Renaming UpCommand renames the
        /// bindable property too, which keeps XAML lookups that go by "UpCommand" + "Property"
        /// consistent.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty
            = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty UpCommandParameterProperty
            = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(DatePicker));

        #endregion

        #region TapEventProperties

        /// <summary>
        /// Each gesture gets a pair of fields: a command typed ICommand and a parameter typed
        /// object. A binding that resolves to a non-ICommand value does not fit the declared type.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty
            = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty TappingCommandParameterProperty
            = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(DatePicker));

        /// <summary>
        /// The Tapped pair is independent from the Tapping pair. Setting one command does not fill
        /// in the other.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty
            = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty TappedCommandParameterProperty
            = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(DatePicker));

        public static readonly BindableProperty DoubleTappedCommandProperty
            = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty DoubleTappedCommandParameterProperty
            = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(DatePicker));
        #endregion

        #region LongPressEventProperties

        /// <summary>
        /// The LongPressing and LongPressed pairs follow the same pattern. Both are null until set.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty
            = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty LongPressingCommandParameterProperty
            = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(DatePicker));

        public static readonly BindableProperty LongPressedCommandProperty
            = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty LongPressedCommandParameterProperty
            = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(DatePicker));
        #endregion

        #region PinchEventProperties

        /// <summary>
        /// The pinch, pan and rotate regions each register four properties: in-progress command and
        /// parameter, then completed command and parameter.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty
            = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(DatePicker));
            

        public static readonly BindableProperty PinchingCommandParameterProperty
            = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(DatePicker));
            

        public static readonly BindableProperty PinchedCommandProperty
            = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(DatePicker));
            

        public static readonly BindableProperty PinchedCommandParameterProperty
            = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(DatePicker));
            
        #endregion

        #region PanEventProperties

        public static readonly BindableProperty PanningCommandProperty
            = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(DatePicker));
            

        public static readonly BindableProperty PanningCommandParameterProperty
            = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(DatePicker));
            

        public static readonly BindableProperty PannedCommandProperty
            = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(DatePicker));
            

        public static readonly BindableProperty PannedCommandParameterProperty
            = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(DatePicker));

        #endregion

        #region SwipedEventProperties

        /// <summary>
        /// Swipe registers only two properties, matching its single event.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty
            = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty SwipedCommandParameterProperty
            = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(DatePicker));
        #endregion

        #region RotatedEventProperties

        public static readonly BindableProperty RotatingCommandProperty
            = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(DatePicker));


        public static readonly BindableProperty RotatingCommandParameterProperty
            = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(DatePicker));


        public static readonly BindableProperty RotatedCommandProperty
            = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(DatePicker));


        public static readonly BindableProperty RotatedCommandParameterProperty
            = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(DatePicker));
        
        #endregion

        #region MouseEventsProperties

        /// <summary>
        /// The mouse properties match the mouse members above one-to-one. A field here with no
        /// matching member would still register, but under a name no member carries.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty
            = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty MouseEnteredCommandParameterProperty
            = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(DatePicker));

        public static readonly BindableProperty MouseMovedCommandProperty
            = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty MouseMovedCommandParameterProperty
            = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(DatePicker));

        public static readonly BindableProperty MouseExitedCommandProperty
            = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(DatePicker));

        public static readonly BindableProperty MouseExitedCommandParameterProperty
            = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(DatePicker));

        public static readonly BindableProperty ScrollWheelChangedCommandProperty
            = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(DatePicker));

        /// <summary>
        /// The last registration. Every command and parameter member declared above has exactly one
        /// field in this block.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty
            = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(DatePicker));


        #endregion

        #endregion
    }
}

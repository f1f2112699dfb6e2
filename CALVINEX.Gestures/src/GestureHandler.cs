namespace CALVINEX.Gestures
{
    using System;
    using System.Collections.Generic;
    using System.Reflection;
    using System.Windows.Input;
    using Microsoft.Maui;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Holds the gesture events, commands and command parameters of one gesture-aware control and
    /// raises them when the platform side (through the filter and throttler) reports a gesture.
    /// </summary>
    public class GestureHandler
        : IGestureListener
    {
        /// <summary>
        /// The control the gestures belong to; the sender of every event.
        /// </summary>
        private readonly object context;
        private readonly PageGestureHandler defaultContainingPagesGestureContext;

        /// <summary>
        /// Commands and parameters set on the handler, by event name (Down) or, through SetCommand,
        /// by gesture name (DownUp). A value bound to the control's own XxxCommandProperty is read
        /// when the gesture is raised.
        /// </summary>
        private readonly Dictionary<string, ICommand> commands = new();
        private readonly Dictionary<string, object> commandParameters = new();

        public GestureHandler(object context)
        {
            this.context = context;
        }

        public GestureHandler(object context, PageGestureHandler defaultContainingPagesGestureContext)
            : this(context)
        {
            this.defaultContainingPagesGestureContext = defaultContainingPagesGestureContext;
        }

        public GestureHandler(GestureManager.Architecture architecture, IElement element, object context)
            : this(context ?? element)
        {
        }

        public void SetCommand(string gestureName, ICommand command) => commands[gestureName] = command;

        public void SetCommandParameter(string gestureName, object parameter) => commandParameters[gestureName] = parameter;

        /// <summary>
        /// Shared callbacks that do not say which property changed: the handler finds the gesture
        /// whose bindable property holds the new value.
        /// </summary>
        public static void OnPropertyChanged_Command(BindableObject bindable, object oldValue, object newValue) =>
            Changed(bindable, "Command", newValue, (handler, name) => handler.commands[name] = newValue as ICommand);

        public static void OnPropertyChanged_CommandParameter(BindableObject bindable, object oldValue, object newValue) =>
            Changed(bindable, "CommandParameter", newValue, (handler, name) => handler.commandParameters[name] = newValue);

        private static void Changed(BindableObject bindable, string suffix, object newValue, Action<GestureHandler, string> set)
        {
            var handler = (bindable as IGestureAwareControl)?.GestureHandler;
            foreach (var name in Names)
            {
                if (handler != null && Bound(bindable, name + suffix, out var value) && Equals(value, newValue))
                {
                    set(handler, name);
                }
            }
        }

        private static bool Bound(object bindable, string propertyName, out object value)
        {
            var field = bindable?.GetType().GetField(propertyName + "Property", BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
            value = field?.GetValue(null) is BindableProperty property ? ((BindableObject)bindable).GetValue(property) : null;
            return field != null;
        }

        private void Raise<T>(EventHandler<T> handler, string name, string gestureName, T e)
        {
            handler?.Invoke(context ?? this, e);
            var command = commands.GetValueOrDefault(name) ?? (Bound(context, name + "Command", out var bound) ? bound as ICommand : null) ?? commands.GetValueOrDefault(gestureName);
            var parameter = commandParameters.GetValueOrDefault(name) ?? (Bound(context, name + "CommandParameter", out bound) ? bound : null) ?? commandParameters.GetValueOrDefault(gestureName);
            if (command != null && command.CanExecute(parameter))
            {
                command.Execute(parameter);
            }
        }
        private static readonly string[] Names = { "Down", "Up", "Tapping", "Tapped", "DoubleTapped", "LongPressing", "LongPressed", "Pinching", "Pinched", "Panning", "Panned", "Swiped", "Rotating", "Rotated", "MouseEntered", "MouseMoved", "MouseExited", "ScrollWheelChanged" };

        public event EventHandler<DownUpEventArgs> Down;

        public ICommand DownCommand { get => commands.GetValueOrDefault(nameof(Down)); set => commands[nameof(Down)] = value; }

        public object DownCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Down)); set => commandParameters[nameof(Down)] = value; }

        public static readonly BindableProperty DownCommandProperty = GestureProperties.DownCommandProperty;
        public static readonly BindableProperty DownCommandParameterProperty = GestureProperties.DownCommandParameterProperty;

        public static void OnDownCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.DownCommand = newValue as ICommand;

        public static void OnDownCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.DownCommandParameter = newValue;

        public void OnDownCommandPropertyChanged(ICommand oldValue, ICommand newValue) => DownCommand = newValue;

        public void OnDownCommandParameterPropertyChanged(object oldValue, object newValue) => DownCommandParameter = newValue;

        public void OnDown(DownUpEventArgs e) => Raise(Down, nameof(Down), DownUpGesture.GetName(), e);

        public event EventHandler<DownUpEventArgs> Up;

        public ICommand UpCommand { get => commands.GetValueOrDefault(nameof(Up)); set => commands[nameof(Up)] = value; }

        public object UpCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Up)); set => commandParameters[nameof(Up)] = value; }

        public static readonly BindableProperty UpCommandProperty = GestureProperties.UpCommandProperty;
        public static readonly BindableProperty UpCommandParameterProperty = GestureProperties.UpCommandParameterProperty;

        public static void OnUpCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.UpCommand = newValue as ICommand;

        public static void OnUpCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.UpCommandParameter = newValue;

        public void OnUpCommandPropertyChanged(ICommand oldValue, ICommand newValue) => UpCommand = newValue;

        public void OnUpCommandParameterPropertyChanged(object oldValue, object newValue) => UpCommandParameter = newValue;

        public void OnUp(DownUpEventArgs e) => Raise(Up, nameof(Up), DownUpGesture.GetName(), e);

        public event EventHandler<TapEventArgs> Tapping;

        public ICommand TappingCommand { get => commands.GetValueOrDefault(nameof(Tapping)); set => commands[nameof(Tapping)] = value; }

        public object TappingCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Tapping)); set => commandParameters[nameof(Tapping)] = value; }

        public static readonly BindableProperty TappingCommandProperty = GestureProperties.TappingCommandProperty;
        public static readonly BindableProperty TappingCommandParameterProperty = GestureProperties.TappingCommandParameterProperty;

        public static void OnTappingCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.TappingCommand = newValue as ICommand;

        public static void OnTappingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.TappingCommandParameter = newValue;

        public void OnTappingCommandPropertyChanged(ICommand oldValue, ICommand newValue) => TappingCommand = newValue;

        public void OnTappingCommandParameterPropertyChanged(object oldValue, object newValue) => TappingCommandParameter = newValue;

        public void OnTapping(TapEventArgs e) => Raise(Tapping, nameof(Tapping), TapGesture.GetName(), e);

        public event EventHandler<TapEventArgs> Tapped;

        public ICommand TappedCommand { get => commands.GetValueOrDefault(nameof(Tapped)); set => commands[nameof(Tapped)] = value; }

        public object TappedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Tapped)); set => commandParameters[nameof(Tapped)] = value; }

        public static readonly BindableProperty TappedCommandProperty = GestureProperties.TappedCommandProperty;
        public static readonly BindableProperty TappedCommandParameterProperty = GestureProperties.TappedCommandParameterProperty;

        public static void OnTappedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.TappedCommand = newValue as ICommand;

        public static void OnTappedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.TappedCommandParameter = newValue;

        public void OnTappedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => TappedCommand = newValue;

        public void OnTappedCommandParameterPropertyChanged(object oldValue, object newValue) => TappedCommandParameter = newValue;

        public void OnTapped(TapEventArgs e) => Raise(Tapped, nameof(Tapped), TapGesture.GetName(), e);

        public event EventHandler<TapEventArgs> DoubleTapped;

        public ICommand DoubleTappedCommand { get => commands.GetValueOrDefault(nameof(DoubleTapped)); set => commands[nameof(DoubleTapped)] = value; }

        public object DoubleTappedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(DoubleTapped)); set => commandParameters[nameof(DoubleTapped)] = value; }

        public static readonly BindableProperty DoubleTappedCommandProperty = GestureProperties.DoubleTappedCommandProperty;
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureProperties.DoubleTappedCommandParameterProperty;

        public static void OnDoubleTappedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.DoubleTappedCommand = newValue as ICommand;

        public static void OnDoubleTappedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.DoubleTappedCommandParameter = newValue;

        public void OnDoubleTappedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => DoubleTappedCommand = newValue;

        public void OnDoubleTappedCommandParameterPropertyChanged(object oldValue, object newValue) => DoubleTappedCommandParameter = newValue;

        public void OnDoubleTapped(TapEventArgs e) => Raise(DoubleTapped, nameof(DoubleTapped), DoubleTapGesture.GetName(), e);

        public event EventHandler<LongPressEventArgs> LongPressing;

        public ICommand LongPressingCommand { get => commands.GetValueOrDefault(nameof(LongPressing)); set => commands[nameof(LongPressing)] = value; }

        public object LongPressingCommandParameter { get => commandParameters.GetValueOrDefault(nameof(LongPressing)); set => commandParameters[nameof(LongPressing)] = value; }

        public static readonly BindableProperty LongPressingCommandProperty = GestureProperties.LongPressingCommandProperty;
        public static readonly BindableProperty LongPressingCommandParameterProperty = GestureProperties.LongPressingCommandParameterProperty;

        public static void OnLongPressingCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.LongPressingCommand = newValue as ICommand;

        public static void OnLongPressingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.LongPressingCommandParameter = newValue;

        public void OnLongPressingCommandPropertyChanged(ICommand oldValue, ICommand newValue) => LongPressingCommand = newValue;

        public void OnLongPressingCommandParameterPropertyChanged(object oldValue, object newValue) => LongPressingCommandParameter = newValue;

        public void OnLongPressing(LongPressEventArgs e) => Raise(LongPressing, nameof(LongPressing), LongPressGesture.GetName(), e);

        public event EventHandler<LongPressEventArgs> LongPressed;

        public ICommand LongPressedCommand { get => commands.GetValueOrDefault(nameof(LongPressed)); set => commands[nameof(LongPressed)] = value; }

        public object LongPressedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(LongPressed)); set => commandParameters[nameof(LongPressed)] = value; }

        public static readonly BindableProperty LongPressedCommandProperty = GestureProperties.LongPressedCommandProperty;
        public static readonly BindableProperty LongPressedCommandParameterProperty = GestureProperties.LongPressedCommandParameterProperty;

        public static void OnLongPressedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.LongPressedCommand = newValue as ICommand;

        public static void OnLongPressedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.LongPressedCommandParameter = newValue;

        public void OnLongPressedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => LongPressedCommand = newValue;

        public void OnLongPressedCommandParameterPropertyChanged(object oldValue, object newValue) => LongPressedCommandParameter = newValue;

        public void OnLongPressed(LongPressEventArgs e) => Raise(LongPressed, nameof(LongPressed), LongPressGesture.GetName(), e);

        public event EventHandler<PinchEventArgs> Pinching;

        public ICommand PinchingCommand { get => commands.GetValueOrDefault(nameof(Pinching)); set => commands[nameof(Pinching)] = value; }

        public object PinchingCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Pinching)); set => commandParameters[nameof(Pinching)] = value; }

        public static readonly BindableProperty PinchingCommandProperty = GestureProperties.PinchingCommandProperty;
        public static readonly BindableProperty PinchingCommandParameterProperty = GestureProperties.PinchingCommandParameterProperty;

        public static void OnPinchingCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PinchingCommand = newValue as ICommand;

        public static void OnPinchingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PinchingCommandParameter = newValue;

        public void OnPinchingCommandPropertyChanged(ICommand oldValue, ICommand newValue) => PinchingCommand = newValue;

        public void OnPinchingCommandParameterPropertyChanged(object oldValue, object newValue) => PinchingCommandParameter = newValue;

        public void OnPinching(PinchEventArgs e) => Raise(Pinching, nameof(Pinching), PinchGesture.GetName(), e);

        public event EventHandler<PinchEventArgs> Pinched;

        public ICommand PinchedCommand { get => commands.GetValueOrDefault(nameof(Pinched)); set => commands[nameof(Pinched)] = value; }

        public object PinchedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Pinched)); set => commandParameters[nameof(Pinched)] = value; }

        public static readonly BindableProperty PinchedCommandProperty = GestureProperties.PinchedCommandProperty;
        public static readonly BindableProperty PinchedCommandParameterProperty = GestureProperties.PinchedCommandParameterProperty;

        public static void OnPinchedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PinchedCommand = newValue as ICommand;

        public static void OnPinchedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PinchedCommandParameter = newValue;

        public void OnPinchedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => PinchedCommand = newValue;

        public void OnPinchedCommandParameterPropertyChanged(object oldValue, object newValue) => PinchedCommandParameter = newValue;

        public void OnPinched(PinchEventArgs e) => Raise(Pinched, nameof(Pinched), PinchGesture.GetName(), e);

        public event EventHandler<PanEventArgs> Panning;

        public ICommand PanningCommand { get => commands.GetValueOrDefault(nameof(Panning)); set => commands[nameof(Panning)] = value; }

        public object PanningCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Panning)); set => commandParameters[nameof(Panning)] = value; }

        public static readonly BindableProperty PanningCommandProperty = GestureProperties.PanningCommandProperty;
        public static readonly BindableProperty PanningCommandParameterProperty = GestureProperties.PanningCommandParameterProperty;

        public static void OnPanningCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PanningCommand = newValue as ICommand;

        public static void OnPanningCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PanningCommandParameter = newValue;

        public void OnPanningCommandPropertyChanged(ICommand oldValue, ICommand newValue) => PanningCommand = newValue;

        public void OnPanningCommandParameterPropertyChanged(object oldValue, object newValue) => PanningCommandParameter = newValue;

        public void OnPanning(PanEventArgs e) => Raise(Panning, nameof(Panning), PanGesture.GetName(), e);

        public event EventHandler<PanEventArgs> Panned;

        public ICommand PannedCommand { get => commands.GetValueOrDefault(nameof(Panned)); set => commands[nameof(Panned)] = value; }

        public object PannedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Panned)); set => commandParameters[nameof(Panned)] = value; }

        public static readonly BindableProperty PannedCommandProperty = GestureProperties.PannedCommandProperty;
        public static readonly BindableProperty PannedCommandParameterProperty = GestureProperties.PannedCommandParameterProperty;

        public static void OnPannedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PannedCommand = newValue as ICommand;

        public static void OnPannedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.PannedCommandParameter = newValue;

        public void OnPannedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => PannedCommand = newValue;

        public void OnPannedCommandParameterPropertyChanged(object oldValue, object newValue) => PannedCommandParameter = newValue;

        public void OnPanned(PanEventArgs e) => Raise(Panned, nameof(Panned), PanGesture.GetName(), e);

        public event EventHandler<SwipeEventArgs> Swiped;

        public ICommand SwipedCommand { get => commands.GetValueOrDefault(nameof(Swiped)); set => commands[nameof(Swiped)] = value; }

        public object SwipedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Swiped)); set => commandParameters[nameof(Swiped)] = value; }

        public static readonly BindableProperty SwipedCommandProperty = GestureProperties.SwipedCommandProperty;
        public static readonly BindableProperty SwipedCommandParameterProperty = GestureProperties.SwipedCommandParameterProperty;

        public static void OnSwipedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.SwipedCommand = newValue as ICommand;

        public static void OnSwipedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.SwipedCommandParameter = newValue;

        public void OnSwipedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => SwipedCommand = newValue;

        public void OnSwipedCommandParameterPropertyChanged(object oldValue, object newValue) => SwipedCommandParameter = newValue;

        public void OnSwiped(SwipeEventArgs e) => Raise(Swiped, nameof(Swiped), SwipeGesture.GetName(), e);

        public event EventHandler<RotateEventArgs> Rotating;

        public ICommand RotatingCommand { get => commands.GetValueOrDefault(nameof(Rotating)); set => commands[nameof(Rotating)] = value; }

        public object RotatingCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Rotating)); set => commandParameters[nameof(Rotating)] = value; }

        public static readonly BindableProperty RotatingCommandProperty = GestureProperties.RotatingCommandProperty;
        public static readonly BindableProperty RotatingCommandParameterProperty = GestureProperties.RotatingCommandParameterProperty;

        public static void OnRotatingCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.RotatingCommand = newValue as ICommand;

        public static void OnRotatingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.RotatingCommandParameter = newValue;

        public void OnRotatingCommandPropertyChanged(ICommand oldValue, ICommand newValue) => RotatingCommand = newValue;

        public void OnRotatingCommandParameterPropertyChanged(object oldValue, object newValue) => RotatingCommandParameter = newValue;

        public void OnRotating(RotateEventArgs e) => Raise(Rotating, nameof(Rotating), RotateGesture.GetName(), e);

        public event EventHandler<RotateEventArgs> Rotated;

        public ICommand RotatedCommand { get => commands.GetValueOrDefault(nameof(Rotated)); set => commands[nameof(Rotated)] = value; }

        public object RotatedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(Rotated)); set => commandParameters[nameof(Rotated)] = value; }

        public static readonly BindableProperty RotatedCommandProperty = GestureProperties.RotatedCommandProperty;
        public static readonly BindableProperty RotatedCommandParameterProperty = GestureProperties.RotatedCommandParameterProperty;

        public static void OnRotatedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.RotatedCommand = newValue as ICommand;

        public static void OnRotatedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.RotatedCommandParameter = newValue;

        public void OnRotatedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => RotatedCommand = newValue;

        public void OnRotatedCommandParameterPropertyChanged(object oldValue, object newValue) => RotatedCommandParameter = newValue;

        public void OnRotated(RotateEventArgs e) => Raise(Rotated, nameof(Rotated), RotateGesture.GetName(), e);

        public event EventHandler<MouseEventArgs> MouseEntered;

        public ICommand MouseEnteredCommand { get => commands.GetValueOrDefault(nameof(MouseEntered)); set => commands[nameof(MouseEntered)] = value; }

        public object MouseEnteredCommandParameter { get => commandParameters.GetValueOrDefault(nameof(MouseEntered)); set => commandParameters[nameof(MouseEntered)] = value; }

        public static readonly BindableProperty MouseEnteredCommandProperty = GestureProperties.MouseEnteredCommandProperty;
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = GestureProperties.MouseEnteredCommandParameterProperty;

        public static void OnMouseEnteredCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseEnteredCommand = newValue as ICommand;

        public static void OnMouseEnteredCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseEnteredCommandParameter = newValue;

        public void OnMouseEnteredCommandPropertyChanged(ICommand oldValue, ICommand newValue) => MouseEnteredCommand = newValue;

        public void OnMouseEnteredCommandParameterPropertyChanged(object oldValue, object newValue) => MouseEnteredCommandParameter = newValue;

        public void OnMouseEntered(MouseEventArgs e) => Raise(MouseEntered, nameof(MouseEntered), MouseGesture.GetName(), e);

        public event EventHandler<MouseEventArgs> MouseMoved;

        public ICommand MouseMovedCommand { get => commands.GetValueOrDefault(nameof(MouseMoved)); set => commands[nameof(MouseMoved)] = value; }

        public object MouseMovedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(MouseMoved)); set => commandParameters[nameof(MouseMoved)] = value; }

        public static readonly BindableProperty MouseMovedCommandProperty = GestureProperties.MouseMovedCommandProperty;
        public static readonly BindableProperty MouseMovedCommandParameterProperty = GestureProperties.MouseMovedCommandParameterProperty;

        public static void OnMouseMovedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseMovedCommand = newValue as ICommand;

        public static void OnMouseMovedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseMovedCommandParameter = newValue;

        public void OnMouseMovedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => MouseMovedCommand = newValue;

        public void OnMouseMovedCommandParameterPropertyChanged(object oldValue, object newValue) => MouseMovedCommandParameter = newValue;

        public void OnMouseMoved(MouseEventArgs e) => Raise(MouseMoved, nameof(MouseMoved), MouseGesture.GetName(), e);

        public event EventHandler<MouseEventArgs> MouseExited;

        public ICommand MouseExitedCommand { get => commands.GetValueOrDefault(nameof(MouseExited)); set => commands[nameof(MouseExited)] = value; }

        public object MouseExitedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(MouseExited)); set => commandParameters[nameof(MouseExited)] = value; }

        public static readonly BindableProperty MouseExitedCommandProperty = GestureProperties.MouseExitedCommandProperty;
        public static readonly BindableProperty MouseExitedCommandParameterProperty = GestureProperties.MouseExitedCommandParameterProperty;

        public static void OnMouseExitedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseExitedCommand = newValue as ICommand;

        public static void OnMouseExitedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.MouseExitedCommandParameter = newValue;

        public void OnMouseExitedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => MouseExitedCommand = newValue;

        public void OnMouseExitedCommandParameterPropertyChanged(object oldValue, object newValue) => MouseExitedCommandParameter = newValue;

        public void OnMouseExited(MouseEventArgs e) => Raise(MouseExited, nameof(MouseExited), MouseGesture.GetName(), e);

        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

        public ICommand ScrollWheelChangedCommand { get => commands.GetValueOrDefault(nameof(ScrollWheelChanged)); set => commands[nameof(ScrollWheelChanged)] = value; }

        public object ScrollWheelChangedCommandParameter { get => commandParameters.GetValueOrDefault(nameof(ScrollWheelChanged)); set => commandParameters[nameof(ScrollWheelChanged)] = value; }

        public static readonly BindableProperty ScrollWheelChangedCommandProperty = GestureProperties.ScrollWheelChangedCommandProperty;
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = GestureProperties.ScrollWheelChangedCommandParameterProperty;

        public static void OnScrollWheelChangedCommandChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.ScrollWheelChangedCommand = newValue as ICommand;

        public static void OnScrollWheelChangedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => ((IGestureAwareControl)bindable).GestureHandler.ScrollWheelChangedCommandParameter = newValue;

        public void OnScrollWheelChangedCommandPropertyChanged(ICommand oldValue, ICommand newValue) => ScrollWheelChangedCommand = newValue;

        public void OnScrollWheelChangedCommandParameterPropertyChanged(object oldValue, object newValue) => ScrollWheelChangedCommandParameter = newValue;

        public void OnScrollWheelChanged(ScrollWheelEventArgs e) => Raise(ScrollWheelChanged, nameof(ScrollWheelChanged), ScrollWheelGesture.GetName(), e);

        /// <summary>
        /// The events above under the names ProgressBar uses.
        /// </summary>
        public event EventHandler<DownUpEventArgs> DownEvent { add => Down += value; remove => Down -= value; }
        public event EventHandler<DownUpEventArgs> UpEvent { add => Up += value; remove => Up -= value; }
        public event EventHandler<TapEventArgs> TappingEvent { add => Tapping += value; remove => Tapping -= value; }
        public event EventHandler<TapEventArgs> TappedEvent { add => Tapped += value; remove => Tapped -= value; }
        public event EventHandler<TapEventArgs> DoubleTappedEvent { add => DoubleTapped += value; remove => DoubleTapped -= value; }
        public event EventHandler<LongPressEventArgs> LongPressingEvent { add => LongPressing += value; remove => LongPressing -= value; }
        public event EventHandler<LongPressEventArgs> LongPressedEvent { add => LongPressed += value; remove => LongPressed -= value; }
        public event EventHandler<PinchEventArgs> PinchingEvent { add => Pinching += value; remove => Pinching -= value; }
        public event EventHandler<PinchEventArgs> PinchedEvent { add => Pinched += value; remove => Pinched -= value; }
        public event EventHandler<PanEventArgs> PanningEvent { add => Panning += value; remove => Panning -= value; }
        public event EventHandler<PanEventArgs> PannedEvent { add => Panned += value; remove => Panned -= value; }
        public event EventHandler<SwipeEventArgs> SwipedEvent { add => Swiped += value; remove => Swiped -= value; }
        public event EventHandler<RotateEventArgs> RotatingEvent { add => Rotating += value; remove => Rotating -= value; }
        public event EventHandler<RotateEventArgs> RotatedEvent { add => Rotated += value; remove => Rotated -= value; }
        public event EventHandler<MouseEventArgs> MouseEnteredEvent { add => MouseEntered += value; remove => MouseEntered -= value; }
        public event EventHandler<MouseEventArgs> MouseMovedEvent { add => MouseMoved += value; remove => MouseMoved -= value; }
        public event EventHandler<MouseEventArgs> MouseExitedEvent { add => MouseExited += value; remove => MouseExited -= value; }
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChangedEvent { add => ScrollWheelChanged += value; remove => ScrollWheelChanged -= value; }
    }
}

namespace CALVINEX.Gestures
{
    using System;
    using System.Windows.Input;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Library-wide choices: which element model a handler serves and how a control reaches the
    /// handler its gestures are attached to.
    /// </summary>
    public static class GestureManager
    {
        public enum Architecture
        {
            Maui,
        }

        public static class Config
        {
            public static Func<IGestureAwareControl, GestureHandler> GestureControlAttach { get; set; } = control => control.GestureHandler;
        }
    }

    /// <summary>
    /// The gesture handler of the page that contains a control.
    /// </summary>
    public class PageGestureHandler
    {
        private readonly Element context;

        public PageGestureHandler(Element context)
        {
            this.context = context;
        }
    }

    /// <summary>
    /// Attached command and command parameter properties shared by the controls that alias them.
    /// </summary>
    public static class GestureProperties
    {
        public static readonly BindableProperty DownCommandProperty = BindableProperty.CreateAttached("DownCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnDownCommandChanged);
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.CreateAttached("DownCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnDownCommandParameterChanged);
        public static readonly BindableProperty UpCommandProperty = BindableProperty.CreateAttached("UpCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnUpCommandChanged);
        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.CreateAttached("UpCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnUpCommandParameterChanged);
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.CreateAttached("TappingCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnTappingCommandChanged);
        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.CreateAttached("TappingCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnTappingCommandParameterChanged);
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.CreateAttached("TappedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnTappedCommandChanged);
        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.CreateAttached("TappedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnTappedCommandParameterChanged);
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.CreateAttached("DoubleTappedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnDoubleTappedCommandChanged);
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.CreateAttached("DoubleTappedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnDoubleTappedCommandParameterChanged);
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.CreateAttached("LongPressingCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnLongPressingCommandChanged);
        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.CreateAttached("LongPressingCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnLongPressingCommandParameterChanged);
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.CreateAttached("LongPressedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnLongPressedCommandChanged);
        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.CreateAttached("LongPressedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnLongPressedCommandParameterChanged);
        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.CreateAttached("PinchingCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPinchingCommandChanged);
        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.CreateAttached("PinchingCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPinchingCommandParameterChanged);
        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.CreateAttached("PinchedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPinchedCommandChanged);
        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.CreateAttached("PinchedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPinchedCommandParameterChanged);
        public static readonly BindableProperty PanningCommandProperty = BindableProperty.CreateAttached("PanningCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPanningCommandChanged);
        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.CreateAttached("PanningCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPanningCommandParameterChanged);
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.CreateAttached("PannedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPannedCommandChanged);
        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.CreateAttached("PannedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnPannedCommandParameterChanged);
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.CreateAttached("SwipedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnSwipedCommandChanged);
        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.CreateAttached("SwipedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnSwipedCommandParameterChanged);
        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.CreateAttached("RotatingCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnRotatingCommandChanged);
        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.CreateAttached("RotatingCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnRotatingCommandParameterChanged);
        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.CreateAttached("RotatedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnRotatedCommandChanged);
        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.CreateAttached("RotatedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnRotatedCommandParameterChanged);
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.CreateAttached("MouseEnteredCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseEnteredCommandChanged);
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.CreateAttached("MouseEnteredCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseEnteredCommandParameterChanged);
        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.CreateAttached("MouseMovedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseMovedCommandChanged);
        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.CreateAttached("MouseMovedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseMovedCommandParameterChanged);
        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.CreateAttached("MouseExitedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseExitedCommandChanged);
        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.CreateAttached("MouseExitedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnMouseExitedCommandParameterChanged);
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.CreateAttached("ScrollWheelChangedCommand", typeof(ICommand), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnScrollWheelChangedCommandChanged);
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.CreateAttached("ScrollWheelChangedCommandParameter", typeof(object), typeof(GestureProperties), null, propertyChanged: GestureHandler.OnScrollWheelChangedCommandParameterChanged);
    }

    public static class DownUpGesture
    {
        public static string GetName() => "DownUp";
    }

    public static class TapGesture
    {
        public static string GetName() => "Tap";
    }

    public static class DoubleTapGesture
    {
        public static string GetName() => "DoubleTap";
    }

    public static class LongPressGesture
    {
        public static string GetName() => "LongPress";
    }

    public static class PinchGesture
    {
        public static string GetName() => "Pinch";
    }

    public static class PanGesture
    {
        public static string GetName() => "Pan";
    }

    public static class SwipeGesture
    {
        public static string GetName() => "Swipe";
    }

    public static class RotateGesture
    {
        public static string GetName() => "Rotate";
    }

    public static class MouseGesture
    {
        public static string GetName() => "Mouse";
    }

    public static class ScrollWheelGesture
    {
        public static string GetName() => "ScrollWheel";
    }

    /// <summary>
    /// Builds the bindable properties of Slider.
    /// </summary>
    public class Gestures
    {
        private readonly string propertyName;
        private BindingMode defaultBindingMode = BindingMode.OneWay;

        private Gestures(string propertyName)
        {
            this.propertyName = propertyName;
        }

        public static Gestures AsPropertyCreator(string propertyName) => new(propertyName);

        public Gestures DefaultBindingMode(BindingMode mode)
        {
            defaultBindingMode = mode;
            return this;
        }

        /// <summary>
        /// A command property: a changed command is registered with the control's handler.
        /// </summary>
        public BindableProperty CreateProperty(Type creatorType, Type declaringType, object defaultValue, Action<CommandRegistration> register) =>
            BindableProperty.Create(propertyName, typeof(ICommand), declaringType, defaultValue, defaultBindingMode,
                propertyChanged: (bindable, oldValue, newValue) => register(new CommandRegistration(((IGestureAwareControl)bindable).GestureHandler, (ICommand)newValue)));

        /// <summary>
        /// A command parameter property: a changed value is handed to the callback.
        /// </summary>
        public BindableProperty CreateProperty(Type creatorType, Type declaringType, object defaultValue, Action<BindableObject, object> changed) =>
            BindableProperty.Create(propertyName, typeof(object), declaringType, defaultValue, defaultBindingMode,
                propertyChanged: (bindable, oldValue, newValue) => changed(bindable, newValue));

        public class CommandRegistration
        {
            private readonly GestureHandler handler;
            private readonly ICommand command;

            public CommandRegistration(GestureHandler handler, ICommand command)
            {
                this.handler = handler;
                this.command = command;
            }

            public void RegisterDownCommand() => handler.DownCommand = command;

            public void RegisterUpCommand() => handler.UpCommand = command;

            public void RegisterTappingCommand() => handler.TappingCommand = command;

            public void RegisterTappedCommand() => handler.TappedCommand = command;

            public void RegisterDoubleTappedCommand() => handler.DoubleTappedCommand = command;

            public void RegisterLongPressingCommand() => handler.LongPressingCommand = command;

            public void RegisterLongPressedCommand() => handler.LongPressedCommand = command;

            public void RegisterPinchingCommand() => handler.PinchingCommand = command;

            public void RegisterPinchedCommand() => handler.PinchedCommand = command;

            public void RegisterPanningCommand() => handler.PanningCommand = command;

            public void RegisterPannedCommand() => handler.PannedCommand = command;

            public void RegisterSwipedCommand() => handler.SwipedCommand = command;

            public void RegisterRotatingCommand() => handler.RotatingCommand = command;

            public void RegisterRotatedCommand() => handler.RotatedCommand = command;

            public void RegisterMouseEnteredCommand() => handler.MouseEnteredCommand = command;

            public void RegisterMouseMovedCommand() => handler.MouseMovedCommand = command;

            public void RegisterMouseExitedCommand() => handler.MouseExitedCommand = command;

            public void RegisterScrollWheelChangedCommand() => handler.ScrollWheelChangedCommand = command;
        }
    }

    /// <summary>
    /// Attaches event handlers and commands to a control's gesture handler, the one the attach
    /// function gives for the control.
    /// </summary>
    public static class GestureControlExtensions
    {
        public static void AddDown(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<DownUpEventArgs> handler) => attach(control).Down += handler;

        public static void RemoveDown(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<DownUpEventArgs> handler) => attach(control).Down -= handler;

        public static void AddDownCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).DownCommand = command;

        public static void AddUp(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<DownUpEventArgs> handler) => attach(control).Up += handler;

        public static void RemoveUp(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<DownUpEventArgs> handler) => attach(control).Up -= handler;

        public static void AddUpCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).UpCommand = command;

        public static void AddTapping(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).Tapping += handler;

        public static void RemoveTapping(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).Tapping -= handler;

        public static void AddTappingCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).TappingCommand = command;

        public static void AddTapped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).Tapped += handler;

        public static void RemoveTapped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).Tapped -= handler;

        public static void AddTappedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).TappedCommand = command;

        public static void AddDoubleTapped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).DoubleTapped += handler;

        public static void RemoveDoubleTapped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<TapEventArgs> handler) => attach(control).DoubleTapped -= handler;

        public static void AddDoubleTappedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).DoubleTappedCommand = command;

        public static void AddLongPressing(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<LongPressEventArgs> handler) => attach(control).LongPressing += handler;

        public static void RemoveLongPressing(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<LongPressEventArgs> handler) => attach(control).LongPressing -= handler;

        public static void AddLongPressingCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).LongPressingCommand = command;

        public static void AddLongPressed(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<LongPressEventArgs> handler) => attach(control).LongPressed += handler;

        public static void RemoveLongPressed(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<LongPressEventArgs> handler) => attach(control).LongPressed -= handler;

        public static void AddLongPressedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).LongPressedCommand = command;

        public static void AddPinching(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PinchEventArgs> handler) => attach(control).Pinching += handler;

        public static void RemovePinching(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PinchEventArgs> handler) => attach(control).Pinching -= handler;

        public static void AddPinchingCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).PinchingCommand = command;

        public static void AddPinched(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PinchEventArgs> handler) => attach(control).Pinched += handler;

        public static void RemovePinched(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PinchEventArgs> handler) => attach(control).Pinched -= handler;

        public static void AddPinchedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).PinchedCommand = command;

        public static void AddPanning(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PanEventArgs> handler) => attach(control).Panning += handler;

        public static void RemovePanning(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PanEventArgs> handler) => attach(control).Panning -= handler;

        public static void AddPanningCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).PanningCommand = command;

        public static void AddPanned(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PanEventArgs> handler) => attach(control).Panned += handler;

        public static void RemovePanned(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<PanEventArgs> handler) => attach(control).Panned -= handler;

        public static void AddPannedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).PannedCommand = command;

        public static void AddSwiped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<SwipeEventArgs> handler) => attach(control).Swiped += handler;

        public static void RemoveSwiped(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<SwipeEventArgs> handler) => attach(control).Swiped -= handler;

        public static void AddSwipedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).SwipedCommand = command;

        public static void AddRotating(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<RotateEventArgs> handler) => attach(control).Rotating += handler;

        public static void RemoveRotating(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<RotateEventArgs> handler) => attach(control).Rotating -= handler;

        public static void AddRotatingCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).RotatingCommand = command;

        public static void AddRotated(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<RotateEventArgs> handler) => attach(control).Rotated += handler;

        public static void RemoveRotated(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<RotateEventArgs> handler) => attach(control).Rotated -= handler;

        public static void AddRotatedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).RotatedCommand = command;

        public static void AddMouseEntered(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseEntered += handler;

        public static void RemoveMouseEntered(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseEntered -= handler;

        public static void AddMouseEnteredCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).MouseEnteredCommand = command;

        public static void AddMouseMoved(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseMoved += handler;

        public static void RemoveMouseMoved(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseMoved -= handler;

        public static void AddMouseMovedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).MouseMovedCommand = command;

        public static void AddMouseExited(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseExited += handler;

        public static void RemoveMouseExited(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<MouseEventArgs> handler) => attach(control).MouseExited -= handler;

        public static void AddMouseExitedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).MouseExitedCommand = command;

        public static void AddScrollWheelChanged(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<ScrollWheelEventArgs> handler) => attach(control).ScrollWheelChanged += handler;

        public static void RemoveScrollWheelChanged(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, EventHandler<ScrollWheelEventArgs> handler) => attach(control).ScrollWheelChanged -= handler;

        public static void AddScrollWheelChangedCommand(this IGestureAwareControl control, Func<IGestureAwareControl, GestureHandler> attach, ICommand command) => attach(control).ScrollWheelChangedCommand = command;
    }
}

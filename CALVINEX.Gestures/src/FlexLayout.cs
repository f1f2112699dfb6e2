using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Layout itself is left to the MAUI FlexLayout base class. This type adds the gesture surface
    /// required by IGestureAwareControl. Microsoft.Maui.IElement is named again explicitly, which
    /// keeps it in the interface list even though the base class already brings it in.
    /// </summary>
    public class FlexLayout : Microsoft.Maui.Controls.FlexLayout, IGestureAwareControl, Microsoft.Maui.IElement
    {
        /// <summary>
        /// Instance field of the same type as the GestureHandler property. It is separate storage
        /// from that property's compiler-generated backing field, so assigning one does not change
        /// the other.
        /// </summary>
        GestureHandler gestureHandler;

        /// <summary>
        /// Each gesture is described by a pair of bindable properties: one for its ICommand and one
        /// for the command parameter. Because these fields are static readonly, C# only allows them
        /// to be assigned in a field initializer or in the static constructor. Any registration
        /// therefore has to happen there, before the first instance is built.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty;
        /// <summary>
        /// A parameter property is only meaningful together with its command, here DownCommand. It
        /// is supplied as that command's argument and may be null, matching the nullable object?
        /// wrapper further down.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty;
        public static readonly BindableProperty UpCommandProperty;
        public static readonly BindableProperty UpCommandParameterProperty;
        /// <summary>
        /// Tapping and LongPressing are the tentative stages, raised when a gesture can still turn
        /// into Tapped or LongPressed. A command bound here may therefore run without the matching
        /// completed command ever running.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty;
        public static readonly BindableProperty TappingCommandParameterProperty;
        public static readonly BindableProperty TappedCommandProperty;
        public static readonly BindableProperty TappedCommandParameterProperty;
        public static readonly BindableProperty DoubleTappedCommandProperty;
        public static readonly BindableProperty DoubleTappedCommandParameterProperty;
        public static readonly BindableProperty LongPressingCommandProperty;
        public static readonly BindableProperty LongPressingCommandParameterProperty;
        public static readonly BindableProperty LongPressedCommandProperty;
        public static readonly BindableProperty LongPressedCommandParameterProperty;
        /// <summary>
        /// Pinching, Panning and Rotating are the in-progress stages of a movement. Pinched, Panned
        /// and Rotated are the completed stages. Keep each in-progress and completed pair
        /// registered side by side, so bindings for the two stages stay symmetric.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty;
        public static readonly BindableProperty PinchingCommandParameterProperty;
        public static readonly BindableProperty PinchedCommandProperty;
        public static readonly BindableProperty PinchedCommandParameterProperty;
        public static readonly BindableProperty PanningCommandProperty;
        public static readonly BindableProperty PanningCommandParameterProperty;
        public static readonly BindableProperty PannedCommandProperty;
        public static readonly BindableProperty PannedCommandParameterProperty;
        /// <summary>
        /// Swiped has only a completed stage. There is no in-progress swipe property to pair it
        /// with.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty;
        public static readonly BindableProperty SwipedCommandParameterProperty;
        public static readonly BindableProperty RotatingCommandProperty;
        public static readonly BindableProperty RotatingCommandParameterProperty;
        public static readonly BindableProperty RotatedCommandProperty;
        public static readonly BindableProperty RotatedCommandParameterProperty;
        /// <summary>
        /// The mouse and scroll wheel pairs follow the same command and parameter pattern as the
        /// touch gestures. Their events carry MouseEventArgs or ScrollWheelEventArgs instead of
        /// touch arguments.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty;
        public static readonly BindableProperty MouseEnteredCommandParameterProperty;
        public static readonly BindableProperty MouseMovedCommandProperty;
        public static readonly BindableProperty MouseMovedCommandParameterProperty;
        public static readonly BindableProperty MouseExitedCommandProperty;
        public static readonly BindableProperty MouseExitedCommandParameterProperty;
        public static readonly BindableProperty ScrollWheelChangedCommandProperty;
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;

        /// <summary>
        /// NoInlining asks the runtime not to inline this method. The static constructor runs once
        /// per app domain before any static member is used, so every static readonly property above
        /// must be assigned here or in an initializer.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static FlexLayout()
        {
            DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(FlexLayout));
            UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(FlexLayout));
            TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(FlexLayout));
            TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(FlexLayout));
            DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(FlexLayout));
            LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(FlexLayout));
            LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(FlexLayout));
            PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(FlexLayout));
            PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(FlexLayout));
            PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(FlexLayout));
            PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(FlexLayout));
            SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(FlexLayout));
            RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(FlexLayout));
            RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(FlexLayout));
            MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(FlexLayout));
            MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(FlexLayout));
            MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(FlexLayout));
            ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(FlexLayout));
            ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(FlexLayout));
        }

        /// <summary>
        /// The public parameterless constructor lets XAML create the control. Per-instance setup
        /// belongs here, because the GestureHandler property has no setter and can only be assigned
        /// inside a constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FlexLayout()
        {
            GestureHandler = gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// This is a get-only auto-property, so C# allows it to be assigned only in a constructor
        /// or initializer. Callers cannot replace the handler after construction. The wrapper
        /// properties below are set-only, so a command or parameter assigned in code or XAML cannot
        /// be read back through them.
        /// </summary>
        public GestureHandler GestureHandler { [MethodImpl(MethodImplOptions.NoInlining)] get; }

        #region Down

        /// <summary>
        /// Raised when a mouse or finger has been pressed down against the screen.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Down += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Down -= value; } }

        /// <summary>
        /// Invoked when a mouse or finger has been pressed down against the screen.
        /// </summary>
        public ICommand DownCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DownCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to DownCommand. Use it to supply command specific data.
        /// </summary>
        public object? DownCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DownCommandParameterProperty, value); } }

        #endregion
        #region Up

        /// <summary>
        /// Raised when a mouse or finger has been raised.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Up += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Up -= value; } }

        /// <summary>
        /// Invoked when a mouse or finger has been raised.
        /// </summary>
        public ICommand UpCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(UpCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to UpCommand. Use it to supply command specific data.
        /// </summary>
        public object? UpCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(UpCommandParameterProperty, value); } }

        #endregion
        #region Tapping

        /// <summary>
        /// Raised when a tap gesture is about to start (i.e. a touch within the allocated touch time).
        /// Remember, tapping does not mean that the tap will actually be performed, but that it can perform.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Tapping += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Tapping -= value; } }

        /// <summary>
        /// Invoked when a tap gesture is about to start (i.e. a touch within the allocated touch time).
        /// Remember, tapping does not mean that the tap will actually be performed, but that it can perform.
        /// </summary>
        public ICommand TappingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappingCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to TappingCommand. Use it to supply command specific data.
        /// </summary>
        public object? TappingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappingCommandParameterProperty, value); } }

        #endregion
        #region Tapped

        /// <summary>
        /// Raised when a tap gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Tapped += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Tapped -= value; } }

        /// <summary>
        /// Invoked when a tap gesture has been recognized and completed.
        /// </summary>
        public ICommand TappedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to TappedCommand. Use it to supply command specific data.
        /// </summary>
        public object? TappedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappedCommandParameterProperty, value); } }

        #endregion
        #region Double tapped

        /// <summary>
        /// Raised when a double tap gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.DoubleTapped += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.DoubleTapped -= value; } }

        /// <summary>
        /// Invoked when a double tap gesture has been recognized and completed.
        /// </summary>
        public ICommand DoubleTappedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DoubleTappedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to DoubleTappedCommand. Use it to supply command specific data.
        /// </summary>
        public object? DoubleTappedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DoubleTappedCommandParameterProperty, value); } }

        #endregion
        #region Long pressing

        /// <summary>
        /// Raised when a long press gesture is about to start (i.e. a touch that exceeds the allocated touch time).
        /// Remember, long pressing does not mean that the long press will actually be performed, but that it can perform.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.LongPressing += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.LongPressing -= value; } }

        /// <summary>
        /// Invoked when a long press gesture is about to start (i.e. a touch that exceeds the allocated touch time).
        /// Remember, long pressing does not mean that the long press will actually be performed, but that it can perform.
        /// </summary>
        public ICommand LongPressingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressingCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to LongPressingCommand. Use it to supply command specific data.
        /// </summary>
        public object? LongPressingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressingCommandParameterProperty, value); } }

        #endregion
        #region Long pressed

        /// <summary>
        /// Raised when a long press gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.LongPressed += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.LongPressed -= value; } }

        /// <summary>
        /// Invoked when a long press gesture has been recognized and completed.
        /// </summary>
        public ICommand LongPressedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to LongPressedCommand. Use it to supply command specific data.
        /// </summary>
        public object? LongPressedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressedCommandParameterProperty, value); } }

        #endregion
        #region Pinching

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform pinch and zoom.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Pinching += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Pinching -= value; } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform pinch and zoom.
        /// </summary>
        public ICommand PinchingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchingCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to PinchingCommand. Use it to supply command specific data.
        /// </summary>
        public object? PinchingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchingCommandParameterProperty, value); } }

        #endregion
        #region Pinched

        /// <summary>
        /// Raised when a pinch and zoom gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Pinched += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Pinched -= value; } }

        /// <summary>
        /// Invoked when a pinch and zoom gesture has been recognized and completed.
        /// </summary>
        public ICommand PinchedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to PinchedCommand. Use it to supply command specific data.
        /// </summary>
        public object? PinchedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchedCommandParameterProperty, value); } }

        #endregion
        #region Panning

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform panning.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Panning += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Panning -= value; } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform panning.
        /// </summary>
        public ICommand PanningCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PanningCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to PanningCommand. Use it to supply command specific data.
        /// </summary>
        public object? PanningCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PanningCommandParameterProperty, value); } }

        #endregion
        #region Panned

        /// <summary>
        /// Raised when a pan gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Panned += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Panned -= value; } }

        /// <summary>
        /// Invoked when a pan gesture has been recognized and completed.
        /// </summary>
        public ICommand PannedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PannedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to PannedCommand. Use it to supply command specific data.
        /// </summary>
        public object? PannedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PannedCommandParameterProperty, value); } }

        #endregion
        #region Swiped

        /// <summary>
        /// Raised when a swipe gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Swiped += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Swiped -= value; } }

        /// <summary>
        /// Invoked when a swipe gesture has been recognized and completed.
        /// </summary>
        public ICommand SwipedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(SwipedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to SwipedCommand. Use it to supply command specific data.
        /// </summary>
        public object? SwipedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(SwipedCommandParameterProperty, value); } }

        #endregion
        #region Rotating

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform rotation.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Rotating += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Rotating -= value; } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform rotation.
        /// </summary>
        public ICommand RotatingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatingCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to RotatingCommand. Use it to supply command specific data.
        /// </summary>
        public object? RotatingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatingCommandParameterProperty, value); } }

        #endregion
        #region Rotated

        /// <summary>
        /// Raised when a rotation gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Rotated += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Rotated -= value; } }

        /// <summary>
        /// Invoked when a rotation gesture has been recognized and completed.
        /// </summary>
        public ICommand RotatedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to RotatedCommand. Use it to supply command specific data.
        /// </summary>
        public object? RotatedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatedCommandParameterProperty, value); } }

        #endregion
        #region Mouse entered

        /// <summary>
        /// Raised when a mouse has entered the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseEntered += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseEntered -= value; } }

        /// <summary>
        /// Invoked when a mouse has entered the surface of the control.
        /// </summary>
        public ICommand MouseEnteredCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseEnteredCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseEnteredCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseEnteredCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseEnteredCommandParameterProperty, value); } }

        #endregion
        #region Mouse moved

        /// <summary>
        /// Raised when a mouse has moved the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseMoved += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseMoved -= value; } }

        /// <summary>
        /// Invoked when a mouse has moved the surface of the control.
        /// </summary>
        public ICommand MouseMovedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseMovedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseMovedCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseMovedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseMovedCommandParameterProperty, value); } }

        #endregion
        #region Mouse exited

        /// <summary>
        /// Raised when a mouse has exited the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseExited += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseExited -= value; } }

        /// <summary>
        /// Invoked when a mouse has exited the surface of the control.
        /// </summary>
        public ICommand MouseExitedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseExitedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseExitedCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseExitedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseExitedCommandParameterProperty, value); } }

        #endregion
        #region Scrollwheel changed

        /// <summary>
        /// Raised when a the scrollwheel has changed while the mouse is over the surface of the control.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged { [MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.ScrollWheelChanged += value; } [MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.ScrollWheelChanged -= value; } }

        /// <summary>
        /// Invoked when a the scrollwheel has changed while the mouse is over the surface of the control.
        /// </summary>
        public ICommand ScrollWheelChangedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(ScrollWheelChangedCommandProperty, value); } }

        /// <summary>
        /// An object that will be supplied as parameter to ScrollWheelChangedCommand. Use it to supply command specific data.
        /// </summary>
        public object? ScrollWheelChangedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(ScrollWheelChangedCommandParameterProperty, value); } }

        #endregion
    }
}

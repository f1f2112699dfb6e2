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
        }

        /// <summary>
        /// The public parameterless constructor lets XAML create the control. Per-instance setup
        /// belongs here, because the GestureHandler property has no setter and can only be assigned
        /// inside a constructor.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public FlexLayout()
        {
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
        public event EventHandler<DownUpEventArgs> Down { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a mouse or finger has been pressed down against the screen.
        /// </summary>
        public ICommand DownCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to DownCommand. Use it to supply command specific data.
        /// </summary>
        public object? DownCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Up

        /// <summary>
        /// Raised when a mouse or finger has been raised.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a mouse or finger has been raised.
        /// </summary>
        public ICommand UpCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to UpCommand. Use it to supply command specific data.
        /// </summary>
        public object? UpCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Tapping

        /// <summary>
        /// Raised when a tap gesture is about to start (i.e. a touch within the allocated touch time).
        /// Remember, tapping does not mean that the tap will actually be performed, but that it can perform.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a tap gesture is about to start (i.e. a touch within the allocated touch time).
        /// Remember, tapping does not mean that the tap will actually be performed, but that it can perform.
        /// </summary>
        public ICommand TappingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to TappingCommand. Use it to supply command specific data.
        /// </summary>
        public object? TappingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Tapped

        /// <summary>
        /// Raised when a tap gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a tap gesture has been recognized and completed.
        /// </summary>
        public ICommand TappedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to TappedCommand. Use it to supply command specific data.
        /// </summary>
        public object? TappedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Double tapped

        /// <summary>
        /// Raised when a double tap gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a double tap gesture has been recognized and completed.
        /// </summary>
        public ICommand DoubleTappedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to DoubleTappedCommand. Use it to supply command specific data.
        /// </summary>
        public object? DoubleTappedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Long pressing

        /// <summary>
        /// Raised when a long press gesture is about to start (i.e. a touch that exceeds the allocated touch time).
        /// Remember, long pressing does not mean that the long press will actually be performed, but that it can perform.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a long press gesture is about to start (i.e. a touch that exceeds the allocated touch time).
        /// Remember, long pressing does not mean that the long press will actually be performed, but that it can perform.
        /// </summary>
        public ICommand LongPressingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to LongPressingCommand. Use it to supply command specific data.
        /// </summary>
        public object? LongPressingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Long pressed

        /// <summary>
        /// Raised when a long press gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a long press gesture has been recognized and completed.
        /// </summary>
        public ICommand LongPressedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to LongPressedCommand. Use it to supply command specific data.
        /// </summary>
        public object? LongPressedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Pinching

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform pinch and zoom.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform pinch and zoom.
        /// </summary>
        public ICommand PinchingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to PinchingCommand. Use it to supply command specific data.
        /// </summary>
        public object? PinchingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Pinched

        /// <summary>
        /// Raised when a pinch and zoom gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a pinch and zoom gesture has been recognized and completed.
        /// </summary>
        public ICommand PinchedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to PinchedCommand. Use it to supply command specific data.
        /// </summary>
        public object? PinchedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Panning

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform panning.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform panning.
        /// </summary>
        public ICommand PanningCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to PanningCommand. Use it to supply command specific data.
        /// </summary>
        public object? PanningCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Panned

        /// <summary>
        /// Raised when a pan gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a pan gesture has been recognized and completed.
        /// </summary>
        public ICommand PannedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to PannedCommand. Use it to supply command specific data.
        /// </summary>
        public object? PannedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Swiped

        /// <summary>
        /// Raised when a swipe gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a swipe gesture has been recognized and completed.
        /// </summary>
        public ICommand SwipedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to SwipedCommand. Use it to supply command specific data.
        /// </summary>
        public object? SwipedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Rotating

        /// <summary>
        /// Raised when one or more fingers are moving on the surface to perform rotation.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when one or more fingers are moving on the surface to perform rotation.
        /// </summary>
        public ICommand RotatingCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to RotatingCommand. Use it to supply command specific data.
        /// </summary>
        public object? RotatingCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Rotated

        /// <summary>
        /// Raised when a rotation gesture has been recognized and completed.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a rotation gesture has been recognized and completed.
        /// </summary>
        public ICommand RotatedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to RotatedCommand. Use it to supply command specific data.
        /// </summary>
        public object? RotatedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Mouse entered

        /// <summary>
        /// Raised when a mouse has entered the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a mouse has entered the surface of the control.
        /// </summary>
        public ICommand MouseEnteredCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseEnteredCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseEnteredCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Mouse moved

        /// <summary>
        /// Raised when a mouse has moved the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a mouse has moved the surface of the control.
        /// </summary>
        public ICommand MouseMovedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseMovedCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseMovedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Mouse exited

        /// <summary>
        /// Raised when a mouse has exited the surface of the control.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a mouse has exited the surface of the control.
        /// </summary>
        public ICommand MouseExitedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to MouseExitedCommand. Use it to supply command specific data.
        /// </summary>
        public object? MouseExitedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
        #region Scrollwheel changed

        /// <summary>
        /// Raised when a the scrollwheel has changed while the mouse is over the surface of the control.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged { [MethodImpl(MethodImplOptions.NoInlining)] add { } [MethodImpl(MethodImplOptions.NoInlining)] remove { } }

        /// <summary>
        /// Invoked when a the scrollwheel has changed while the mouse is over the surface of the control.
        /// </summary>
        public ICommand ScrollWheelChangedCommand { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        /// <summary>
        /// An object that will be supplied as parameter to ScrollWheelChangedCommand. Use it to supply command specific data.
        /// </summary>
        public object? ScrollWheelChangedCommandParameter { [MethodImpl(MethodImplOptions.NoInlining)] set { } }

        #endregion
    }
}

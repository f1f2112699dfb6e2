using Microsoft.Maui.Controls;
using System;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// WebView with gestures
    /// </summary>
    public class WebView : Microsoft.Maui.Controls.WebView, IGestureAwareControl
    {
        public WebView()
        {
            gestureHandler = new GestureHandler(this);
            GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
            GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
            GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
            GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
            GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
            GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
            GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
            GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
            GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
            GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
            GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
            GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
            GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
            GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
            GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
            GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
            GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
            GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
        }

        #region Fields
        /// <summary>
        /// Backing store for the GestureHandler property. That property has no setter, so this
        /// field can be changed only from inside the class.
        /// </summary>
        private GestureHandler gestureHandler;
        #endregion Fields

        #region Properties

        /// <summary>
        /// GestureHandler for WebView
        /// </summary>
        public GestureHandler GestureHandler => gestureHandler;
#endregion Properties


        #region 'Down' event fields

        /// <summary>
        /// Event that occurs when the view is pressed.
        /// </summary>
        public new event EventHandler<DownUpEventArgs> Down;

        /// <summary>
        /// Directs 'Down' event to his command, if any
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// The property has a setter but no getter, so code can assign it but cannot read it back
        /// through this property. Read the current value with GetValue(DownCommandProperty).
        /// Bindings set in XAML go through DownCommandProperty itself, not through this CLR
        /// wrapper, so the missing getter does not stop binding. The default value is null, which
        /// means no command is attached to 'Down'.
        /// </summary>
        public System.Windows.Input.ICommand DownCommand { set { SetValue(DownCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Down' command
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is also set-only. The parameter is stored on its own, independent of DownCommand.
        /// It keeps its value if the command is replaced or cleared, and it defaults to null.
        /// </summary>
        public object DownCommandParameter { set { SetValue(DownCommandParameterProperty, value); } }
        #endregion 'Down' event fields

        #region 'Up' event fields

        /// <summary>
        /// Event that occurs when the touch is released.
        /// </summary>
        public new event EventHandler<DownUpEventArgs> Up;

        /// <summary>
        /// Directs 'Up' event to his command, if any
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only like DownCommand. Read the value with GetValue(UpCommandProperty). The default
        /// is null, meaning no command for 'Up'.
        /// </summary>
        public System.Windows.Input.ICommand UpCommand { set { SetValue(UpCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Up' command
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from UpCommand.
        /// </summary>
        public object UpCommandParameter { set { SetValue(UpCommandParameterProperty, value); } }
        #endregion 'Up' event fields

        #region 'Tapping' event fields

        /// <summary>
        /// This event occurs when a finger on the screen touches the area where the screen element is located. 
        /// This event allows the content of the element to handle early taps and/or prevent other elements from handling a tap.
        /// </summary>
        public new event EventHandler<TapEventArgs> Tapping;

        /// <summary>
        /// Directs 'Tapping' event to his command, if any
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(TappingCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand TappingCommand { set { SetValue(TappingCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Tapping' command
        /// </summary>
        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from TappingCommand.
        /// </summary>
        public object TappingCommandParameter { set { SetValue(TappingCommandParameterProperty, value); } }
        #endregion 'Tapping' event fields

        #region 'Tapped' event fields

        /// <summary>
        /// This event occurs when a finger on the screen touches and then releases the area where the element is located. 
        /// This event cannot be prevented.
        /// </summary>
        public new event EventHandler<TapEventArgs> Tapped;

        /// <summary>
        /// Directs 'Tapped' event to his command, if any
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(TappedCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand TappedCommand { set { SetValue(TappedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Tapped' command
        /// </summary>
        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from TappedCommand.
        /// </summary>
        public object TappedCommandParameter { set { SetValue(TappedCommandParameterProperty, value); } }
        #endregion 'Tapped' event fields

        #region 'DoubleTapped' event fields

        /// <summary>
        /// Occurs when the user performs the standard double-click or double-touch gesture by 
        /// activating the specified tap target twice in quick succession.
        /// </summary>
        public new event EventHandler<TapEventArgs> DoubleTapped;

        /// <summary>
        /// Directs 'DoubleTapped' event to his command, if any
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(DoubleTappedCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand DoubleTappedCommand { set { SetValue(DoubleTappedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'DoubleTapped' command
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from DoubleTappedCommand.
        /// </summary>
        public object DoubleTappedCommandParameter { set { SetValue(DoubleTappedCommandParameterProperty, value); } }
        #endregion 'DoubleTapped' event fields

        #region 'LongPressing' event fields

        /// <summary>
        /// Occurs during a long press while the pointer is over an element.
        /// </summary>
        public new event EventHandler<LongPressEventArgs> LongPressing;
        
        /// <summary>
        /// Directs 'LongPressing' event to his command, if any
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(LongPressingCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand LongPressingCommand { set { SetValue(LongPressingCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'LongPressing' command
        /// </summary>
        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from LongPressingCommand.
        /// </summary>
        public object LongPressingCommandParameter { set { SetValue(LongPressingCommandParameterProperty, value); } }
        #endregion 'LongPressing' event fields

        #region 'LongPressed' event fields

        /// <summary>
        /// Occurs when a long press completes.
        /// </summary>
        public new event EventHandler<LongPressEventArgs> LongPressed;
        
        /// <summary>
        /// Directs 'LongPressed' event to his command, if any
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(LongPressedCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand LongPressedCommand { set { SetValue(LongPressedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'LongPressed' command
        /// </summary>
        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from LongPressedCommand.
        /// </summary>
        public object LongPressedCommandParameter { set { SetValue(LongPressedCommandParameterProperty, value); } }
        #endregion 'LongPressed' event fields

        #region 'Pinching' event fields

        /// <summary>
        /// Occurs while the user is making a pinch gesture on the element.
        /// </summary>
        public new event EventHandler<PinchEventArgs> Pinching;
        
        /// <summary>
        /// Directs 'Pinching' event to his command, if any
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(PinchingCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand PinchingCommand { set { SetValue(PinchingCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Pinching' command
        /// </summary>
        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from PinchingCommand.
        /// </summary>
        public object PinchingCommandParameter { set { SetValue(PinchingCommandParameterProperty, value); } }
#endregion 'Pinching' event fields

        #region 'Pinched' event fields

        /// <summary>
        /// Occurs when the pinch gesture has completed.
        /// </summary>
        public new event EventHandler<PinchEventArgs> Pinched;

        /// <summary>
        /// Directs 'Pinched' event to his command, if any
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(PinchedCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand PinchedCommand { set { SetValue(PinchedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Pinched' command
        /// </summary>
        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from PinchedCommand.
        /// </summary>
        public object PinchedCommandParameter { set { SetValue(PinchedCommandParameterProperty, value); } }
        #endregion 'Pinched' event fields

        #region 'Panning' event fields

        /// <summary>
        /// Occurs while the user is making a pan gesture on the element.
        /// </summary>
        public new event EventHandler<PanEventArgs> Panning;

        /// <summary>
        /// Directs 'Panning' event to his command, if any
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(PanningCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand PanningCommand { set { SetValue(PanningCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Panning' command
        /// </summary>
        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from PanningCommand.
        /// </summary>
        public object PanningCommandParameter { set { SetValue(PanningCommandParameterProperty, value); } }
        #endregion 'Panning' event fields

        #region 'Panned' event fields

        /// <summary>
        /// Occurs when the user has finished performing a pan gesture.
        /// </summary>
        public new event EventHandler<PanEventArgs> Panned;

        /// <summary>
        /// Directs 'Panned' event to his command, if any
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(PannedCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand PannedCommand { set { SetValue(PannedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Panned' command
        /// </summary>
        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from PannedCommand.
        /// </summary>
        public object PannedCommandParameter { set { SetValue(PannedCommandParameterProperty, value); } }
        #endregion 'Panned' event fields

        #region 'Swiped' event fields

        /// <summary>
        /// Occurs when the user has made a swipe gesture on the element.
        /// </summary>
        public new event EventHandler<SwipeEventArgs> Swiped;

        /// <summary>
        /// Directs 'Swiped' event to his command, if any
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(SwipedCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand SwipedCommand { set { SetValue(SwipedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Swiped' command
        /// </summary>
        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from SwipedCommand.
        /// </summary>
        public object SwipedCommandParameter { set { SetValue(SwipedCommandParameterProperty, value); } }
        #endregion 'Swiped' event fields


        #region 'Rotating' event fields

        /// <summary>
        /// Occurs during a rotation gesture on the element.
        /// </summary>
        public new event EventHandler<RotateEventArgs> Rotating;

        /// <summary>
        /// Directs 'Rotating' event to his command, if any
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(RotatingCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand RotatingCommand { set { SetValue(RotatingCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Rotating' command
        /// </summary>
        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from RotatingCommand.
        /// </summary>
        public object RotatingCommandParameter { set { SetValue(RotatingCommandParameterProperty, value); } }
        #endregion 'Rotating' event fields

        #region 'Rotated' event fields

        /// <summary>
        /// Occurs when the rotation gesture has completed and the user's fingers are no longer touching the element.
        /// </summary>
        public new event EventHandler<RotateEventArgs> Rotated;

        /// <summary>
        /// Directs 'Rotated' event to his command, if any
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through GetValue(RotatedCommandProperty),
        /// and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand RotatedCommand { set { SetValue(RotatedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'Rotated' command
        /// </summary>
        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from RotatedCommand.
        /// </summary>
        public object RotatedCommandParameter { set { SetValue(RotatedCommandParameterProperty, value); } }
        #endregion 'Rotated' event fields

        #region 'MouseEntered' event fields

        /// <summary>
        /// Occurs when the pointer moves from outside of the element (or an element within it) to within it.
        /// </summary>
        public new event EventHandler<MouseEventArgs> MouseEntered;

        /// <summary>
        /// Directs 'MouseEntered' event to his command, if any
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(MouseEnteredCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand MouseEnteredCommand { set { SetValue(MouseEnteredCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'MouseEntered' command
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from MouseEnteredCommand.
        /// </summary>
        public object MouseEnteredCommandParameter { set { SetValue(MouseEnteredCommandParameterProperty, value); } }
        #endregion 'MouseEntered' event fields

        #region 'MouseMoved' event fields

        /// <summary>
        /// Occurs when the pointer changes position while it is within the element.
        /// </summary>
        public new event EventHandler<MouseEventArgs> MouseMoved;

        /// <summary>
        /// Directs 'MouseMoved' event to his command, if any
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(MouseMovedCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand MouseMovedCommand { set { SetValue(MouseMovedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'MouseMoved' command
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from MouseMovedCommand.
        /// </summary>
        public object MouseMovedCommandParameter { set { SetValue(MouseMovedCommandParameterProperty, value); } }
        #endregion 'MouseMoved' event fields

        #region 'MouseExited' event fields

        /// <summary>
        /// Occurs when the pointer moves from within the element (or an element within it) to outside of it.
        /// </summary>
        public new event EventHandler<MouseEventArgs> MouseExited;

        /// <summary>
        /// Directs 'MouseExited' event to his command, if any
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(MouseExitedCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand MouseExitedCommand { set { SetValue(MouseExitedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'MouseExited' command
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from MouseExitedCommand.
        /// </summary>
        public object MouseExitedCommandParameter { set { SetValue(MouseExitedCommandParameterProperty, value); } }
        #endregion 'MouseExited' event fields

        #region 'ScrollWheelChanged' event fields

        /// <summary>
        /// Occurs when the user moves the mouse wheel on the mouse while the pointer is over the element. 
        /// The DeltaY property can be used to determine the distance that the user moved the wheel.
        /// </summary>
        public new event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

        /// <summary>
        /// Directs 'ScrollWheelChanged' event to his command, if any
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(WebView), default(ICommand));
        /// <summary>
        /// Set-only. The current value is available only through
        /// GetValue(ScrollWheelChangedCommandProperty), and the default is null.
        /// </summary>
        public System.Windows.Input.ICommand ScrollWheelChangedCommand { set { SetValue(ScrollWheelChangedCommandProperty, value); } }
        /// <summary>
        /// Parameter for 'ScrollWheelChanged' command
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(WebView), default(object));
        /// <summary>
        /// This is set-only and defaults to null. It is stored separately from
        /// ScrollWheelChangedCommand.
        /// </summary>
        public object ScrollWheelChangedCommandParameter { set { SetValue(ScrollWheelChangedCommandParameterProperty, value); } }
        #endregion 'ScrollWheelChanged' event fields
    }
}

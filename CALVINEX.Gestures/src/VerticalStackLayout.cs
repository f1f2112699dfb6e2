using System;
using Microsoft.Maui.Controls;
using System.Runtime.CompilerServices;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Layout and child arrangement come from the MAUI VerticalStackLayout base; this type adds the
    /// gesture events and their command and parameter pairs declared by IGestureAwareControl.
    /// </summary>
    public class VerticalStackLayout : Microsoft.Maui.Controls.VerticalStackLayout, IGestureAwareControl, Microsoft.Maui.IElement
    {
        /// <summary>
        /// Only this class can write this field, so any handler instance belongs to this layout.
        /// </summary>
        private GestureHandler gestureHandler;

        //
        // Summary:
        //     The backing store for the Down command.
        public static readonly BindableProperty DownCommandProperty;
        //
        // Summary:
        //     The backing store for the Down command parameter.
        public static readonly BindableProperty DownCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Up command.
        public static readonly BindableProperty UpCommandProperty;
        //
        // Summary:
        //     The backing store for the Up command parameter.
        public static readonly BindableProperty UpCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Tapping command.
        public static readonly BindableProperty TappingCommandProperty;
        //
        // Summary:
        //     The backing store for the Tapping command parameter.
        public static readonly BindableProperty TappingCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Tapped command.
        public static readonly BindableProperty TappedCommandProperty;
        //
        // Summary:
        //     The backing store for the Tapped command parameter.
        public static readonly BindableProperty TappedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the DoubleTapped command.
        public static readonly BindableProperty DoubleTappedCommandProperty;
        //
        // Summary:
        //     The backing store for the DoubleTapped command parameter.
        public static readonly BindableProperty DoubleTappedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the LongPressing command.
        public static readonly BindableProperty LongPressingCommandProperty;
        //
        // Summary:
        //     The backing store for the LongPressing command parameter.
        public static readonly BindableProperty LongPressingCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the LongPressed command.
        public static readonly BindableProperty LongPressedCommandProperty;
        //
        // Summary:
        //     The backing store for the LongPressed command parameter.
        public static readonly BindableProperty LongPressedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Pinching command.
        public static readonly BindableProperty PinchingCommandProperty;
        //
        // Summary:
        //     The backing store for the Pinching command parameter.
        public static readonly BindableProperty PinchingCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Pinched command.
        public static readonly BindableProperty PinchedCommandProperty;
        //
        // Summary:
        //     The backing store for the Pinched command parameter.
        public static readonly BindableProperty PinchedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Panning command.
        public static readonly BindableProperty PanningCommandProperty;
        //
        // Summary:
        //     The backing store for the Panning command parameter.
        public static readonly BindableProperty PanningCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Panned command.
        public static readonly BindableProperty PannedCommandProperty;
        //
        // Summary:
        //     The backing store for the Panned command parameter.
        public static readonly BindableProperty PannedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Swiped command.
        public static readonly BindableProperty SwipedCommandProperty;
        //
        // Summary:
        //     The backing store for the Swiped command parameter.
        public static readonly BindableProperty SwipedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Rotating command.
        public static readonly BindableProperty RotatingCommandProperty;
        //
        // Summary:
        //     The backing store for the Rotating command parameter.
        public static readonly BindableProperty RotatingCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the Rotated command.
        public static readonly BindableProperty RotatedCommandProperty;
        //
        // Summary:
        //     The backing store for the Rotated command parameter.
        public static readonly BindableProperty RotatedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the MouseEntered command.
        public static readonly BindableProperty MouseEnteredCommandProperty;
        //
        // Summary:
        //     The backing store for the MouseEntered command parameter.
        public static readonly BindableProperty MouseEnteredCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the MouseMoved command.
        public static readonly BindableProperty MouseMovedCommandProperty;
        //
        // Summary:
        //     The backing store for the MouseMoved command parameter.
        public static readonly BindableProperty MouseMovedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the MouseExited command.
        public static readonly BindableProperty MouseExitedCommandProperty;
        //
        // Summary:
        //     The backing store for the MouseExited command parameter.
        public static readonly BindableProperty MouseExitedCommandParameterProperty;
        //
        // Summary:
        //     The backing store for the ScrollWheelChanged command.
        public static readonly BindableProperty ScrollWheelChangedCommandProperty;
        //
        // Summary:
        //     The backing store for the ScrollWheelChanged command parameter.
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;

        /// <summary>
        /// NoInlining keeps each member a separate call frame, so stack traces and profilers show
        /// it by name rather than folded into its caller.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public VerticalStackLayout()
        {
            GestureHandler = gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Get-only auto-property: it can be assigned only in a constructor or initializer, so the
        /// handler it exposes cannot be swapped after construction.
        /// </summary>
        public GestureHandler GestureHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        //
        // Summary:
        //     Occurs when a mouse or stylus touch starts on this and this element does not
        //     have a capture.
        public event EventHandler<DownUpEventArgs> Down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Down += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Down -= value;
            }
        }

        //
        // Summary:
        //     Executed when a mouse or stylus touch starts on this and this element does not
        //     have a capture.
        public ICommand DownCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(DownCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Down command.
        public object DownCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(DownCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when a mouse or stylus touch ends over this and this element captured
        //     the mouse or stylus.
        public event EventHandler<DownUpEventArgs> Up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Up += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Up -= value;
            }
        }

        //
        // Summary:
        //     Executed when a mouse or stylus touch ends over this and this element captured
        //     the mouse or stylus.
        public ICommand UpCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(UpCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Up command.
        public object UpCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(UpCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when a mouse or stylus touch event starts on this and this element is
        //     the first within the VisualTree to receive the event.
        public event EventHandler<TapEventArgs> Tapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Tapping += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Tapping -= value;
            }
        }

        //
        // Summary:
        //     Executed when a mouse or stylus touch event starts on this and this element is
        //     the first within the VisualTree to receive the event.
        public ICommand TappingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(TappingCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Tapping command.
        public object TappingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(TappingCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when a mouse or stylus touch event ends over this and this element captured
        //     the mouse or stylus.
        public event EventHandler<TapEventArgs> Tapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Tapped += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Tapped -= value;
            }
        }

        //
        // Summary:
        //     Executed when a mouse or stylus touch event ends over this and this element captured
        //     the mouse or stylus.
        public ICommand TappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(TappedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Tapped command.
        public object TappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(TappedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when two mouse or stylus touches occur on this within a certain amount
        //     of time.
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.DoubleTapped += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.DoubleTapped -= value;
            }
        }

        //
        // Summary:
        //     Executed when two mouse or stylus touches occur on this within a certain amount
        //     of time.
        public ICommand DoubleTappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(DoubleTappedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the DoubleTapped command.
        public object DoubleTappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(DoubleTappedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when mouse or stylus touch is repeated on this control while the touch
        //     is still being held down. Happens after a default amount of time on this control
        //     without the touch moving or hovering.
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.LongPressing += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.LongPressing -= value;
            }
        }

        //
        // Summary:
        //     Executed when mouse or stylus touch is repeated on this control while the touch
        //     is still being held down. Happens after a default amount of time on this control
        //     without the touch moving or hovering.
        public ICommand LongPressingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(LongPressingCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the LongPressing command.
        public object LongPressingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(LongPressingCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when a mouse or stylus touch is held down on this control without the
        //     touch making any movement or hovering for a default amount of time.
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.LongPressed += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.LongPressed -= value;
            }
        }

        //
        // Summary:
        //     Executed when a mouse or stylus touch is held down on this control without the
        //     touch making any movement or hovering for a default amount of time.
        public ICommand LongPressedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(LongPressedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the LongPressed command.
        public object LongPressedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(LongPressedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when two touch pointers are moving closer together or further apart,
        //     and a device level touch input are happening on this control at the same time.
        public event EventHandler<PinchEventArgs> Pinching
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Pinching += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Pinching -= value;
            }
        }

        //
        // Summary:
        //     Executed when two touch pointers are moving closer together or further apart,
        //     and a device level touch input are happening on this control at the same time.
        public ICommand PinchingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PinchingCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Pinching command.
        public object PinchingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PinchingCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when two touch pointers have been released after performing a pinch on
        //     this control.
        public event EventHandler<PinchEventArgs> Pinched
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Pinched += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Pinched -= value;
            }
        }

        //
        // Summary:
        //     Executed when two touch pointers have been released after performing a pinch
        //     on this control.
        public ICommand PinchedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PinchedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Pinched command.
        public object PinchedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PinchedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when device level touch input are happening on this control.
        public event EventHandler<PanEventArgs> Panning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Panning += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Panning -= value;
            }
        }

        //
        // Summary:
        //     Executed when device level touch input are happening on this control.
        public ICommand PanningCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PanningCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Panning command.
        public object PanningCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PanningCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when the inertia ends on this control.
        public event EventHandler<PanEventArgs> Panned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Panned += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Panned -= value;
            }
        }

        //
        // Summary:
        //     Executed when the inertia ends on this control.
        public ICommand PannedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PannedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Panned command.
        public object PannedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(PannedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when a touch swipes (moves and then releases) on this control.
        public event EventHandler<SwipeEventArgs> Swiped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Swiped += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Swiped -= value;
            }
        }

        //
        // Summary:
        //     Executed when a touch swipes (moves and then releases) on this control.
        public ICommand SwipedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(SwipedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Swiped command.
        public object SwipedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(SwipedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when two touch pointers are moving in a clockwise or counterclockwise
        //     direction, and a device level touch input are happening on this control at the
        //     same time.
        public event EventHandler<RotateEventArgs> Rotating
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Rotating += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Rotating -= value;
            }
        }

        //
        // Summary:
        //     Executed when two touch pointers are moving in a clockwise or counterclockwise
        //     direction, and a device level touch input are happening on this control at the
        //     same time.
        public ICommand RotatingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(RotatingCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Rotating command.
        public object RotatingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(RotatingCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when two touch pointers have been released after performing a rotation 
        //     on this control.
        public event EventHandler<RotateEventArgs> Rotated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.Rotated += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.Rotated -= value;
            }
        }

        //
        // Summary:
        //     Executed when two touch pointers have been released after performing a rotation 
        //     on this control.
        public ICommand RotatedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(RotatedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the Rotated command.
        public object RotatedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(RotatedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when the mouse pointer enters this control.
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.MouseEntered += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.MouseEntered -= value;
            }
        }

        //
        // Summary:
        //     Executed when the mouse pointer enters this control.
        public ICommand MouseEnteredCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseEnteredCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the MouseEntered command.
        public object MouseEnteredCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseEnteredCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when the mouse pointer moves over this control.
        public event EventHandler<MouseEventArgs> MouseMoved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.MouseMoved += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.MouseMoved -= value;
            }
        }

        //
        // Summary:
        //     Executed when the mouse pointer moves over this control.
        public ICommand MouseMovedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseMovedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the MouseMoved command.
        public object MouseMovedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseMovedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when the mouse pointer leaves this control.
        public event EventHandler<MouseEventArgs> MouseExited
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.MouseExited += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.MouseExited -= value;
            }
        }

        //
        // Summary:
        //     Executed when the mouse pointer leaves this control.
        public ICommand MouseExitedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseExitedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the MouseExited command.
        public object MouseExitedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(MouseExitedCommandParameterProperty, value);
            }
        }

        //
        // Summary:
        //     Occurs when the mouse scroll wheel is changed.
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add
            {
                GestureHandler.ScrollWheelChanged += value;
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            remove
            {
                GestureHandler.ScrollWheelChanged -= value;
            }
        }

        //
        // Summary:
        //     Executed when the mouse scroll wheel is changed.
        public ICommand ScrollWheelChangedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(ScrollWheelChangedCommandProperty, value);
            }
        }

        //
        // Summary:
        //     The parameter of the ScrollWheelChanged command.
        public object ScrollWheelChangedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                SetValue(ScrollWheelChangedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Each static readonly BindableProperty field can be assigned only here or in its own
        /// initializer. The language runs this constructor once per type, before the first instance
        /// is created or any static member is used.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static VerticalStackLayout()
        {
            DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(VerticalStackLayout));
            UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(VerticalStackLayout));
            TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(VerticalStackLayout));
            TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(VerticalStackLayout));
            LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(VerticalStackLayout));
            PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(VerticalStackLayout));
            PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(VerticalStackLayout));
            RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(VerticalStackLayout));
            MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(VerticalStackLayout));
            ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(VerticalStackLayout));
            ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(VerticalStackLayout));
        }
    }
}

using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Drop-down control that keeps the base Picker behaviour and adds, per input kind, an event, a
    /// bindable command and a command parameter, grouped as IGestureAwareControl.
    /// </summary>
    public class Picker : Microsoft.Maui.Controls.Picker, IGestureAwareControl
    {
        /// <summary>
        /// This field is separate from the GestureHandler property; the get-only auto-property has
        /// its own backing storage, so writing one does not change the other.
        /// </summary>
        GestureHandler gestureHandler;

        /// <summary>
        /// NoInlining makes the JIT always emit a real call to this constructor rather than folding
        /// it into callers; the same attribute on every accessor below has the same effect.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Picker()
        {
        }

        /// <summary>
        /// The static readonly BindableProperty fields below can only be assigned here or in their
        /// own initializers; any later assignment will not compile.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Picker()
        {
        }

        /// <summary>
        /// Get-only auto-property: it can be set only from a constructor of this class, so it
        /// cannot be replaced after construction.
        /// </summary>
        public GestureHandler GestureHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Each input kind uses the same four members in the same order: event, command, command
        /// parameter, and the static BindableProperty objects for the latter two. Adding a new kind
        /// should follow this pattern so XAML bindings find a matching xxxCommandProperty.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        /// <summary>
        /// Only a setter is declared, so the command can be assigned from code or a binding but not
        /// read back through this property.
        /// </summary>
        public ICommand DownCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        /// <summary>
        /// The name must stay the property name plus "Property", because XAML binding resolves it
        /// by that convention.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty;

        public object DownCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty DownCommandParameterProperty;

        /// <summary>
        /// Up pairs with Down and uses the same DownUpEventArgs type.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand UpCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty UpCommandProperty;

        public object UpCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty UpCommandParameterProperty;

        /// <summary>
        /// Tapping and Tapped share TapEventArgs. By their names, the -ing event is the in-progress
        /// one and the -ed event is the finished one. The same pairing holds for
        /// LongPressing/LongPressed, Pinching/Pinched, Panning/Panned and Rotating/Rotated.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand TappingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty TappingCommandProperty;

        public object TappingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty TappingCommandParameterProperty;

        public event EventHandler<TapEventArgs> Tapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand TappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty TappedCommandProperty;

        public object TappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty TappedCommandParameterProperty;

        /// <summary>
        /// DoubleTapped uses the same TapEventArgs as single taps, so handlers that serve both can
        /// share one signature.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand DoubleTappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty DoubleTappedCommandProperty;

        public object DoubleTappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty DoubleTappedCommandParameterProperty;

        public event EventHandler<LongPressEventArgs> LongPressing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand LongPressingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty LongPressingCommandProperty;

        public object LongPressingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty LongPressingCommandParameterProperty;

        public event EventHandler<LongPressEventArgs> LongPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand LongPressedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty LongPressedCommandProperty;

        public object LongPressedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty LongPressedCommandParameterProperty;

        public event EventHandler<PinchEventArgs> Pinching
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand PinchingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PinchingCommandProperty;

        public object PinchingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PinchingCommandParameterProperty;

        public event EventHandler<PinchEventArgs> Pinched
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand PinchedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PinchedCommandProperty;

        public object PinchedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PinchedCommandParameterProperty;

        public event EventHandler<PanEventArgs> Panning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand PanningCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PanningCommandProperty;

        public object PanningCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PanningCommandParameterProperty;

        public event EventHandler<PanEventArgs> Panned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand PannedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PannedCommandProperty;

        public object PannedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty PannedCommandParameterProperty;

        /// <summary>
        /// Swiped has no in-progress counterpart; it is the only motion gesture here with a single
        /// event.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand SwipedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty SwipedCommandProperty;

        public object SwipedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty SwipedCommandParameterProperty;

        public event EventHandler<RotateEventArgs> Rotating
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand RotatingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty RotatingCommandProperty;

        public object RotatingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty RotatingCommandParameterProperty;

        public event EventHandler<RotateEventArgs> Rotated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand RotatedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty RotatedCommandProperty;

        public object RotatedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty RotatedCommandParameterProperty;

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited all use MouseEventArgs, so one handler can be
        /// attached to all three.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand MouseEnteredCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseEnteredCommandProperty;

        public object MouseEnteredCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseEnteredCommandParameterProperty;

        public event EventHandler<MouseEventArgs> MouseMoved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand MouseMovedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseMovedCommandProperty;

        public object MouseMovedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseMovedCommandParameterProperty;

        public event EventHandler<MouseEventArgs> MouseExited
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand MouseExitedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseExitedCommandProperty;

        public object MouseExitedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty MouseExitedCommandParameterProperty;

        /// <summary>
        /// Wheel input has its own ScrollWheelEventArgs type, separate from MouseEventArgs.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { }
        }

        public ICommand ScrollWheelChangedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty ScrollWheelChangedCommandProperty;

        public object ScrollWheelChangedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { }
        }

        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;
    }
}

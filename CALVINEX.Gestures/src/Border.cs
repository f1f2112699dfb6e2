/*
 * A MAUI Border that reports touch, pointer and scroll-wheel gestures both as events and as
 * bindable command slots. Each instance creates a GestureHandler bound to itself, then subscribes
 * one forwarding lambda to each handler event. A gesture raised by the handler then reappears as
 * the same-named event on this Border, with the Border as sender and the event args passed through
 * unchanged. Every gesture also has a command key and a command-parameter key, registered once in
 * the static constructor and written through set-only wrappers into the bindable property store.
 * The handler must exist before the constructor subscribes, because the subscriptions reach it
 * through the GestureHandler property.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Adds gesture events and command slots on top of the base border's layout and drawing. The
    /// base class does the rendering; this class only wires input through its handler.
    /// </summary>
    public class Border : Microsoft.Maui.Controls.Border, IGestureAwareControl
    {
        /// <summary>
        /// Runs once, before the type is first used, so every static readonly key below is assigned
        /// before any instance constructor or setter reads it. Each key is registered under the
        /// nameof its CLR wrapper, so the key name and the wrapper name always match, which XAML
        /// and bindings rely on when they look up the field named after the property.
        /// </summary>
        static Border()
        {
            // Command keys are typed ICommand and parameter keys are typed object. No default
            // value is passed, so a slot that was never set reads as null. The declaring type is
            // Border, so these keys belong to this class and its subclasses.
            DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Border));
            UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Border));
            TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Border));
            TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Border));
            // The same pattern repeats for every gesture: one ICommand key and one object
            // parameter key, in the same order as the regions further down.
            DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Border));
            LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Border));
            LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Border));
            PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Border));
            PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Border));
            PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Border));
            PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Border));
            SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Border));
            RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Border));
            RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Border));
            // The three mouse keys and the scroll-wheel key follow the identical registration, so
            // a new gesture needs a line here as well as its field pair and wrappers below.
            MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Border));
            MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Border));
            MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Border));
            ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(Border));
            ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Border));
        }

        /// <summary>
        /// One handler per Border instance, assigned only in the constructor and exposed read-only
        /// through GestureHandler.
        /// </summary>
        private GestureHandler gestureHandler;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public Border()
        {
            // Created first and given this Border. The subscriptions below go through the
            // GestureHandler property, so moving this line after them would make every
            // subscription throw a NullReferenceException.
            this.gestureHandler = new GestureHandler(this);

            // Starts with a transparent background, so the border paints no color of its own
            // behind its content until a caller sets one.
            this.BackgroundColor = Microsoft.Maui.Graphics.Colors.Transparent;
            // The border itself takes part in touch, so platform hit testing stops at it and
            // gestures reach the gesture handler.
            this.InputTransparent = false;
            // Each lambda reads the Border's event field when the handler fires, not when it
            // subscribes, so handlers attached to the Border later are still called. The ?.Invoke
            // skips the call while nobody is subscribed. The handler's sender is dropped and this
            // Border is passed instead.
            GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
            GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
            GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
            // The args object e is handed on as the same reference, so anything one subscriber
            // writes into it is visible to the next subscriber.
            GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
            GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
            GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
            GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
            // These lambdas capture this, so the handler's delegate lists hold a reference to this
            // Border for as long as the handler keeps them.
            GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
            GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
            GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
            GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
            GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
            GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
            GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
            // Mouse and scroll-wheel events use the same forwarding as touch gestures. Whether
            // they ever fire depends only on the handler raising them.
            GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
            GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
            GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
            GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Callers may subscribe to the handler's events directly. They then receive whatever
        /// sender the handler supplies rather than this Border.
        /// </summary>
        public GestureHandler GestureHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get { return this.gestureHandler; }
        }

        #region Down and Up
        /// <summary>
        /// Raised only from the forwarding lambda on GestureHandler.Down set up in the constructor.
        /// Up below is forwarded the same way, each from its own handler event.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down;
        /// <summary>
        /// Static key for the Down command slot. XAML bindings and styles target this field, not
        /// the wrapper property.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty;
        public static readonly BindableProperty DownCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper. Bindings and styles write through DownCommandProperty directly, so
        /// code added to this setter would not run for them. There is no getter, so the stored
        /// command is read back with GetValue(DownCommandProperty). Setting null stores null and
        /// clears the slot.
        /// </summary>
        public ICommand DownCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.DownCommandProperty, value);
            }
        }
        /// <summary>
        /// Stored in its own slot, independent of the command, so setting the parameter never
        /// changes the command and the reverse.
        /// </summary>
        public object DownCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.DownCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.Up with the same DownUpEventArgs type as Down, so one
        /// handler method can serve both events.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up;
        public static readonly BindableProperty UpCommandProperty;
        public static readonly BindableProperty UpCommandParameterProperty;
        /// <summary>
        /// Writes the command into the bindable store under UpCommandProperty, with the same
        /// binding behavior as DownCommand.
        /// </summary>
        public ICommand UpCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.UpCommandProperty, value);
            }
        }
        public object UpCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.UpCommandParameterProperty, value);
            }
        }
        #endregion

        #region Tap
        /// <summary>
        /// Forwarded from GestureHandler.Tapping. It shares TapEventArgs with Tapped and
        /// DoubleTapped.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping;
        public static readonly BindableProperty TappingCommandProperty;
        public static readonly BindableProperty TappingCommandParameterProperty;
        /// <summary>
        /// Set-only. The value is readable only through GetValue(TappingCommandProperty).
        /// </summary>
        public ICommand TappingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.TappingCommandProperty, value);
            }
        }
        public object TappingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.TappingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.Tapped. It is a separate subscription from Tapping, so a
        /// subscriber to one never receives the other.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped;
        public static readonly BindableProperty TappedCommandProperty;
        public static readonly BindableProperty TappedCommandParameterProperty;
        /// <summary>
        /// Stores an ICommand under TappedCommandProperty. A binding on that key replaces whatever
        /// this setter last wrote.
        /// </summary>
        public ICommand TappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.TappedCommandProperty, value);
            }
        }
        public object TappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.TappedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Double tap
        /// <summary>
        /// Forwarded from GestureHandler.DoubleTapped. It carries TapEventArgs like the single-tap
        /// events.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped;
        public static readonly BindableProperty DoubleTappedCommandProperty;
        public static readonly BindableProperty DoubleTappedCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over DoubleTappedCommandProperty.
        /// </summary>
        public ICommand DoubleTappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.DoubleTappedCommandProperty, value);
            }
        }
        public object DoubleTappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.DoubleTappedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Long press
        /// <summary>
        /// Forwarded from GestureHandler.LongPressing with LongPressEventArgs passed unchanged.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing;
        public static readonly BindableProperty LongPressingCommandProperty;
        public static readonly BindableProperty LongPressingCommandParameterProperty;
        /// <summary>
        /// Stores the command under LongPressingCommandProperty. Its parameter sits in
        /// LongPressingCommandParameterProperty.
        /// </summary>
        public ICommand LongPressingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.LongPressingCommandProperty, value);
            }
        }
        public object LongPressingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.LongPressingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.LongPressed through its own lambda in the constructor.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed;
        public static readonly BindableProperty LongPressedCommandProperty;
        public static readonly BindableProperty LongPressedCommandParameterProperty;
        /// <summary>
        /// Writes into LongPressedCommandProperty. Null is stored as given.
        /// </summary>
        public ICommand LongPressedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.LongPressedCommandProperty, value);
            }
        }
        public object LongPressedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.LongPressedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Pinch
        /// <summary>
        /// Forwarded from GestureHandler.Pinching with PinchEventArgs. Pinched below shares the
        /// args type.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching;
        public static readonly BindableProperty PinchingCommandProperty;
        public static readonly BindableProperty PinchingCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over PinchingCommandProperty.
        /// </summary>
        public ICommand PinchingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PinchingCommandProperty, value);
            }
        }
        public object PinchingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PinchingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.Pinched.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched;
        public static readonly BindableProperty PinchedCommandProperty;
        public static readonly BindableProperty PinchedCommandParameterProperty;
        /// <summary>
        /// Stores the command under PinchedCommandProperty. Bindings bypass this setter.
        /// </summary>
        public ICommand PinchedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PinchedCommandProperty, value);
            }
        }
        public object PinchedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PinchedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Pan
        /// <summary>
        /// Forwarded from GestureHandler.Panning with PanEventArgs. Panned below uses the same args
        /// type.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning;
        public static readonly BindableProperty PanningCommandProperty;
        public static readonly BindableProperty PanningCommandParameterProperty;
        /// <summary>
        /// Writes into PanningCommandProperty.
        /// </summary>
        public ICommand PanningCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PanningCommandProperty, value);
            }
        }
        public object PanningCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PanningCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.Panned.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned;
        public static readonly BindableProperty PannedCommandProperty;
        public static readonly BindableProperty PannedCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over PannedCommandProperty.
        /// </summary>
        public ICommand PannedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PannedCommandProperty, value);
            }
        }
        public object PannedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.PannedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Swipe
        /// <summary>
        /// Forwarded from GestureHandler.Swiped. It is the only swipe event; unlike most gestures
        /// here it has no paired in-progress event.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped;
        public static readonly BindableProperty SwipedCommandProperty;
        public static readonly BindableProperty SwipedCommandParameterProperty;
        /// <summary>
        /// Stores the command under SwipedCommandProperty. The parameter is kept in its own slot.
        /// </summary>
        public ICommand SwipedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.SwipedCommandProperty, value);
            }
        }
        public object SwipedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.SwipedCommandParameterProperty, value);
            }
        }
        #endregion

        #region Rotate
        /// <summary>
        /// Forwarded from GestureHandler.Rotating with RotateEventArgs. Rotated below shares the
        /// args type.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating;
        public static readonly BindableProperty RotatingCommandProperty;
        public static readonly BindableProperty RotatingCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over RotatingCommandProperty.
        /// </summary>
        public ICommand RotatingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.RotatingCommandProperty, value);
            }
        }
        public object RotatingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.RotatingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Forwarded from GestureHandler.Rotated.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated;
        public static readonly BindableProperty RotatedCommandProperty;
        public static readonly BindableProperty RotatedCommandParameterProperty;
        /// <summary>
        /// Writes into RotatedCommandProperty. Read it back with GetValue.
        /// </summary>
        public ICommand RotatedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.RotatedCommandProperty, value);
            }
        }
        public object RotatedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.RotatedCommandParameterProperty, value);
            }
        }
        #endregion

        #region MouseEnter
        /// <summary>
        /// Forwarded from GestureHandler.MouseEntered with MouseEventArgs, the type also used by
        /// MouseMoved and MouseExited.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered;
        public static readonly BindableProperty MouseEnteredCommandProperty;
        public static readonly BindableProperty MouseEnteredCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over MouseEnteredCommandProperty.
        /// </summary>
        public ICommand MouseEnteredCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseEnteredCommandProperty, value);
            }
        }
        public object MouseEnteredCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseEnteredCommandParameterProperty, value);
            }
        }
        #endregion

        #region MouseMove
        /// <summary>
        /// Forwarded from GestureHandler.MouseMoved. Each forwarded call runs every Border
        /// subscriber synchronously on the handler's calling thread.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved;
        public static readonly BindableProperty MouseMovedCommandProperty;
        public static readonly BindableProperty MouseMovedCommandParameterProperty;
        /// <summary>
        /// Stores the command under MouseMovedCommandProperty.
        /// </summary>
        public ICommand MouseMovedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseMovedCommandProperty, value);
            }
        }
        public object MouseMovedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseMovedCommandParameterProperty, value);
            }
        }
        #endregion

        #region MouseExit
        /// <summary>
        /// Forwarded from GestureHandler.MouseExited.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited;
        public static readonly BindableProperty MouseExitedCommandProperty;
        public static readonly BindableProperty MouseExitedCommandParameterProperty;
        /// <summary>
        /// Set-only wrapper over MouseExitedCommandProperty.
        /// </summary>
        public ICommand MouseExitedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseExitedCommandProperty, value);
            }
        }
        public object MouseExitedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.MouseExitedCommandParameterProperty, value);
            }
        }
        #endregion

        #region ScrollWheelChanged
        /// <summary>
        /// Forwarded from GestureHandler.ScrollWheelChanged. It is the only event here that uses
        /// ScrollWheelEventArgs.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;
        public static readonly BindableProperty ScrollWheelChangedCommandProperty;
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;
        /// <summary>
        /// Writes into ScrollWheelChangedCommandProperty. Bindings set that key directly and skip
        /// this setter.
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.ScrollWheelChangedCommandProperty, value);
            }
        }
        /// <summary>
        /// Last parameter slot. Like the other parameter wrappers it accepts any object, including
        /// null.
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set
            {
                this.SetValue(Border.ScrollWheelChangedCommandParameterProperty, value);
            }
        }
        #endregion
    }
}

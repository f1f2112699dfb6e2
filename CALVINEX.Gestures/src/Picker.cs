/*
 * Extends the MAUI Picker so that one GestureHandler, created per control in the constructor,
 * carries every touch, mouse and scroll-wheel gesture for it. Each of the 18 gestures is exposed
 * in two ways. One is a public event whose add and remove accessors forward straight to the
 * same-named event on the handler. The other is a pair of bindable properties holding an ICommand
 * and an object parameter. The static constructor registers all 36 BindableProperty objects before
 * any instance exists, and the set-only CLR properties write into them through SetValue.
 */
using System;
using System.Collections.Concurrent;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Inside namespace CALVINEX.Gestures the simple name Picker resolves to this class, not to the
    /// imported MAUI type. That is why the base type is written in full, and why typeof(Picker) in
    /// the static constructor registers every property against this subclass. Item lists, selection
    /// and rendering are not touched here and come entirely from the base control.
    /// </summary>
    public class Picker : Microsoft.Maui.Controls.Picker, IGestureAwareControl
    {
        /// <summary>
        /// This field is separate from the GestureHandler property; the get-only auto-property has
        /// its own backing storage, so the constructor sets both to one handler.
        /// </summary>
        GestureHandler gestureHandler;

        /// <summary>
        /// NoInlining stops the JIT from inlining this member into its callers. Every accessor in
        /// the class carries the same attribute, so each one keeps its own stack frame.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public Picker()
        {
            // The assignment chains right to left: one GestureHandler is built with this control
            // as its argument and stored in the field, and that same reference is then stored in
            // the property, so both point at a single object. The base constructor has already
            // finished before this line runs, so until then the property is null and any event
            // accessor below would throw NullReferenceException.
            GestureHandler = gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Runs once, before the first Picker is created or any static field of this class is read.
        /// That guarantees every BindableProperty field is non-null by the time an instance setter
        /// calls SetValue.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        static Picker()
        {
            // Each registration passes only a name, a return type and a declaring type, so the
            // default value is null and the default binding mode is one-way. nameof ties the
            // registered name to the CLR property, for example "DownCommand", which is the name
            // XAML and bindings look up.
            DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            // Parameter properties are registered with return type object, so any value including
            // null fits them, while the command properties are registered with ICommand as their
            // return type.
            DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Picker));
            UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Picker));
            TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Picker));
            TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Picker));
            DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Picker));
            // Registrations come in tense pairs that mirror the LongPressing and LongPressed
            // events below. Each tense gets its own command and parameter slot, so binding one
            // never affects the other.
            LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Picker));
            LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Picker));
            PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Picker));
            PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Picker));
            PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Picker));
            PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Picker));
            SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Picker));
            RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Picker));
            RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Picker));
            // The last four pairs cover mouse and scroll-wheel input rather than touch. They are
            // registered exactly like the touch gestures, and nothing in these registrations tells
            // pointer kinds apart.
            MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Picker));
            MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Picker));
            MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Picker));
            ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(Picker));
            ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Picker));
        }

        /// <summary>
        /// A get-only auto-property can be assigned only in a constructor, so after construction
        /// the handler cannot be replaced and all event forwarding below targets the instance
        /// created there.
        /// </summary>
        public GestureHandler GestureHandler
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            get;
        }

        /// <summary>
        /// Custom add and remove accessors give this event no delegate storage of its own: a
        /// delegate attached here is attached to GestureHandler.Down. Subscribing through the
        /// Picker and subscribing directly on GestureHandler are therefore the same thing, and a
        /// delegate added one way can be removed the other way. When and in what order subscribers
        /// run is decided by the handler.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Down += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Down -= value; }
        }

        /// <summary>
        /// The setter writes into the BindableObject value store rather than a field. With no
        /// getter, reading the command back goes through GetValue(DownCommandProperty). Every
        /// Command and CommandParameter property below follows this same pattern.
        /// </summary>
        public ICommand DownCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(DownCommandProperty, value); }
        }

        /// <summary>
        /// Assigned in the static constructor, not by an initializer. It is public and named with
        /// the Property suffix, so XAML, bindings and styles can find the DownCommand bindable
        /// property by this identifier.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty;

        /// <summary>
        /// Stored independently of DownCommand: setting the parameter neither needs nor changes a
        /// command, so the two may be set in either order.
        /// </summary>
        public object DownCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(DownCommandParameterProperty, value); }
        }

        public static readonly BindableProperty DownCommandParameterProperty;

        /// <summary>
        /// Forwarded exactly like Down. Both events use DownUpEventArgs, so one method with that
        /// signature can be attached to both.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Up += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Up -= value; }
        }

        public ICommand UpCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(UpCommandProperty, value); }
        }

        public static readonly BindableProperty UpCommandProperty;

        public object UpCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(UpCommandParameterProperty, value); }
        }

        public static readonly BindableProperty UpCommandParameterProperty;

        /// <summary>
        /// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one method can serve all
        /// three, though each still subscribes to a separate event on the handler.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Tapping += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Tapping -= value; }
        }

        public ICommand TappingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(TappingCommandProperty, value); }
        }

        public static readonly BindableProperty TappingCommandProperty;

        public object TappingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(TappingCommandParameterProperty, value); }
        }

        public static readonly BindableProperty TappingCommandParameterProperty;

        public event EventHandler<TapEventArgs> Tapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Tapped += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Tapped -= value; }
        }

        public ICommand TappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(TappedCommandProperty, value); }
        }

        public static readonly BindableProperty TappedCommandProperty;

        public object TappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(TappedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty TappedCommandParameterProperty;

        /// <summary>
        /// DoubleTapped has its own command pair, so a bound double-tap command is stored
        /// separately from the Tapped command and parameter.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.DoubleTapped += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.DoubleTapped -= value; }
        }

        public ICommand DoubleTappedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(DoubleTappedCommandProperty, value); }
        }

        public static readonly BindableProperty DoubleTappedCommandProperty;

        public object DoubleTappedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(DoubleTappedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty DoubleTappedCommandParameterProperty;

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, and as with the tap events the
        /// two tenses forward to two distinct handler events.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.LongPressing += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.LongPressing -= value; }
        }

        public ICommand LongPressingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(LongPressingCommandProperty, value); }
        }

        public static readonly BindableProperty LongPressingCommandProperty;

        public object LongPressingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(LongPressingCommandParameterProperty, value); }
        }

        public static readonly BindableProperty LongPressingCommandParameterProperty;

        public event EventHandler<LongPressEventArgs> LongPressed
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.LongPressed += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.LongPressed -= value; }
        }

        public ICommand LongPressedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(LongPressedCommandProperty, value); }
        }

        public static readonly BindableProperty LongPressedCommandProperty;

        public object LongPressedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(LongPressedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty LongPressedCommandParameterProperty;

        /// <summary>
        /// Pinching and Pinched share PinchEventArgs, just as the pan pair shares PanEventArgs and
        /// the rotate pair shares RotateEventArgs. Each pair forwards to two separate handler
        /// events.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Pinching += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Pinching -= value; }
        }

        public ICommand PinchingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PinchingCommandProperty, value); }
        }

        public static readonly BindableProperty PinchingCommandProperty;

        public object PinchingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PinchingCommandParameterProperty, value); }
        }

        public static readonly BindableProperty PinchingCommandParameterProperty;

        public event EventHandler<PinchEventArgs> Pinched
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Pinched += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Pinched -= value; }
        }

        public ICommand PinchedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PinchedCommandProperty, value); }
        }

        public static readonly BindableProperty PinchedCommandProperty;

        public object PinchedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PinchedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty PinchedCommandParameterProperty;

        /// <summary>
        /// Forwarded like the other events. A delegate attached here and one attached to Panned are
        /// independent subscriptions on the handler, even though both take PanEventArgs.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Panning += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Panning -= value; }
        }

        public ICommand PanningCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PanningCommandProperty, value); }
        }

        public static readonly BindableProperty PanningCommandProperty;

        public object PanningCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PanningCommandParameterProperty, value); }
        }

        public static readonly BindableProperty PanningCommandParameterProperty;

        public event EventHandler<PanEventArgs> Panned
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Panned += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Panned -= value; }
        }

        public ICommand PannedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PannedCommandProperty, value); }
        }

        public static readonly BindableProperty PannedCommandProperty;

        public object PannedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(PannedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty PannedCommandParameterProperty;

        /// <summary>
        /// Swiped stands alone with SwipeEventArgs and has no counterpart in the other tense,
        /// unlike the pinch, pan and rotate pairs, so it has only a single command pair.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Swiped += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Swiped -= value; }
        }

        public ICommand SwipedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(SwipedCommandProperty, value); }
        }

        public static readonly BindableProperty SwipedCommandProperty;

        public object SwipedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(SwipedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty SwipedCommandParameterProperty;

        /// <summary>
        /// Rotating and Rotated complete the third two-tense gesture pair. Forwarding, command and
        /// parameter handling match Pinching and Panning exactly.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Rotating += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Rotating -= value; }
        }

        public ICommand RotatingCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(RotatingCommandProperty, value); }
        }

        public static readonly BindableProperty RotatingCommandProperty;

        public object RotatingCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(RotatingCommandParameterProperty, value); }
        }

        public static readonly BindableProperty RotatingCommandParameterProperty;

        public event EventHandler<RotateEventArgs> Rotated
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.Rotated += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.Rotated -= value; }
        }

        public ICommand RotatedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(RotatedCommandProperty, value); }
        }

        public static readonly BindableProperty RotatedCommandProperty;

        public object RotatedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(RotatedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty RotatedCommandParameterProperty;

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited share MouseEventArgs, so one method with that
        /// signature can be attached to all three.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.MouseEntered += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.MouseEntered -= value; }
        }

        public ICommand MouseEnteredCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseEnteredCommandProperty, value); }
        }

        public static readonly BindableProperty MouseEnteredCommandProperty;

        public object MouseEnteredCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseEnteredCommandParameterProperty, value); }
        }

        public static readonly BindableProperty MouseEnteredCommandParameterProperty;

        public event EventHandler<MouseEventArgs> MouseMoved
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.MouseMoved += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.MouseMoved -= value; }
        }

        public ICommand MouseMovedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseMovedCommandProperty, value); }
        }

        public static readonly BindableProperty MouseMovedCommandProperty;

        public object MouseMovedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseMovedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty MouseMovedCommandParameterProperty;

        /// <summary>
        /// MouseExited is the third mouse event. Like the others it holds no state in this class,
        /// and removing a delegate here simply removes it from the handler's MouseExited.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.MouseExited += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.MouseExited -= value; }
        }

        public ICommand MouseExitedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseExitedCommandProperty, value); }
        }

        public static readonly BindableProperty MouseExitedCommandProperty;

        public object MouseExitedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(MouseExitedCommandParameterProperty, value); }
        }

        public static readonly BindableProperty MouseExitedCommandParameterProperty;

        /// <summary>
        /// Last of the 18 forwarding events. Like the rest, its add and remove accessors read the
        /// GestureHandler property on every call rather than the field, though both hold the same
        /// reference after construction.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            add { GestureHandler.ScrollWheelChanged += value; }
            [MethodImpl(MethodImplOptions.NoInlining)]
            remove { GestureHandler.ScrollWheelChanged -= value; }
        }

        /// <summary>
        /// Uses the same set-only pattern as the other commands. The stored value lives under
        /// ScrollWheelChangedCommandProperty and is independent of the ScrollWheelChanged event
        /// subscriptions above.
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(ScrollWheelChangedCommandProperty, value); }
        }

        public static readonly BindableProperty ScrollWheelChangedCommandProperty;

        public object ScrollWheelChangedCommandParameter
        {
            [MethodImpl(MethodImplOptions.NoInlining)]
            set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Last of the 36 registered properties. Adding another gesture means adding its event, two
        /// CLR setters, two static fields and two Create calls in the static constructor, because a
        /// field left unassigned there stays null when its setter passes it to SetValue.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;
    }
}

/*
 * Extends the MAUI ListView so gesture input can be consumed either as .NET events or as bindable
 * ICommand properties, for eighteen gestures: down and up, taps, long presses, pinch, pan, swipe,
 * rotate, mouse and scroll wheel. None of the events stores its own delegates. Every add and
 * remove accessor forwards to the matching event on the gestureHandler field, so that one object
 * is the shared state behind the whole class and must exist before the first subscription. Each
 * gesture also has a command property and a command-parameter property, registered with static
 * change callbacks on the GestureHandler type, so values set from XAML or a binding reach that
 * type's logic. A separate hash set collects cells for disposal and is handed out by reference.
 */
using System.Collections.Generic;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    public partial class ListView : Microsoft.Maui.Controls.ListView, IGestureAwareControl
    {
        /// <summary>
        /// Every event accessor below targets this field. None of them checks it, so it must hold
        /// an instance before the first add or remove, or that call throws NullReferenceException.
        /// Handlers added earlier stay on whatever instance the field held when they were added.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Returns the field itself, so outside code reaches the same object the events forward to.
        /// It reads null for as long as the field does.
        /// </summary>
        public GestureHandler GestureHandler => this.gestureHandler;

        #region Constructors

        /// <summary>
        /// The base ListView constructor finishes before Init runs, so Init works on a fully built
        /// base list.
        /// </summary>
        public ListView()
            : base()
        {
            Init();
        }

        /// <summary>
        /// Passes the caching strategy unchanged to MAUI's ListView constructor, where that choice
        /// is made. It then runs the same Init as the parameterless constructor, so both ways of
        /// building the list get the same setup.
        /// </summary>
        public ListView(ListViewCachingStrategy cachingStrategy)
            : base(cachingStrategy)
        {
            Init();
        }

        #endregion

        #region Down Up (Press)

        #region Down

        #region Events

        /// <summary>
        /// Has no storage of its own. The add accessor appends the caller's delegate to
        /// gestureHandler.Down and the remove accessor takes it off there, so keeping the
        /// invocation list and raising the event are both the handler object's job. Down shares
        /// DownUpEventArgs with Up, so one method can be added to both.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Down
        {
            add => this.gestureHandler.Down += value;
            remove => this.gestureHandler.Down -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// No default value is given, so the value starts as null. MAUI invokes the static
        /// OnPropertyChanged_Command with this list, the old command and the new one each time the
        /// stored value changes.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.Create
            (
                nameof(DownCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        /// <summary>
        /// Write-only: with no getter, code that needs the current command calls
        /// GetValue(DownCommandProperty). Setting it from code, XAML or a binding all go through
        /// SetValue, so the callback fires the same way. Setting command A and then A again fires
        /// it once, because MAUI skips the callback when the new value equals the old.
        /// </summary>
        public ICommand DownCommand
        {
            set => SetValue(DownCommandProperty, value);
        }


        /// <summary>
        /// Passes null as the default explicitly and uses its own callback,
        /// OnPropertyChanged_CommandParameter, so a parameter change is reported apart from the
        /// command. The two properties can be set in either order, and each change raises its own
        /// callback.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create
            (
                nameof(DownCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        /// <summary>
        /// Also write-only; read it back with GetValue(DownCommandParameterProperty). Because the
        /// type is object, any value, including null, is accepted without conversion.
        /// </summary>
        public object DownCommandParameter
        {
            set => SetValue(DownCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region Up

        #region Events

        /// <summary>
        /// Forwards to gestureHandler.Up just as Down forwards to gestureHandler.Down. Removing a
        /// delegate from Up never touches one added through Down, since the two accessors target
        /// different events on the handler.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Up
        {
            add => this.gestureHandler.Up += value;
            remove => this.gestureHandler.Up -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// In a static field initializer there is no instance, so the name GestureHandler resolves
        /// to the type rather than to the instance property of the same name. That is why the
        /// static callback can be named this way here.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = BindableProperty.Create
            (
                nameof(UpCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        /// <summary>
        /// Setting null after a command was stored counts as a change: the old value is non-null
        /// and the new one is null, so OnPropertyChanged_Command still runs.
        /// </summary>
        public ICommand UpCommand
        {
            set => SetValue(UpCommandProperty, value);
        }


        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create
            (
                nameof(UpCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        /// <summary>
        /// If this parameter is never set, GetValue(UpCommandParameterProperty) returns the null
        /// default passed at registration.
        /// </summary>
        public object UpCommandParameter
        {
            set => SetValue(UpCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Tap

        #region Tapping

        #region Events

        /// <summary>
        /// Tapping, Tapped and DoubleTapped all carry TapEventArgs, so one method with that
        /// signature can be subscribed to all three.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapping
        {
            add => this.gestureHandler.Tapping += value;
            remove => this.gestureHandler.Tapping -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// The owner type typeof(ListView) resolves to this enclosing CALVINEX.Gestures class, not
        /// the MAUI base class, because the simple name finds the containing type first. The
        /// property therefore belongs to this subclass only.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create
            (
                nameof(TappingCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand TappingCommand
        {
            set => SetValue(TappingCommandProperty, value);
        }


        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create
            (
                nameof(TappingCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object TappingCommandParameter
        {
            set => SetValue(TappingCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region Tapped

        #region Events

        /// <summary>
        /// Subscribing here does not subscribe to Tapping; each accessor reaches only its own event
        /// on the handler object.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapped
        {
            add => this.gestureHandler.Tapped += value;
            remove => this.gestureHandler.Tapped -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create
            (
                nameof(TappedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand TappedCommand
        {
            set => SetValue(TappedCommandProperty, value);
        }


        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create
            (
                nameof(TappedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        /// <summary>
        /// The parameter is stored even when TappedCommand is null, and it keeps that value until
        /// it is set again.
        /// </summary>
        public object TappedCommandParameter
        {
            set => SetValue(TappedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Double Tap

        #region DoubleTapped

        #region Events

        /// <summary>
        /// DoubleTapped is the only event in the double-tap group; there is no in-progress
        /// counterpart here.
        /// </summary>
        public event System.EventHandler<TapEventArgs> DoubleTapped
        {
            add => this.gestureHandler.DoubleTapped += value;
            remove => this.gestureHandler.DoubleTapped -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// XAML finds a bindable property through the static field named after the property plus
        /// "Property". Renaming DoubleTappedCommand without also renaming this field and its nameof
        /// argument breaks XAML use.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create
            (
                nameof(DoubleTappedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand DoubleTappedCommand
        {
            set => SetValue(DoubleTappedCommandProperty, value);
        }


        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create
            (
                nameof(DoubleTappedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object DoubleTappedCommandParameter
        {
            set => SetValue(DoubleTappedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Long Press

        #region LongPressing

        #region Events

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, so a single method can watch
        /// both.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressing
        {
            add => this.gestureHandler.LongPressing += value;
            remove => this.gestureHandler.LongPressing -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create
            (
                nameof(LongPressingCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand LongPressingCommand
        {
            set => SetValue(LongPressingCommandProperty, value);
        }


        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create
            (
                nameof(LongPressingCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object LongPressingCommandParameter
        {
            set => SetValue(LongPressingCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region LongPressed

        #region Events

        /// <summary>
        /// Forwards only to gestureHandler.LongPressed. A handler added to LongPressing does not
        /// appear here.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressed
        {
            add => this.gestureHandler.LongPressed += value;
            remove => this.gestureHandler.LongPressed -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create
            (
                nameof(LongPressedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand LongPressedCommand
        {
            set => SetValue(LongPressedCommandProperty, value);
        }


        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create
            (
                nameof(LongPressedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object LongPressedCommandParameter
        {
            set => SetValue(LongPressedCommandParameterProperty, value);
        }

        #endregion

        #endregion

        #endregion

        #region Pinch

        #region Pinching

        #region Events

        /// <summary>
        /// Pinching and Pinched both carry PinchEventArgs.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinching
        {
            add => this.gestureHandler.Pinching += value;
            remove => this.gestureHandler.Pinching -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create
            (
                nameof(PinchingCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand PinchingCommand
        {
            set => SetValue(PinchingCommandProperty, value);
        }


        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create
            (
                nameof(PinchingCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object PinchingCommandParameter
        {
            set => SetValue(PinchingCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region Pinched

        #region Events

        /// <summary>
        /// Like every event in this class, the delegate lives on the handler object, so this list
        /// holds no reference to it.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinched
        {
            add => this.gestureHandler.Pinched += value;
            remove => this.gestureHandler.Pinched -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create
            (
                nameof(PinchedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand PinchedCommand
        {
            set => SetValue(PinchedCommandProperty, value);
        }


        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create
            (
                nameof(PinchedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object PinchedCommandParameter
        {
            set => SetValue(PinchedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Pan

        #region Panning

        #region Events

        /// <summary>
        /// Panning and Panned share PanEventArgs, so one method signature serves both.
        /// </summary>
        public event System.EventHandler<PanEventArgs> Panning
        {
            add => this.gestureHandler.Panning += value;
            remove => this.gestureHandler.Panning -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create
            (
                nameof(PanningCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand PanningCommand
        {
            set => SetValue(PanningCommandProperty, value);
        }


        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create
            (
                nameof(PanningCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object PanningCommandParameter
        {
            set => SetValue(PanningCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region Panned

        #region Events

        public event System.EventHandler<PanEventArgs> Panned
        {
            add => this.gestureHandler.Panned += value;
            remove => this.gestureHandler.Panned -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Uses the same command callback as every other gesture. What the callback receives is
        /// this list plus old and new values; the gesture is not passed to it.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create
            (
                nameof(PannedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand PannedCommand
        {
            set => SetValue(PannedCommandProperty, value);
        }


        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create
            (
                nameof(PannedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object PannedCommandParameter
        {
            set => SetValue(PannedCommandParameterProperty, value);
        }
        

        #endregion

        #endregion

        #endregion

        #region Swipe

        #region Swiped

        #region Events

        /// <summary>
        /// Swiped is the only swipe event; unlike pinch, pan and rotate, there is no in-progress
        /// counterpart.
        /// </summary>
        public event System.EventHandler<SwipeEventArgs> Swiped
        {
            add => this.gestureHandler.Swiped += value;
            remove => this.gestureHandler.Swiped -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create
            (
                nameof(SwipedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand SwipedCommand
        {
            set => SetValue(SwipedCommandProperty, value);
        }


        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create
            (
                nameof(SwipedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object SwipedCommandParameter
        {
            set => SetValue(SwipedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Rotate

        #region Rotating

        #region Events

        /// <summary>
        /// Rotating and Rotated both use RotateEventArgs.
        /// </summary>
        public event System.EventHandler<RotateEventArgs> Rotating
        {
            add => this.gestureHandler.Rotating += value;
            remove => this.gestureHandler.Rotating -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create
            (
                nameof(RotatingCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand RotatingCommand
        {
            set => SetValue(RotatingCommandProperty, value);
        }


        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create
            (
                nameof(RotatingCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object RotatingCommandParameter
        {
            set => SetValue(RotatingCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region Rotated

        #region Events

        public event System.EventHandler<RotateEventArgs> Rotated
        {
            add => this.gestureHandler.Rotated += value;
            remove => this.gestureHandler.Rotated -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create
            (
                nameof(RotatedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand RotatedCommand
        {
            set => SetValue(RotatedCommandProperty, value);
        }


        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create
            (
                nameof(RotatedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object RotatedCommandParameter
        {
            set => SetValue(RotatedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Mouse

        #region MouseEntered

        #region Events

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited share MouseEventArgs, so one method can be
        /// added to all three.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseEntered
        {
            add => this.gestureHandler.MouseEntered += value;
            remove => this.gestureHandler.MouseEntered -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create
            (
                nameof(MouseEnteredCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand MouseEnteredCommand
        {
            set => SetValue(MouseEnteredCommandProperty, value);
        }


        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create
            (
                nameof(MouseEnteredCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object MouseEnteredCommandParameter
        {
            set => SetValue(MouseEnteredCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region MouseMoved

        #region Events

        /// <summary>
        /// Forwards to gestureHandler.MouseMoved. Adding the same delegate twice adds it twice to
        /// the handler's event.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseMoved
        {
            add => this.gestureHandler.MouseMoved += value;
            remove => this.gestureHandler.MouseMoved -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create
            (
                nameof(MouseMovedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand MouseMovedCommand
        {
            set => SetValue(MouseMovedCommandProperty, value);
        }


        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create
            (
                nameof(MouseMovedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object MouseMovedCommandParameter
        {
            set => SetValue(MouseMovedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region MouseExited

        #region Events

        /// <summary>
        /// Removing a delegate here affects only gestureHandler.MouseExited; the other mouse events
        /// keep theirs.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseExited
        {
            add => this.gestureHandler.MouseExited += value;
            remove => this.gestureHandler.MouseExited -= value;
        }

        #endregion

        #region Commands

        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create
            (
                nameof(MouseExitedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand MouseExitedCommand
        {
            set => SetValue(MouseExitedCommandProperty, value);
        }


        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create
            (
                nameof(MouseExitedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object MouseExitedCommandParameter
        {
            set => SetValue(MouseExitedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #region ScrollWheelChanged

        #region Events

        /// <summary>
        /// Has its own argument type, ScrollWheelEventArgs, separate from the MouseEventArgs of the
        /// other mouse events.
        /// </summary>
        public event System.EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add => this.gestureHandler.ScrollWheelChanged += value;
            remove => this.gestureHandler.ScrollWheelChanged -= value;
        }

        #endregion

        #region Commands

        /// <summary>
        /// Registered like every other command property, so ScrollWheelChangedCommand is also
        /// write-only and read back through GetValue.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create
            (
                nameof(ScrollWheelChangedCommand),
                typeof(ICommand),
                typeof(ListView),
                propertyChanged: GestureHandler.OnPropertyChanged_Command
            );

        public ICommand ScrollWheelChangedCommand
        {
            set => SetValue(ScrollWheelChangedCommandProperty, value);
        }


        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create
            (
                nameof(ScrollWheelChangedCommandParameter),
                typeof(object),
                typeof(ListView),
                null,
                propertyChanged: GestureHandler.OnPropertyChanged_CommandParameter
            );

        public object ScrollWheelChangedCommandParameter
        {
            set => SetValue(ScrollWheelChangedCommandParameterProperty, value);
        }


        #endregion

        #endregion

        #endregion

        #region Cell Dispose

        /// <summary>
        /// Field initializers run before the base constructor, so this set exists even while the
        /// base ListView is still being built. Being readonly, the field always refers to this one
        /// set. Membership uses Cell's Equals and GetHashCode.
        /// </summary>
        private readonly HashSet<Cell> cs = new();

        /// <summary>
        /// Returns the set itself, not a copy, so callers add, remove and clear on the shared
        /// instance. Adding the same cell three times leaves Count at 1, and the second and third
        /// Add calls return false.
        /// </summary>
        public HashSet<Cell> CellsToDispose => cs;

        #endregion   
    }
}

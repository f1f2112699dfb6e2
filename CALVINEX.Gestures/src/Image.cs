/*
 * Extends the MAUI Image with touch, mouse and scroll-wheel gestures by owning a GestureHandler
 * built around this control and re-raising each of its events from the Image. Each gesture can be
 * handled two ways: by subscribing to the event of the same name, or by binding a command property
 * and its parameter property in XAML. The constructor must run first, since it creates the handler
 * and connects all eighteen event relays. The command and parameter values live in the
 * bindable-property store and are changed through SetValue or bindings.
 */
#nullable disable
#pragma warning disable CS8625
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
    public partial class Image : Microsoft.Maui.Controls.Image, IGestureAwareControl
    {
        /// <summary>
        /// Creates the gesture handler and connects one relay per handler event, so every gesture
        /// the handler reports is raised again by this Image. Because the relays are attached in
        /// the constructor, subscribers added to the Image at any later time receive events.
        /// </summary>
        public Image()
        {
            // Must come before the subscriptions below. The GestureHandler property just returns
            // this field, so while it is null the first += would throw a NullReferenceException.
            gestureHandler = new GestureHandler(this);
            // Each relay drops the handler's sender and passes this instead, so subscribers
            // receive the Image as sender while the event-args object is passed on unchanged. The
            // ?. makes an event with no subscribers a no-op rather than a null dereference.
            GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
            GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
            // Tapping, Tapped and DoubleTapped are relayed as three separate events, each from its
            // own handler event, so a subscriber gets only the kind it asked for.
            GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
            GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
            GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
            GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
            GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
            // Pinch, pan and rotate each have an in-progress event and a finished event, and each
            // one is relayed on its own. Swiped has only a single event.
            GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
            GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
            GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
            GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
            GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
            GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
            GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
            // The mouse relays and the scroll-wheel relay below follow the same pattern: the
            // handler's sender is replaced with this.
            GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
            GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
            GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
            // The last relay. The handler's events and the Image's events match one-to-one,
            // eighteen of each.
            GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
        }

        /// <summary>
        /// Backing field for GestureHandler, assigned in the constructor.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Read-only access to the handler created in the constructor. The field is assigned only
        /// there, so after construction this property always returns that same instance.
        /// </summary>
        public GestureHandler GestureHandler
        {
            get { return gestureHandler; }
        }

        #region Events

        /// <summary>
        /// Down and Up share DownUpEventArgs. They are raised only through the constructor's relay
        /// when the handler raises its own Down and Up.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down;

        public event EventHandler<DownUpEventArgs> Up;

        /// <summary>
        /// Raised with the Image as sender when the handler raises Tapping, and paired with Tapped
        /// below, which uses the same TapEventArgs type.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping;

        public event EventHandler<TapEventArgs> Tapped;

        /// <summary>
        /// Has its own relay, independent of the Tapped relay above.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped;

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, and each is forwarded from the
        /// handler event of the same name.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing;

        public event EventHandler<LongPressEventArgs> LongPressed;

        /// <summary>
        /// Pinching and Pinched share PinchEventArgs, so one handler method can be attached to
        /// both.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching;

        public event EventHandler<PinchEventArgs> Pinched;

        /// <summary>
        /// Panning and Panned share PanEventArgs and come from separate handler events.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning;

        public event EventHandler<PanEventArgs> Panned;

        /// <summary>
        /// Swiped is the one gesture here with no "-ing" event, only a single completed event.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped;

        /// <summary>
        /// Rotating and Rotated share RotateEventArgs and are relayed the same way as the pinch and
        /// pan pairs.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating;

        public event EventHandler<RotateEventArgs> Rotated;

        /// <summary>
        /// The three pointer events share MouseEventArgs, so a single method can tell them apart
        /// only by which event it was attached to.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered;

        public event EventHandler<MouseEventArgs> MouseMoved;

        public event EventHandler<MouseEventArgs> MouseExited;

        /// <summary>
        /// Raised with ScrollWheelEventArgs whenever the handler raises ScrollWheelChanged.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

        #endregion Events

        #region Commands

        /// <summary>
        /// Registers the command as an ICommand with a null default and OneWay binding, so a
        /// view-model command flows into the control but is never written back. There is no
        /// validation callback; the last argument is the change callback that runs when the value
        /// changes.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty =
            BindableProperty.Create(nameof(DownCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                DownCommandPropertyChanged);

        /// <summary>
        /// Setter only: code and XAML can assign or bind the command, but reading it back requires
        /// GetValue(DownCommandProperty). Assigning the value already stored does not raise the
        /// change callback.
        /// </summary>
        public ICommand DownCommand
        {
            set
            {
                SetValue(DownCommandProperty, value);
            }
        }

        /// <summary>
        /// Created with only name, type and owner, so the parameter defaults to null, uses the
        /// default binding mode and has no change callback. A new parameter value is just stored.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty =
            BindableProperty.Create(nameof(DownCommandParameter),
                typeof(object),
                typeof(Image));

        /// <summary>
        /// Setter only, like the command. The stored value can be read with
        /// GetValue(DownCommandParameterProperty).
        /// </summary>
        public object DownCommandParameter
        {
            set
            {
                SetValue(DownCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Same shape as DownCommandProperty: an ICommand with a null default, OneWay binding, and
        /// its own change callback.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty =
            BindableProperty.Create(nameof(UpCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                UpCommandPropertyChanged);

        /// <summary>
        /// Setter only. If no command is bound, the value stays at the null default.
        /// </summary>
        public ICommand UpCommand
        {
            set
            {
                SetValue(UpCommandProperty, value);
            }
        }

        /// <summary>
        /// Plain object property with no change callback and a null default, matching the Down
        /// parameter.
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty =
            BindableProperty.Create(nameof(UpCommandParameter),
                typeof(object),
                typeof(Image));

        public object UpCommandParameter
        {
            set
            {
                SetValue(UpCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Each gesture below repeats one pattern: an ICommand property with a null default, OneWay
        /// binding and its own change callback, followed by an object parameter property with none
        /// of those extras.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty =
            BindableProperty.Create(nameof(TappingCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                TappingCommandPropertyChanged);

        public ICommand TappingCommand
        {
            set
            {
                SetValue(TappingCommandProperty, value);
            }
        }

        public static readonly BindableProperty TappingCommandParameterProperty =
            BindableProperty.Create(nameof(TappingCommandParameter),
                typeof(object),
                typeof(Image));

        public object TappingCommandParameter
        {
            set
            {
                SetValue(TappingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Tapped gets a command distinct from Tapping, so binding one does not affect the other.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty =
            BindableProperty.Create(nameof(TappedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                TappedCommandPropertyChanged);

        public ICommand TappedCommand
        {
            set
            {
                SetValue(TappedCommandProperty, value);
            }
        }

        public static readonly BindableProperty TappedCommandParameterProperty =
            BindableProperty.Create(nameof(TappedCommandParameter),
                typeof(object),
                typeof(Image));

        public object TappedCommandParameter
        {
            set
            {
                SetValue(TappedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// DoubleTapped has its own command and parameter, separate from the single-tap pair.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty =
            BindableProperty.Create(nameof(DoubleTappedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                DoubleTappedCommandPropertyChanged);

        public ICommand DoubleTappedCommand
        {
            set
            {
                SetValue(DoubleTappedCommandProperty, value);
            }
        }

        public static readonly BindableProperty DoubleTappedCommandParameterProperty =
            BindableProperty.Create(nameof(DoubleTappedCommandParameter),
                typeof(object),
                typeof(Image));

        public object DoubleTappedCommandParameter
        {
            set
            {
                SetValue(DoubleTappedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// The long-press pair follows the same pattern. LongPressing and LongPressed each have
        /// their own command and parameter.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty =
            BindableProperty.Create(nameof(LongPressingCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                LongPressingCommandPropertyChanged);

        public ICommand LongPressingCommand
        {
            set
            {
                SetValue(LongPressingCommandProperty, value);
            }
        }

        public static readonly BindableProperty LongPressingCommandParameterProperty =
            BindableProperty.Create(nameof(LongPressingCommandParameter),
                typeof(object),
                typeof(Image));

        public object LongPressingCommandParameter
        {
            set
            {
                SetValue(LongPressingCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Change callback is LongPressedCommandPropertyChanged, distinct from the one for
        /// LongPressing.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty =
            BindableProperty.Create(nameof(LongPressedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                LongPressedCommandPropertyChanged);

        public ICommand LongPressedCommand
        {
            set
            {
                SetValue(LongPressedCommandProperty, value);
            }
        }

        public static readonly BindableProperty LongPressedCommandParameterProperty =
            BindableProperty.Create(nameof(LongPressedCommandParameter),
                typeof(object),
                typeof(Image));

        public object LongPressedCommandParameter
        {
            set
            {
                SetValue(LongPressedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Pinching and Pinched each get a command and a parameter, the same as the other paired
        /// gestures.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty =
            BindableProperty.Create(nameof(PinchingCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                PinchingCommandPropertyChanged);

        public ICommand PinchingCommand
        {
            set
            {
                SetValue(PinchingCommandProperty, value);
            }
        }

        public static readonly BindableProperty PinchingCommandParameterProperty =
            BindableProperty.Create(nameof(PinchingCommandParameter),
                typeof(object),
                typeof(Image));

        public object PinchingCommandParameter
        {
            set
            {
                SetValue(PinchingCommandParameterProperty, value);
            }
        }

        public static readonly BindableProperty PinchedCommandProperty =
            BindableProperty.Create(nameof(PinchedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                PinchedCommandPropertyChanged);

        public ICommand PinchedCommand
        {
            set
            {
                SetValue(PinchedCommandProperty, value);
            }
        }

        public static readonly BindableProperty PinchedCommandParameterProperty =
            BindableProperty.Create(nameof(PinchedCommandParameter),
                typeof(object),
                typeof(Image));

        public object PinchedCommandParameter
        {
            set
            {
                SetValue(PinchedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Panning command: the ICommand is registered with OneWay binding and a null default, like
        /// every other command in this region.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty =
            BindableProperty.Create(nameof(PanningCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                PanningCommandPropertyChanged);

        public ICommand PanningCommand
        {
            set
            {
                SetValue(PanningCommandProperty, value);
            }
        }

        public static readonly BindableProperty PanningCommandParameterProperty =
            BindableProperty.Create(nameof(PanningCommandParameter),
                typeof(object),
                typeof(Image));

        public object PanningCommandParameter
        {
            set
            {
                SetValue(PanningCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Panned is paired with Panning above, each with its own property-changed callback.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty =
            BindableProperty.Create(nameof(PannedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                PannedCommandPropertyChanged);

        public ICommand PannedCommand
        {
            set
            {
                SetValue(PannedCommandProperty, value);
            }
        }

        public static readonly BindableProperty PannedCommandParameterProperty =
            BindableProperty.Create(nameof(PannedCommandParameter),
                typeof(object),
                typeof(Image));

        public object PannedCommandParameter
        {
            set
            {
                SetValue(PannedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// The single swipe event has one command property and one parameter property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty =
            BindableProperty.Create(nameof(SwipedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                SwipedCommandPropertyChanged);

        public ICommand SwipedCommand
        {
            set
            {
                SetValue(SwipedCommandProperty, value);
            }
        }

        public static readonly BindableProperty SwipedCommandParameterProperty =
            BindableProperty.Create(nameof(SwipedCommandParameter),
                typeof(object),
                typeof(Image));

        public object SwipedCommandParameter
        {
            set
            {
                SetValue(SwipedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// Rotating and Rotated follow the same pair layout as pinch and pan.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty =
            BindableProperty.Create(nameof(RotatingCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                RotatingCommandPropertyChanged);

        public ICommand RotatingCommand
        {
            set
            {
                SetValue(RotatingCommandProperty, value);
            }
        }

        public static readonly BindableProperty RotatingCommandParameterProperty =
            BindableProperty.Create(nameof(RotatingCommandParameter),
                typeof(object),
                typeof(Image));

        public object RotatingCommandParameter
        {
            set
            {
                SetValue(RotatingCommandParameterProperty, value);
            }
        }

        public static readonly BindableProperty RotatedCommandProperty =
            BindableProperty.Create(nameof(RotatedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                RotatedCommandPropertyChanged);

        public ICommand RotatedCommand
        {
            set
            {
                SetValue(RotatedCommandProperty, value);
            }
        }

        public static readonly BindableProperty RotatedCommandParameterProperty =
            BindableProperty.Create(nameof(RotatedCommandParameter),
                typeof(object),
                typeof(Image));

        public object RotatedCommandParameter
        {
            set
            {
                SetValue(RotatedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// The three mouse commands and the scroll-wheel command at the end complete the set, one
        /// command per event declared above, eighteen in total.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty =
            BindableProperty.Create(nameof(MouseEnteredCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                MouseEnteredCommandPropertyChanged);

        public ICommand MouseEnteredCommand
        {
            set
            {
                SetValue(MouseEnteredCommandProperty, value);
            }
        }

        public static readonly BindableProperty MouseEnteredCommandParameterProperty =
            BindableProperty.Create(nameof(MouseEnteredCommandParameter),
                typeof(object),
                typeof(Image));

        public object MouseEnteredCommandParameter
        {
            set
            {
                SetValue(MouseEnteredCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// MouseMoved gets its own command property, separate from MouseEntered and MouseExited.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandProperty =
            BindableProperty.Create(nameof(MouseMovedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                MouseMovedCommandPropertyChanged);

        public ICommand MouseMovedCommand
        {
            set
            {
                SetValue(MouseMovedCommandProperty, value);
            }
        }

        public static readonly BindableProperty MouseMovedCommandParameterProperty =
            BindableProperty.Create(nameof(MouseMovedCommandParameter),
                typeof(object),
                typeof(Image));

        public object MouseMovedCommandParameter
        {
            set
            {
                SetValue(MouseMovedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// MouseExited command, registered with the same null default and OneWay binding as the
        /// others.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandProperty =
            BindableProperty.Create(nameof(MouseExitedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                MouseExitedCommandPropertyChanged);

        public ICommand MouseExitedCommand
        {
            set
            {
                SetValue(MouseExitedCommandProperty, value);
            }
        }

        public static readonly BindableProperty MouseExitedCommandParameterProperty =
            BindableProperty.Create(nameof(MouseExitedCommandParameter),
                typeof(object),
                typeof(Image));

        public object MouseExitedCommandParameter
        {
            set
            {
                SetValue(MouseExitedCommandParameterProperty, value);
            }
        }

        /// <summary>
        /// The last command registration. Its change callback is
        /// ScrollWheelChangedCommandPropertyChanged.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty =
            BindableProperty.Create(nameof(ScrollWheelChangedCommand),
                typeof(ICommand),
                typeof(Image),
                null,
                BindingMode.OneWay,
                null,
                ScrollWheelChangedCommandPropertyChanged);

        public ICommand ScrollWheelChangedCommand
        {
            set
            {
                SetValue(ScrollWheelChangedCommandProperty, value);
            }
        }

        /// <summary>
        /// The last parameter property: no default value other than null, and no change callback,
        /// like every other parameter in this region.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty =
            BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter),
                typeof(object),
                typeof(Image));

        /// <summary>
        /// Setter only. The value is read back with
        /// GetValue(ScrollWheelChangedCommandParameterProperty).
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            set
            {
                SetValue(ScrollWheelChangedCommandParameterProperty, value);
            }
        }

        #endregion Commands
    }
}

/*
 * Extends the MAUI slider so it raises touch, mouse and scroll-wheel gesture events and runs bound
 * commands for them, forwarding every gesture event, command and command parameter to a single
 * GestureHandler built for this control. Each gesture has a bindable command property, built with
 * a two-way default binding mode and a lambda that calls the matching Register method, and a
 * bindable parameter property whose lambda casts the bindable object to Slider and assigns the
 * set-only parameter property. Every member reaches the handler through the GestureHandler getter,
 * which creates it on first use. Subscriptions, commands and parameters therefore all end up
 * stored on that one handler instance.
 */
using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

// ReSharper disable ExplicitCallerInfoArgument

namespace CALVINEX.Gestures
{
    /// <summary>
    /// A slider for the Gestures plugin.
    /// </summary>
    public class Slider : Microsoft.Maui.Controls.Slider, IGestureAwareControl
    {
        /// <summary>
        /// The Gesture Handler.
        /// </summary>
        private GestureHandler gestureHandler;

        /// <summary>
        /// Gets the gesture handler.
        /// </summary>
        /// <value>The gesture handler.</value>
        public GestureHandler GestureHandler => this.gestureHandler ??= new GestureHandler(this);

        #region Down

        /// <summary>
        /// The down command property.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = Gestures.AsPropertyCreator(nameof(DownCommand))
                                                                              .DefaultBindingMode(BindingMode.TwoWay)
                                                                              .CreateProperty(typeof(Gestures),
                                                                                              typeof(Slider),
                                                                                              null, b => b.RegisterDownCommand());

        /// <summary>
        /// Occurs when down.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            // The GestureHandler getter runs ??= on the private field, so the first member of this
            // class to read it creates the handler, and adding the first Down subscriber can be
            // that first read. Later reads return the stored instance. The delegate is kept by the
            // handler's Down event, not by Slider, so the slider holds no subscriber list of its
            // own. Subscribers receive DownUpEventArgs, which Up also uses, so one method can be
            // attached to both.
            add => this.GestureHandler.Down += value;
            // Removal is handed straight to the handler's Down event. Because it reads the
            // GestureHandler getter, it also creates the handler if nothing has read it yet.
            // Subscribers and DownCommand sit side by side on that one handler. DownCommand and
            // DownCommandParameter are set-only, so a value given to them through Slider cannot be
            // read back through Slider.
            remove => this.GestureHandler.Down -= value;
        }

        /// <summary>
        /// Down command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand DownCommand { set => this.GestureHandler.DownCommand = value; }

        /// <summary>
        /// The down command parameter property.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = Gestures.AsPropertyCreator(nameof(DownCommandParameter))
                                                                                       .CreateProperty(typeof(Gestures),
                                                                                                       typeof(Slider),
                                                                                                       null,
                                                                                                       (bindable, o) => ((Slider)bindable).DownCommandParameter = o);

        /// <summary>
        /// Down command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object DownCommandParameter { set => this.GestureHandler.DownCommandParameter = value; }

        #endregion

        #region Up

        /// <summary>
        /// The up command property.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = Gestures.AsPropertyCreator(nameof(UpCommand))
                                                                            .DefaultBindingMode(BindingMode.TwoWay)
                                                                            .CreateProperty(typeof(Gestures),
                                                                                            typeof(Slider),
                                                                                            null, b => b.RegisterUpCommand());

        /// <summary>
        /// Occurs when up.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            // Up forwards to the handler the same way Down does and uses the same DownUpEventArgs
            // type, so a single method attached to both receives one argument type for either
            // event. UpCommand is stored on the same handler. The UpCommandProperty registration
            // above gives it a two-way default binding mode, matching every other command property
            // in this class.
            add => this.GestureHandler.Up += value;
            // Detaching from Up changes only the handler's Up event. Down subscriptions and any
            // UpCommand already set stay as they were, since the handler keeps Up, Down and
            // UpCommand as separate members.
            remove => this.GestureHandler.Up -= value;
        }

        /// <summary>
        /// Up command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand UpCommand { set => this.GestureHandler.UpCommand = value; }

        /// <summary>
        /// The up command parameter property.
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty = Gestures.AsPropertyCreator(nameof(UpCommandParameter))
                                                                                     .CreateProperty(typeof(Gestures),
                                                                                                     typeof(Slider),
                                                                                                     null,
                                                                                                     (bindable, o) => ((Slider)bindable).UpCommandParameter = o);

        /// <summary>
        /// Up command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object UpCommandParameter { set => this.GestureHandler.UpCommandParameter = value; }

        #endregion

        #region Tapping

        /// <summary>
        /// The tapping command property.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = Gestures.AsPropertyCreator(nameof(TappingCommand))
                                                                                 .DefaultBindingMode(BindingMode.TwoWay)
                                                                                 .CreateProperty(typeof(Gestures),
                                                                                                 typeof(Slider),
                                                                                                 null, b => b.RegisterTappingCommand());

        /// <summary>
        /// Occurs when tapping.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            // Tapping, Tapped and DoubleTapped all deliver TapEventArgs, so a method written for
            // one of them fits the others. Like every accessor in this class, this one reads the
            // GestureHandler property rather than the gestureHandler field. That keeps creation in
            // one place: code that read the field directly before any other access would find
            // null.
            add => this.GestureHandler.Tapping += value;
            // Unsubscribing from Tapping touches only the handler's Tapping event. TappingCommand
            // and TappingCommandParameter are separate members on the handler and are set through
            // their own properties, not through this accessor.
            remove => this.GestureHandler.Tapping -= value;
        }

        /// <summary>
        /// Tapping command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand TappingCommand { set => this.GestureHandler.TappingCommand = value; }

        /// <summary>
        /// The tapping command parameter property.
        /// </summary>
        public static readonly BindableProperty TappingCommandParameterProperty = Gestures.AsPropertyCreator(nameof(TappingCommandParameter))
                                                                                          .CreateProperty(typeof(Gestures),
                                                                                                          typeof(Slider),
                                                                                                          null,
                                                                                                          (bindable, o) => ((Slider)bindable).TappingCommandParameter = o);

        /// <summary>
        /// Tapping command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object TappingCommandParameter { set => this.GestureHandler.TappingCommandParameter = value; }

        #endregion

        #region Tapped

        /// <summary>
        /// The tapped command property.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = Gestures.AsPropertyCreator(nameof(TappedCommand))
                                                                                .DefaultBindingMode(BindingMode.TwoWay)
                                                                                .CreateProperty(typeof(Gestures),
                                                                                                typeof(Slider),
                                                                                                null, b => b.RegisterTappedCommand());

        /// <summary>
        /// Occurs when tapped.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            // Tapped forwards to the handler's Tapped event. TappedCommandProperty is registered
            // with a lambda that calls RegisterTappedCommand on the bindable object.
            // TappedCommandParameterProperty is registered with a lambda that casts that object to
            // Slider and assigns TappedCommandParameter, so that cast assumes the property is set
            // on a Slider.
            add => this.GestureHandler.Tapped += value;
            // Removal goes to the handler's Tapped event only. Tapping and DoubleTapped share the
            // TapEventArgs type but are separate events on the handler and keep their own
            // subscribers.
            remove => this.GestureHandler.Tapped -= value;
        }

        /// <summary>
        /// Tapped command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand TappedCommand { set => this.GestureHandler.TappedCommand = value; }

        /// <summary>
        /// The tapped command parameter property.
        /// </summary>
        public static readonly BindableProperty TappedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(TappedCommandParameter))
                                                                                         .CreateProperty(typeof(Gestures),
                                                                                                         typeof(Slider),
                                                                                                         null,
                                                                                                         (bindable, o) => ((Slider)bindable).TappedCommandParameter = o);

        /// <summary>
        /// Tapped command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object TappedCommandParameter { set => this.GestureHandler.TappedCommandParameter = value; }

        #endregion

        #region DoubleTapped

        /// <summary>
        /// The double tapped command property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = Gestures.AsPropertyCreator(nameof(DoubleTappedCommand))
                                                                                       .DefaultBindingMode(BindingMode.TwoWay)
                                                                                       .CreateProperty(typeof(Gestures),
                                                                                                       typeof(Slider),
                                                                                                       null, b => b.RegisterDoubleTappedCommand());

        /// <summary>
        /// Occurs when double tapped.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            // DoubleTapped subscriptions go to the handler. DoubleTappedCommandParameter reaches
            // the handler too, but indirectly: the lambda on DoubleTappedCommandParameterProperty
            // writes through this class's set-only property, which then assigns the handler's
            // member. A binding on that bindable property therefore reaches the handler by way of
            // Slider.
            add => this.GestureHandler.DoubleTapped += value;
            // Removal goes through the same handler instance the add accessor used, because the
            // getter returns the stored field once it is non-null. That is what lets a later -=
            // reach the event a delegate was added to earlier.
            remove => this.GestureHandler.DoubleTapped -= value;
        }

        /// <summary>
        /// Double tapped command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand DoubleTappedCommand { set => this.GestureHandler.DoubleTappedCommand = value; }

        /// <summary>
        /// The double tapped command parameter property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(DoubleTappedCommandParameter))
                                                                                                .CreateProperty(typeof(Gestures),
                                                                                                                typeof(Slider),
                                                                                                                null,
                                                                                                                (bindable, o) => ((Slider)bindable).DoubleTappedCommandParameter =
                                                                                                                                                o);

        /// <summary>
        /// Double tapped command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object DoubleTappedCommandParameter { set => this.GestureHandler.DoubleTappedCommandParameter = value; }

        #endregion

        #region LongPressing

        /// <summary>
        /// The long pressing command property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = Gestures.AsPropertyCreator(nameof(LongPressingCommand))
                                                                                       .DefaultBindingMode(BindingMode.TwoWay)
                                                                                       .CreateProperty(typeof(Gestures),
                                                                                                       typeof(Slider),
                                                                                                       null, b => b.RegisterLongPressingCommand());

        /// <summary>
        /// Occurs when long pressing.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            // LongPressing and LongPressed both carry LongPressEventArgs. As with the other
            // gestures here, subscriptions are stored only on the handler. A delegate attached
            // here stays reachable for as long as that handler holds it, and the slider keeps the
            // handler in its gestureHandler field.
            add => this.GestureHandler.LongPressing += value;
            // Detaching from LongPressing leaves LongPressed untouched, because each has its own
            // event on the handler. Any LongPressingCommand that was set also remains in place.
            remove => this.GestureHandler.LongPressing -= value;
        }

        /// <summary>
        /// Long pressing command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand LongPressingCommand { set => this.GestureHandler.LongPressingCommand = value; }

        /// <summary>
        /// The long pressing command parameter property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandParameterProperty = Gestures.AsPropertyCreator(nameof(LongPressingCommandParameter))
                                                                                                .CreateProperty(typeof(Gestures),
                                                                                                                typeof(Slider),
                                                                                                                null,
                                                                                                                (bindable, o) => ((Slider)bindable).LongPressingCommandParameter =
                                                                                                                                                o);

        /// <summary>
        /// Long pressing command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object LongPressingCommandParameter { set => this.GestureHandler.LongPressingCommandParameter = value; }

        #endregion

        #region LongPressed

        /// <summary>
        /// The long pressed command property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = Gestures.AsPropertyCreator(nameof(LongPressedCommand))
                                                                                     .DefaultBindingMode(BindingMode.TwoWay)
                                                                                     .CreateProperty(typeof(Gestures),
                                                                                                     typeof(Slider),
                                                                                                     null, b => b.RegisterLongPressedCommand());

        /// <summary>
        /// Occurs when long pressed.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            // The gestureHandler field is assigned only by the getter's ??=, so once built the
            // handler is never replaced. LongPressed subscribers added at any time therefore land
            // on the same instance as every command and parameter set on this slider, whatever
            // order those calls arrive in.
            add => this.GestureHandler.LongPressed += value;
            // Like every remove accessor in this class, this one reaches the handler through the
            // getter, so add and remove always operate on the same object.
            remove => this.GestureHandler.LongPressed -= value;
        }

        /// <summary>
        /// Long pressed command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand LongPressedCommand { set => this.GestureHandler.LongPressedCommand = value; }

        /// <summary>
        /// The long pressed command parameter property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(LongPressedCommandParameter))
                                                                                              .CreateProperty(typeof(Gestures),
                                                                                                              typeof(Slider),
                                                                                                              null,
                                                                                                              (bindable, o) => ((Slider)bindable).LongPressedCommandParameter =
                                                                                                                                              o);

        /// <summary>
        /// Long pressed command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object LongPressedCommandParameter { set => this.GestureHandler.LongPressedCommandParameter = value; }

        #endregion

        #region Pinching

        /// <summary>
        /// The pinching command property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = Gestures.AsPropertyCreator(nameof(PinchingCommand))
                                                                                  .DefaultBindingMode(BindingMode.TwoWay)
                                                                                  .CreateProperty(typeof(Gestures),
                                                                                                  typeof(Slider),
                                                                                                  null, b => b.RegisterPinchingCommand());

        /// <summary>
        /// Occurs when pinching.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            // Pinching uses PinchEventArgs, which Pinched shares. PinchingCommandProperty sets
            // TwoWay as its default binding mode. The PinchingCommandParameterProperty builder
            // chain does not call DefaultBindingMode, so it takes whatever default
            // AsPropertyCreator and CreateProperty supply; the same split applies to every command
            // and parameter pair in this class.
            add => this.GestureHandler.Pinching += value;
            // Removal here changes only the handler's Pinching event. Pinched subscribers and
            // PinchingCommand, which are held separately on the handler, are not affected.
            remove => this.GestureHandler.Pinching -= value;
        }

        /// <summary>
        /// Pinching command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand PinchingCommand { set => this.GestureHandler.PinchingCommand = value; }

        /// <summary>
        /// The pinching command parameter property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandParameterProperty = Gestures.AsPropertyCreator(nameof(PinchingCommandParameter))
                                                                                           .CreateProperty(typeof(Gestures),
                                                                                                           typeof(Slider),
                                                                                                           null,
                                                                                                           (bindable, o) => ((Slider)bindable).PinchingCommandParameter = o);

        /// <summary>
        /// Pinching command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object PinchingCommandParameter { set => this.GestureHandler.PinchingCommandParameter = value; }

        #endregion

        #region Pinched

        /// <summary>
        /// The pinched command property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = Gestures.AsPropertyCreator(nameof(PinchedCommand))
                                                                                 .DefaultBindingMode(BindingMode.TwoWay)
                                                                                 .CreateProperty(typeof(Gestures),
                                                                                                 typeof(Slider),
                                                                                                 null, b => b.RegisterPinchedCommand());

        /// <summary>
        /// Occurs when pinched.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            // Pinched has the same forwarding shape as Pinching, and both use PinchEventArgs, so
            // one method can be attached to both events. PinchedCommandProperty is registered with
            // a lambda that calls RegisterPinchedCommand, the only step in that registration
            // specific to this gesture.
            add => this.GestureHandler.Pinched += value;
            // Unsubscribing reads the getter and then removes the delegate from the handler's
            // Pinched event; nothing on the slider itself changes.
            remove => this.GestureHandler.Pinched -= value;
        }

        /// <summary>
        /// Pinched command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand PinchedCommand { set => this.GestureHandler.PinchedCommand = value; }

        /// <summary>
        /// The pinched command parameter property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(PinchedCommandParameter))
                                                                                          .CreateProperty(typeof(Gestures),
                                                                                                          typeof(Slider),
                                                                                                          null,
                                                                                                          (bindable, o) => ((Slider)bindable).PinchedCommandParameter = o);

        /// <summary>
        /// Pinched command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object PinchedCommandParameter { set => this.GestureHandler.PinchedCommandParameter = value; }

        #endregion

        #region Panning

        /// <summary>
        /// The panning command property.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = Gestures.AsPropertyCreator(nameof(PanningCommand))
                                                                                 .DefaultBindingMode(BindingMode.TwoWay)
                                                                                 .CreateProperty(typeof(Gestures),
                                                                                                 typeof(Slider),
                                                                                                 null, b => b.RegisterPanningCommand());

        /// <summary>
        /// Occurs when panning.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            // Panning and Panned both pass PanEventArgs. Subscribing here first ensures the
            // handler exists, via the getter, and then adds the delegate to its Panning event.
            // Subscribers and PanningCommand are independent members there, so a control can use
            // either or both.
            add => this.GestureHandler.Panning += value;
            // Only the handler's Panning event is changed by this removal.
            // PanningCommandParameter, set earlier through its own set-only property, stays on the
            // handler.
            remove => this.GestureHandler.Panning -= value;
        }

        /// <summary>
        /// Panning command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand PanningCommand { set => this.GestureHandler.PanningCommand = value; }

        /// <summary>
        /// The panning command parameter property.
        /// </summary>
        public static readonly BindableProperty PanningCommandParameterProperty = Gestures.AsPropertyCreator(nameof(PanningCommandParameter))
                                                                                          .CreateProperty(typeof(Gestures),
                                                                                                          typeof(Slider),
                                                                                                          null,
                                                                                                          (bindable, o) => ((Slider)bindable).PanningCommandParameter = o);

        /// <summary>
        /// Panning command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object PanningCommandParameter { set => this.GestureHandler.PanningCommandParameter = value; }

        #endregion

        #region Panned

        /// <summary>
        /// The panned command property.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = Gestures.AsPropertyCreator(nameof(PannedCommand))
                                                                                .DefaultBindingMode(BindingMode.TwoWay)
                                                                                .CreateProperty(typeof(Gestures),
                                                                                                typeof(Slider),
                                                                                                null, b => b.RegisterPannedCommand());

        /// <summary>
        /// Occurs when panned.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            // Panned is forwarded like every other event here. Its PannedCommandParameterProperty
            // lambda casts the bindable object to Slider before assigning PannedCommandParameter,
            // so the parameter reaches the handler only through that cast and the setter below.
            add => this.GestureHandler.Panned += value;
            // Removal reaches the handler's Panned event through the getter and does not touch
            // Panning, which is a separate event with the same argument type.
            remove => this.GestureHandler.Panned -= value;
        }

        /// <summary>
        /// Panned command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand PannedCommand { set => this.GestureHandler.PannedCommand = value; }

        /// <summary>
        /// The panned command parameter property.
        /// </summary>
        public static readonly BindableProperty PannedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(PannedCommandParameter))
                                                                                         .CreateProperty(typeof(Gestures),
                                                                                                         typeof(Slider),
                                                                                                         null,
                                                                                                         (bindable, o) => ((Slider)bindable).PannedCommandParameter = o);

        /// <summary>
        /// Panned command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object PannedCommandParameter { set => this.GestureHandler.PannedCommandParameter = value; }

        #endregion

        #region Swiped

        /// <summary>
        /// The swiped command property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = Gestures.AsPropertyCreator(nameof(SwipedCommand))
                                                                                .DefaultBindingMode(BindingMode.TwoWay)
                                                                                .CreateProperty(typeof(Gestures),
                                                                                                typeof(Slider),
                                                                                                null, b => b.RegisterSwipedCommand());

        /// <summary>
        /// Occurs when swiped.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            // Swiped is the only swipe member in this class: unlike pinch, pan and rotate, it has
            // no in-progress counterpart here. Subscribers receive SwipeEventArgs, a type no other
            // event in this class uses.
            add => this.GestureHandler.Swiped += value;
            // Detaching from Swiped changes only the handler's Swiped event. SwipedCommand and
            // SwipedCommandParameter, if set, remain on the handler.
            remove => this.GestureHandler.Swiped -= value;
        }

        /// <summary>
        /// Swiped command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand SwipedCommand { set => this.GestureHandler.SwipedCommand = value; }

        /// <summary>
        /// The swiped command parameter property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(SwipedCommandParameter))
                                                                                         .CreateProperty(typeof(Gestures),
                                                                                                         typeof(Slider),
                                                                                                         null,
                                                                                                         (bindable, o) => ((Slider)bindable).SwipedCommandParameter = o);

        /// <summary>
        /// Swiped command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object SwipedCommandParameter { set => this.GestureHandler.SwipedCommandParameter = value; }

        #endregion

        #region Rotating

        /// <summary>
        /// The rotating command property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = Gestures.AsPropertyCreator(nameof(RotatingCommand))
                                                                                  .DefaultBindingMode(BindingMode.TwoWay)
                                                                                  .CreateProperty(typeof(Gestures),
                                                                                                  typeof(Slider),
                                                                                                  null, b => b.RegisterRotatingCommand());

        /// <summary>
        /// Occurs when rotating.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            // Rotating and Rotated both carry RotateEventArgs. The subscription is stored on the
            // handler reached through the getter, the same instance that holds RotatingCommand
            // once RotatingCommandProperty's lambda has called RegisterRotatingCommand.
            add => this.GestureHandler.Rotating += value;
            // Removal here goes to the handler's Rotating event only, leaving Rotated subscribers
            // and both rotate commands as they were.
            remove => this.GestureHandler.Rotating -= value;
        }

        /// <summary>
        /// Rotating command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand RotatingCommand { set => this.GestureHandler.RotatingCommand = value; }

        /// <summary>
        /// The rotating command parameter property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandParameterProperty = Gestures.AsPropertyCreator(nameof(RotatingCommandParameter))
                                                                                           .CreateProperty(typeof(Gestures),
                                                                                                           typeof(Slider),
                                                                                                           null,
                                                                                                           (bindable, o) => ((Slider)bindable).RotatingCommandParameter = o);

        /// <summary>
        /// Rotating command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object RotatingCommandParameter { set => this.GestureHandler.RotatingCommandParameter = value; }

        #endregion

        #region Rotated

        /// <summary>
        /// The rotated command property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = Gestures.AsPropertyCreator(nameof(RotatedCommand))
                                                                                 .DefaultBindingMode(BindingMode.TwoWay)
                                                                                 .CreateProperty(typeof(Gestures),
                                                                                                 typeof(Slider),
                                                                                                 null, b => b.RegisterRotatedCommand());

        /// <summary>
        /// Occurs when rotated.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            // Rotated forwards to the handler in the same shape as Rotating.
            // RotatedCommandProperty and RotatedCommandParameterProperty are registered with
            // typeof(Gestures) and typeof(Slider) as the first two CreateProperty arguments, the
            // same pair used by every property in this class.
            add => this.GestureHandler.Rotated += value;
            // Unsubscribing reads the getter, which creates the handler if nothing has yet, and
            // then removes the delegate from its Rotated event.
            remove => this.GestureHandler.Rotated -= value;
        }

        /// <summary>
        /// Rotated command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand RotatedCommand { set => this.GestureHandler.RotatedCommand = value; }

        /// <summary>
        /// The rotated command parameter property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(RotatedCommandParameter))
                                                                                          .CreateProperty(typeof(Gestures),
                                                                                                          typeof(Slider),
                                                                                                          null,
                                                                                                          (bindable, o) => ((Slider)bindable).RotatedCommandParameter = o);

        /// <summary>
        /// Rotated command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object RotatedCommandParameter { set => this.GestureHandler.RotatedCommandParameter = value; }

        #endregion

        #region MouseEntered

        /// <summary>
        /// The mouse entered command property.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = Gestures.AsPropertyCreator(nameof(MouseEnteredCommand))
                                                                                       .DefaultBindingMode(BindingMode.TwoWay)
                                                                                       .CreateProperty(typeof(Gestures),
                                                                                                       typeof(Slider),
                                                                                                       null, b => b.RegisterMouseEnteredCommand());

        /// <summary>
        /// Occurs when mouse entered.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            // MouseEntered, MouseMoved and MouseExited all pass MouseEventArgs, while
            // ScrollWheelChanged uses ScrollWheelEventArgs. These four mouse and wheel members go
            // to the same handler as the touch gestures above, so one GestureHandler serves both
            // kinds of input for this slider.
            add => this.GestureHandler.MouseEntered += value;
            // Removal affects only the handler's MouseEntered event; MouseMoved and MouseExited,
            // which share MouseEventArgs, keep their own subscribers on the handler.
            remove => this.GestureHandler.MouseEntered -= value;
        }

        /// <summary>
        /// Mouse entered command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand MouseEnteredCommand { set => this.GestureHandler.MouseEnteredCommand = value; }

        /// <summary>
        /// The mouse entered command parameter property.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = Gestures.AsPropertyCreator(nameof(MouseEnteredCommandParameter))
                                                                                                .CreateProperty(typeof(Gestures),
                                                                                                                typeof(Slider),
                                                                                                                null,
                                                                                                                (bindable, o) => ((Slider)bindable).MouseEnteredCommandParameter =
                                                                                                                                                o);

        /// <summary>
        /// Mouse entered command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object MouseEnteredCommandParameter
        {
            // The lambda on MouseEnteredCommandParameterProperty casts the bindable object to
            // Slider and assigns through this setter, so a bound parameter flows from the bindable
            // property, through this set-only property, to the handler's
            // MouseEnteredCommandParameter. Because there is no getter, the value can only be read
            // from the handler.
            set => this.GestureHandler.MouseEnteredCommandParameter = value;
        }

        #endregion

        #region MouseMoved

        /// <summary>
        /// The mouse moved command property.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandProperty = Gestures.AsPropertyCreator(nameof(MouseMovedCommand))
                                                                                    .DefaultBindingMode(BindingMode.TwoWay)
                                                                                    .CreateProperty(typeof(Gestures),
                                                                                                    typeof(Slider),
                                                                                                    null, b => b.RegisterMouseMovedCommand());

        /// <summary>
        /// Occurs when mouse moved.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved
        {
            // MouseMoved subscriptions are stored on the handler's MouseMoved event, next to
            // MouseMovedCommand. Reading GestureHandler here builds the handler if this is the
            // first access on the slider.
            add => this.GestureHandler.MouseMoved += value;
            // Detaching from MouseMoved leaves MouseEntered and MouseExited subscribers untouched,
            // because each is its own event on the handler.
            remove => this.GestureHandler.MouseMoved -= value;
        }

        /// <summary>
        /// Mouse moved command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand MouseMovedCommand { set => this.GestureHandler.MouseMovedCommand = value; }

        /// <summary>
        /// The mouse moved command parameter property.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(MouseMovedCommandParameter))
                                                                                             .CreateProperty(typeof(Gestures),
                                                                                                             typeof(Slider),
                                                                                                             null,
                                                                                                             (bindable, o) => ((Slider)bindable).MouseMovedCommandParameter =
                                                                                                                                             o);

        /// <summary>
        /// Mouse moved command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object MouseMovedCommandParameter { set => this.GestureHandler.MouseMovedCommandParameter = value; }

        #endregion

        #region MouseExited

        /// <summary>
        /// The mouse exited command property.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandProperty = Gestures.AsPropertyCreator(nameof(MouseExitedCommand))
                                                                                     .DefaultBindingMode(BindingMode.TwoWay)
                                                                                     .CreateProperty(typeof(Gestures),
                                                                                                     typeof(Slider),
                                                                                                     null, b => b.RegisterMouseExitedCommand());

        /// <summary>
        /// Occurs when mouse exited.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited
        {
            // MouseExited forwards to the handler like the other mouse events and uses
            // MouseEventArgs. MouseExitedCommandProperty is registered with a lambda that calls
            // RegisterMouseExitedCommand, alongside a two-way default binding mode.
            add => this.GestureHandler.MouseExited += value;
            // Removal goes through the getter to the handler's MouseExited event.
            // MouseExitedCommand and its parameter are not changed.
            remove => this.GestureHandler.MouseExited -= value;
        }

        /// <summary>
        /// Mouse exited command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand MouseExitedCommand { set => this.GestureHandler.MouseExitedCommand = value; }

        /// <summary>
        /// The mouse exited command parameter property.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(MouseExitedCommandParameter))
                                                                                              .CreateProperty(typeof(Gestures),
                                                                                                              typeof(Slider),
                                                                                                              null,
                                                                                                              (bindable, o) => ((Slider)bindable).MouseExitedCommandParameter =
                                                                                                                                              o);

        /// <summary>
        /// Mouse exited command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object MouseExitedCommandParameter { set => this.GestureHandler.MouseExitedCommandParameter = value; }

        #endregion

        #region ScrollWheelChanged

        /// <summary>
        /// The scroll wheel changed command property.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = Gestures.AsPropertyCreator(nameof(ScrollWheelChangedCommand))
                                                                                            .DefaultBindingMode(BindingMode.TwoWay)
                                                                                            .CreateProperty(typeof(Gestures),
                                                                                                            typeof(Slider),
                                                                                                            null, b => b.RegisterScrollWheelChangedCommand());

        /// <summary>
        /// Occurs when scroll wheel changed.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            // ScrollWheelChanged is the only member here that uses ScrollWheelEventArgs.
            // Subscribing goes through the getter, so it can also be the access that creates the
            // handler, the same as any other event in this class.
            add => this.GestureHandler.ScrollWheelChanged += value;
            // Unsubscribing changes only the handler's ScrollWheelChanged event.
            // ScrollWheelChangedCommand, registered through RegisterScrollWheelChangedCommand,
            // stays on the handler.
            remove => this.GestureHandler.ScrollWheelChanged -= value;
        }

        /// <summary>
        /// Scroll wheel changed command.
        /// </summary>
        /// <value>The command.</value>
        public ICommand ScrollWheelChangedCommand { set => this.GestureHandler.ScrollWheelChangedCommand = value; }

        /// <summary>
        /// The scroll wheel changed command parameter property.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = Gestures.AsPropertyCreator(nameof(ScrollWheelChangedCommandParameter))
                                                                                                      .CreateProperty(typeof(Gestures),
                                                                                                                      typeof(Slider),
                                                                                                                      null,
                                                                                                                      (bindable, o) => ((Slider)bindable).ScrollWheelChangedCommandParameter =
                                                                                                                                                      o);

        /// <summary>
        /// Scroll wheel changed command parameter.
        /// </summary>
        /// <value>The command parameter.</value>
        public object ScrollWheelChangedCommandParameter
        {
            // ScrollWheelChangedCommandParameterProperty's lambda casts to Slider and assigns
            // through this setter, which passes the value to the handler. As with every command
            // parameter here, there is no getter, so the slider keeps no copy of its own and the
            // handler holds the only stored value.
            set => this.GestureHandler.ScrollWheelChangedCommandParameter = value;
        }

        #endregion
    }
}

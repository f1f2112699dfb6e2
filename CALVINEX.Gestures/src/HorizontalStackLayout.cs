using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui;
using Microsoft.Maui.Controls;
using Architecture = CALVINEX.Gestures.GestureManager.Architecture;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Represents a HorizontalStackLayout that is aware of gestures.
    /// </summary>
    public class HorizontalStackLayout : Microsoft.Maui.Controls.HorizontalStackLayout, IGestureAwareControl, IElement
    {
        /// <summary>
        /// Gets the gesture handler for the layout.
        /// </summary>
        public GestureHandler GestureHandler
        {
            // This is a get-only auto-property, so it can only be assigned in the constructor. The
            // handler instance therefore stays fixed for the layout's lifetime, and any
            // subscriptions forwarded to it stay in place until they are removed.
            [MethodImpl(MethodImplOptions.NoInlining)] get;
        }

        private GestureHandler gestureHandler;

        /// <summary>
        /// The constructor is kept out of inlining like every other accessor here, so each one
        /// stays a distinct call frame in stack traces.
        /// </summary>
        [MethodImpl(MethodImplOptions.NoInlining)]
        public HorizontalStackLayout()
        {
            // The explicit cast picks the IElement view of this layout, which the handler receives
            // as its accessor argument. The concrete instance is passed separately as the third
            // argument.
            var accessor = (IElement)this;
            // The handler is created here, before any caller can reach the layout, because every
            // event accessor and command setter below dereferences GestureHandler with no null
            // check. Architecture.Maui tells the handler which element model it is serving, and
            // the layout passes itself twice: once through the IElement view and once as the
            // concrete layout.
            GestureHandler = new GestureHandler(Architecture.Maui, accessor, this);
        }

        /// <summary>
        /// Occurs when a finger comes down.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Down
        {
            // Subscribing here stores the delegate on the shared handler, not on the layout.
            // Removing it goes through the same handler, so add and remove must keep targeting the
            // same GestureHandler instance.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Down += value;
            // Remove mirrors add. Removing a delegate that was never added follows the handler's
            // event semantics.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Down -= value;
        }

        /// <summary>
        /// The command to execute when a finger comes down.
        /// </summary>
        public ICommand DownCommand
        {
            // This setter is the only accessor and writes straight to the handler. A value
            // assigned in code therefore cannot be read back from the layout. XAML bindings go
            // through DownCommandProperty and its static change callback instead.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.DownCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object DownCommandParameter
        {
            // The parameter is forwarded on its own, separately from the command. It can be set
            // before or after DownCommand, and the handler pairs the two.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.DownCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the DownCommand property.
        /// </summary>
        public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(
            nameof(DownCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnDownCommandChanged);

        /// <summary>
        /// The bindable property of the DownCommandParameter property.
        /// </summary>
        public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
            nameof(DownCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnDownCommandParameterChanged);

        /// <summary>
        /// Occurs when an up is made.
        /// </summary>
        public event EventHandler<DownUpEventArgs> Up
        {
            // Up subscriptions live on the handler, in the same way as Down.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Up += value;
            // Removing a delegate reverses the add through the same handler instance.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Up -= value;
        }

        /// <summary>
        /// The command to execute when an up is made.
        /// </summary>
        public ICommand UpCommand
        {
            // This is set-only and forwards to the handler. Bound values arrive through
            // UpCommandProperty's static callback.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.UpCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object UpCommandParameter
        {
            // The parameter is stored on the handler independently of UpCommand.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.UpCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the UpCommand property.
        /// </summary>
        public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(
            nameof(UpCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnUpCommandChanged);

        /// <summary>
        /// The bindable property of the UpCommandParameter property.
        /// </summary>
        public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
            nameof(UpCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnUpCommandParameterChanged);

        /// <summary>
        /// Occurs when a tapping is made.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapping
        {
            // Tapping and Tapped are separate events on the handler, and both carry TapEventArgs.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Tapping += value;
            // Unsubscribing goes through the handler that was created in the constructor.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Tapping -= value;
        }

        /// <summary>
        /// The command to execute when a tapping is made.
        /// </summary>
        public ICommand TappingCommand
        {
            // This is set-only. Bound values reach the handler through OnTappingCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.TappingCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object TappingCommandParameter
        {
            // This is forwarded to the handler as is. Null is passed on without a check at this
            // level.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.TappingCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the TappingCommand property.
        /// </summary>
        public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(
            nameof(TappingCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnTappingCommandChanged);

        /// <summary>
        /// The bindable property of the TappingCommandParameter property.
        /// </summary>
        public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
            nameof(TappingCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnTappingCommandParameterChanged);

        /// <summary>
        /// Occurs when a tapped is made.
        /// </summary>
        public event EventHandler<TapEventArgs> Tapped
        {
            // Tapped forwards to its own handler event, separate from Tapping.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Tapped += value;
            // Remove targets the same handler event as add.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Tapped -= value;
        }

        /// <summary>
        /// The command to execute when a tapped is made.
        /// </summary>
        public ICommand TappedCommand
        {
            // This is set-only and forwards to the handler. Bindings use TappedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.TappedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object TappedCommandParameter
        {
            // The parameter is kept on the handler next to TappedCommand.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.TappedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the TappedCommand property.
        /// </summary>
        public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
            nameof(TappedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnTappedCommandChanged);

        /// <summary>
        /// The bindable property of the TappedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
            nameof(TappedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnTappedCommandParameterChanged);

        /// <summary>
        /// Occurs when a doubletapped is made.
        /// </summary>
        public event EventHandler<TapEventArgs> DoubleTapped
        {
            // DoubleTapped shares TapEventArgs with the single-tap events but is its own event on
            // the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.DoubleTapped += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.DoubleTapped -= value;
        }

        /// <summary>
        /// The command to execute when a doubletapped is made.
        /// </summary>
        public ICommand DoubleTappedCommand
        {
            // This is set-only and forwards to the handler. Bindings go through
            // OnDoubleTappedCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.DoubleTappedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object DoubleTappedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.DoubleTappedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the DoubleTappedCommand property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
            nameof(DoubleTappedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnDoubleTappedCommandChanged);

        /// <summary>
        /// The bindable property of the DoubleTappedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
            nameof(DoubleTappedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnDoubleTappedCommandParameterChanged);

        /// <summary>
        /// Occurs when a longpressing is made.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressing
        {
            // LongPressing and LongPressed are distinct handler events, and both carry
            // LongPressEventArgs.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.LongPressing += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.LongPressing -= value;
        }

        /// <summary>
        /// The command to execute when a longpressing is made.
        /// </summary>
        public ICommand LongPressingCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // LongPressingCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.LongPressingCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object LongPressingCommandParameter
        {
            // The parameter is stored on the handler for LongPressingCommand.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.LongPressingCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the LongPressingCommand property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
            nameof(LongPressingCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnLongPressingCommandChanged);

        /// <summary>
        /// The bindable property of the LongPressingCommandParameter property.
        /// </summary>
        public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
            nameof(LongPressingCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnLongPressingCommandParameterChanged);

        /// <summary>
        /// Occurs when a longpressed is made.
        /// </summary>
        public event EventHandler<LongPressEventArgs> LongPressed
        {
            // LongPressed forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.LongPressed += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.LongPressed -= value;
        }

        /// <summary>
        /// The command to execute when a longpressed is made.
        /// </summary>
        public ICommand LongPressedCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // LongPressedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.LongPressedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object LongPressedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.LongPressedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the LongPressedCommand property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
            nameof(LongPressedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnLongPressedCommandChanged);

        /// <summary>
        /// The bindable property of the LongPressedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
            nameof(LongPressedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnLongPressedCommandParameterChanged);

        /// <summary>
        /// Occurs when a pinching is made.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinching
        {
            // Pinching and Pinched both carry PinchEventArgs but are distinct events on the
            // handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Pinching += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Pinching -= value;
        }

        /// <summary>
        /// The command to execute when a pinching is made.
        /// </summary>
        public ICommand PinchingCommand
        {
            // This is set-only and forwards to the handler. Bindings use OnPinchingCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PinchingCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object PinchingCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PinchingCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the PinchingCommand property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
            nameof(PinchingCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnPinchingCommandChanged);

        /// <summary>
        /// The bindable property of the PinchingCommandParameter property.
        /// </summary>
        public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
            nameof(PinchingCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnPinchingCommandParameterChanged);

        /// <summary>
        /// Occurs when a pinched is made.
        /// </summary>
        public event EventHandler<PinchEventArgs> Pinched
        {
            // Pinched forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Pinched += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Pinched -= value;
        }

        /// <summary>
        /// The command to execute when a pinched is made.
        /// </summary>
        public ICommand PinchedCommand
        {
            // This is set-only and forwards to the handler. Bindings use PinchedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PinchedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object PinchedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PinchedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the PinchedCommand property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
            nameof(PinchedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnPinchedCommandChanged);

        /// <summary>
        /// The bindable property of the PinchedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
            nameof(PinchedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnPinchedCommandParameterChanged);

        /// <summary>
        /// Occurs when a panning is made.
        /// </summary>
        public event EventHandler<PanEventArgs> Panning
        {
            // Panning and Panned both carry PanEventArgs but are distinct events on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Panning += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Panning -= value;
        }

        /// <summary>
        /// The command to execute when a panning is made.
        /// </summary>
        public ICommand PanningCommand
        {
            // This is set-only and forwards to the handler. Bindings use OnPanningCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PanningCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object PanningCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PanningCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the PanningCommand property.
        /// </summary>
        public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
            nameof(PanningCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnPanningCommandChanged);

        /// <summary>
        /// The bindable property of the PanningCommandParameter property.
        /// </summary>
        public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
            nameof(PanningCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnPanningCommandParameterChanged);

        /// <summary>
        /// Occurs when a panned is made.
        /// </summary>
        public event EventHandler<PanEventArgs> Panned
        {
            // Panned forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Panned += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Panned -= value;
        }

        /// <summary>
        /// The command to execute when a panned is made.
        /// </summary>
        public ICommand PannedCommand
        {
            // This is set-only and forwards to the handler. Bindings use PannedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PannedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object PannedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.PannedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the PannedCommand property.
        /// </summary>
        public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
            nameof(PannedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnPannedCommandChanged);

        /// <summary>
        /// The bindable property of the PannedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
            nameof(PannedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnPannedCommandParameterChanged);

        /// <summary>
        /// Occurs when a swiped is made.
        /// </summary>
        public event EventHandler<SwipeEventArgs> Swiped
        {
            // Swiped has only this single event, with no in-progress counterpart, and it carries
            // SwipeEventArgs.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Swiped += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Swiped -= value;
        }

        /// <summary>
        /// The command to execute when a swiped is made.
        /// </summary>
        public ICommand SwipedCommand
        {
            // This is set-only and forwards to the handler. Bindings use OnSwipedCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.SwipedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object SwipedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.SwipedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the SwipedCommand property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
            nameof(SwipedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnSwipedCommandChanged);

        /// <summary>
        /// The bindable property of the SwipedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
            nameof(SwipedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnSwipedCommandParameterChanged);

        /// <summary>
        /// Occurs when a rotating is made.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotating
        {
            // Rotating and Rotated both carry RotateEventArgs but are distinct events on the
            // handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Rotating += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Rotating -= value;
        }

        /// <summary>
        /// The command to execute when a rotating is made.
        /// </summary>
        public ICommand RotatingCommand
        {
            // This is set-only and forwards to the handler. Bindings use OnRotatingCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.RotatingCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object RotatingCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.RotatingCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the RotatingCommand property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
            nameof(RotatingCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnRotatingCommandChanged);

        /// <summary>
        /// The bindable property of the RotatingCommandParameter property.
        /// </summary>
        public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
            nameof(RotatingCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnRotatingCommandParameterChanged);

        /// <summary>
        /// Occurs when a rotated is made.
        /// </summary>
        public event EventHandler<RotateEventArgs> Rotated
        {
            // Rotated forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.Rotated += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.Rotated -= value;
        }

        /// <summary>
        /// The command to execute when a rotated is made.
        /// </summary>
        public ICommand RotatedCommand
        {
            // This is set-only and forwards to the handler. Bindings use RotatedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.RotatedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object RotatedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.RotatedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the RotatedCommand property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
            nameof(RotatedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnRotatedCommandChanged);

        /// <summary>
        /// The bindable property of the RotatedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
            nameof(RotatedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnRotatedCommandParameterChanged);

        /// <summary>
        /// Occurs when the mouse entered.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseEntered
        {
            // MouseEntered, MouseMoved and MouseExited share MouseEventArgs, but each is its own
            // event on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.MouseEntered += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.MouseEntered -= value;
        }

        /// <summary>
        /// The command to execute when the mouse entered.
        /// </summary>
        public ICommand MouseEnteredCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // OnMouseEnteredCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseEnteredCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object MouseEnteredCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseEnteredCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the MouseEnteredCommand property.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
            nameof(MouseEnteredCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnMouseEnteredCommandChanged);

        /// <summary>
        /// The bindable property of the MouseEnteredCommandParameter property.
        /// </summary>
        public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
            nameof(MouseEnteredCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnMouseEnteredCommandParameterChanged);

        /// <summary>
        /// Occurs when the mouse moved.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseMoved
        {
            // MouseMoved forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.MouseMoved += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.MouseMoved -= value;
        }

        /// <summary>
        /// The command to execute when the mouse moved.
        /// </summary>
        public ICommand MouseMovedCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // MouseMovedCommandProperty.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseMovedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object MouseMovedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseMovedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the MouseMovedCommand property.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
            nameof(MouseMovedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnMouseMovedCommandChanged);

        /// <summary>
        /// The bindable property of the MouseMovedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
            nameof(MouseMovedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnMouseMovedCommandParameterChanged);

        /// <summary>
        /// Occurs when the mouse exited.
        /// </summary>
        public event EventHandler<MouseEventArgs> MouseExited
        {
            // MouseExited forwards to its own handler event.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.MouseExited += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.MouseExited -= value;
        }

        /// <summary>
        /// The command to execute when the mouse exited.
        /// </summary>
        public ICommand MouseExitedCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // OnMouseExitedCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseExitedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object MouseExitedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.MouseExitedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the MouseExitedCommand property.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
            nameof(MouseExitedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnMouseExitedCommandChanged);

        /// <summary>
        /// The bindable property of the MouseExitedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
            nameof(MouseExitedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnMouseExitedCommandParameterChanged);

        /// <summary>
        /// Occurs when the scroll wheel changed.
        /// </summary>
        public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            // ScrollWheelChanged carries ScrollWheelEventArgs and forwards to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] add => GestureHandler.ScrollWheelChanged += value;
            // Remove mirrors add on the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] remove => GestureHandler.ScrollWheelChanged -= value;
        }

        /// <summary>
        /// The command to execute when the scroll wheel changed.
        /// </summary>
        public ICommand ScrollWheelChangedCommand
        {
            // This is set-only and forwards to the handler. Bindings use
            // OnScrollWheelChangedCommandChanged.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.ScrollWheelChangedCommand = value;
        }

        /// <summary>
        /// The parameter to pass to the Command property of the view when a command action is made.
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            // The value is forwarded unchanged to the handler.
            [MethodImpl(MethodImplOptions.NoInlining)] set => GestureHandler.ScrollWheelChangedCommandParameter = value;
        }

        /// <summary>
        /// The bindable property of the ScrollWheelChangedCommand property.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
            nameof(ScrollWheelChangedCommand),
            typeof(ICommand),
            typeof(HorizontalStackLayout),
            default(ICommand),
            propertyChanged: GestureHandler.OnScrollWheelChangedCommandChanged);

        /// <summary>
        /// The bindable property of the ScrollWheelChangedCommandParameter property.
        /// </summary>
        public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
            nameof(ScrollWheelChangedCommandParameter),
            typeof(object),
            typeof(HorizontalStackLayout),
            propertyChanged: GestureHandler.OnScrollWheelChangedCommandParameterChanged);
    }
}

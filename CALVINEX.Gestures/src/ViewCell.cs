/*
 * Extends a MAUI ViewCell so gesture input can be consumed in two ways: by subscribing to CLR
 * events, or by binding an ICommand and a parameter per gesture. The constructor creates one
 * GestureHandler for each cell and passes the cell itself to it. Every event accessor and every
 * property-changed callback forwards to that handler, so the cell holds the bound values but none
 * of the gesture logic. Each gesture repeats the same set: an event, a command property and a
 * parameter property. Because the callbacks dereference the handler, it has to exist before any
 * bindable property is assigned, and the constructor makes sure it does.
 */
#nullable enable

using System;
using System.Runtime.CompilerServices;
using Microsoft.Maui.Controls;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
  /// <summary>
  /// Inside this namespace the simple name ViewCell means this class, so the base type is written
  /// out in full. For the same reason, every typeof(ViewCell) owner argument below registers the
  /// bindable property on this class, not on the MAUI base.
  /// </summary>
  public class ViewCell : Microsoft.Maui.Controls.ViewCell, IGestureAwareControl
  {
    /// <summary>
    /// Only the constructor assigns this field, and nothing in this class clears it. Every accessor
    /// and callback reads it, so after construction it is non-null for as long as the cell lives,
    /// even though it is annotated nullable.
    /// </summary>
    private GestureHandler? gestureHandler;

    /// <summary>
    /// NoInlining stops the JIT from folding this constructor into its callers. The same attribute
    /// on each accessor and callback below keeps each of them as its own call frame.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public ViewCell()
    {
      // Passing this gives the handler a reference back to the cell. This runs before object
      // initializers or XAML attribute setters can assign a bindable property, so the change
      // callbacks below always find a handler.
      this.gestureHandler = new GestureHandler(this);
    }

    /// <summary>
    /// Returns the same instance that the events and callbacks use. Subscribing through this
    /// handler is therefore equivalent to subscribing through the matching event on the cell.
    /// </summary>
    public GestureHandler? GestureHandler
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      get => this.gestureHandler;
    }

    #region "Down event"

    /// <summary>
    /// The custom accessors store no delegate on the cell; the list lives on the handler's Down
    /// event. A delegate added here can be removed either here or through GestureHandler.Down,
    /// because both paths touch the same list.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Down 
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Down += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Down -= value;
    }

    /// <summary>
    /// The property is typed ICommand with a null default. Example: setting DownCommand to cmdA and
    /// later to cmdB runs the callback with (null, cmdA) and then (cmdA, cmdB). A later ClearValue
    /// sends (cmdB, null), so the handler sees both sides of every swap.
    /// </summary>
    public static readonly BindableProperty DownCommandProperty =
        BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnDownCommandPropertyChanged);

    /// <summary>
    /// One static callback serves every cell. MAUI passes the cell whose value changed as bindable,
    /// and that is how the callback finds the right handler.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnDownCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      // The cast throws InvalidCastException if this property is set on a BindableObject of
      // another type. That can only happen if the static field is applied to a different object.
      var gestureManager = (ViewCell)bindable;
      // Old and new values arrive typed as object. The ICommand? casts pass null through
      // unchanged, so the first assignment and a reset both reach the handler with one null side.
      gestureManager.gestureHandler.OnDownCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    /// <summary>
    /// There is no getter. Values go through SetValue, so bindings, styles and the change callback
    /// all see them. Reading the current command back requires GetValue(DownCommandProperty).
    /// </summary>
    public ICommand DownCommand
    {
      set => SetValue(DownCommandProperty, value);
    }

    /// <summary>
    /// The parameter is an untyped object with a null default. It is stored apart from the command,
    /// so either one can be set first; each change reaches the handler through its own callback.
    /// </summary>
    public static readonly BindableProperty DownCommandParameterProperty =
      BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnDownCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnDownCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // There is no cast here because the parameter may be any object, including null. The handler
      // receives both values exactly as MAUI supplied them.
      gestureManager.gestureHandler.OnDownCommandParameterPropertyChanged(oldValue, newValue);
    }

    /// <summary>
    /// Like the command wrapper, this has no getter. Binding a parameter from XAML goes through
    /// DownCommandParameterProperty.
    /// </summary>
    public object DownCommandParameter
    {
      set => SetValue(DownCommandParameterProperty, value);
    }

    #endregion "Down event"

    #region "Up event"

    /// <summary>
    /// Up has the same shape as Down and shares DownUpEventArgs, so one method can handle both
    /// events. Subscriptions are kept on the handler's Up event.
    /// </summary>
    public event EventHandler<DownUpEventArgs> Up
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Up += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Up -= value;
    }

    /// <summary>
    /// This property is independent of DownCommand. If the same command is bound to both, the
    /// handler receives it through two separate callbacks, one per property.
    /// </summary>
    public static readonly BindableProperty UpCommandProperty =
        BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnUpCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnUpCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The callback forwards to the handler's Up-specific method, so a changed Up command never
      // reaches the Down path.
      gestureManager.gestureHandler.OnUpCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand UpCommand
    {
      set => SetValue(UpCommandProperty, value);
    }

    /// <summary>
    /// As with Down, the parameter is kept apart from its command. Swapping only the parameter, for
    /// example from null to an item, sends (null, item) and leaves the stored command unchanged.
    /// </summary>
    public static readonly BindableProperty UpCommandParameterProperty =
      BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnUpCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnUpCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnUpCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object UpCommandParameter
    {
      set => SetValue(UpCommandParameterProperty, value);
    }

    #endregion "Up event"

    #region "Tapping event"

    /// <summary>
    /// Tapping uses TapEventArgs, which Tapped and DoubleTapped share. The accessors only forward
    /// to the handler's Tapping event, so whether and when it fires is decided there.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapping
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Tapping += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Tapping -= value;
    }

    /// <summary>
    /// Example: if TappingCommand is bound to a command and TappedCommand is left unset, only this
    /// callback runs, with (null, command). The Tapped property never changes, so its callback
    /// never runs.
    /// </summary>
    public static readonly BindableProperty TappingCommandProperty =
        BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnTappingCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnTappingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler receives the old command as well as the new one, so it can act on the replaced
      // command before the new one takes its place.
      gestureManager.gestureHandler.OnTappingCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand TappingCommand
    {
      set => SetValue(TappingCommandProperty, value);
    }

    public static readonly BindableProperty TappingCommandParameterProperty =
      BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnTappingCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnTappingCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnTappingCommandParameterPropertyChanged(oldValue, newValue);
    }

    /// <summary>
    /// Setting this to the same value it already holds does not change the stored value. The
    /// callback runs on real changes only, when MAUI replaces the stored value.
    /// </summary>
    public object TappingCommandParameter
    {
      set => SetValue(TappingCommandParameterProperty, value);
    }

    #endregion "Tapping event"

    #region "Tapped event"

    /// <summary>
    /// Tapped is a separate event from Tapping. Code can subscribe to one, both or neither, and
    /// each keeps its own delegate list on the handler.
    /// </summary>
    public event EventHandler<TapEventArgs> Tapped
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Tapped += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Tapped -= value;
    }

    /// <summary>
    /// This is the command paired with the Tapped event. Its change callback is independent of the
    /// Tapping and DoubleTapped ones, so each tap stage can bind a different command.
    /// </summary>
    public static readonly BindableProperty TappedCommandProperty =
        BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnTappedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnTappedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The ICommand? cast lets a cleared or never-set value arrive as null instead of failing.
      gestureManager.gestureHandler.OnTappedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand TappedCommand
    {
      set => SetValue(TappedCommandProperty, value);
    }

    /// <summary>
    /// The owner type here is this class as well, so the property applies only to these cells and
    /// not to plain MAUI cells.
    /// </summary>
    public static readonly BindableProperty TappedCommandParameterProperty =
      BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnTappedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnTappedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnTappedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object TappedCommandParameter
    {
      set => SetValue(TappedCommandParameterProperty, value);
    }

    #endregion "Tapped event"

    #region "Double tapped event"

    /// <summary>
    /// DoubleTapped also carries TapEventArgs. A method written for Tapped can be attached here
    /// without changing its signature.
    /// </summary>
    public event EventHandler<TapEventArgs> DoubleTapped
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.DoubleTapped += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.DoubleTapped -= value;
    }

    /// <summary>
    /// Example: binding DoubleTappedCommand to cmdD and clearing it later calls the handler with
    /// (null, cmdD) and then (cmdD, null).
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandProperty =
        BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnDoubleTappedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnDoubleTappedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // Forwarding to the DoubleTapped-specific handler method keeps this command apart from the
      // single-tap commands, even when they hold the same instance.
      gestureManager.gestureHandler.OnDoubleTappedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand DoubleTappedCommand
    {
      set => SetValue(DoubleTappedCommandProperty, value);
    }

    /// <summary>
    /// The parameter pairs with DoubleTappedCommand only. Parameters set for other gestures are
    /// stored in their own properties and are never read here.
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandParameterProperty =
      BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnDoubleTappedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnDoubleTappedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnDoubleTappedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object DoubleTappedCommandParameter
    {
      set => SetValue(DoubleTappedCommandParameterProperty, value);
    }

    #endregion "Double tapped event"

    #region "Long pressing event"

    /// <summary>
    /// LongPressing and LongPressed share LongPressEventArgs. As everywhere in this class, the cell
    /// only relays subscriptions to the handler.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressing
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.LongPressing += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.LongPressing -= value;
    }

    /// <summary>
    /// The command for the LongPressing stage. Its value travels to the handler only through the
    /// callback below.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandProperty =
        BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnLongPressingCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnLongPressingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The cast bindable is the cell whose property changed. Two cells bound to the same
      // view-model command still reach two different handlers.
      gestureManager.gestureHandler.OnLongPressingCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand LongPressingCommand
    {
      set => SetValue(LongPressingCommandProperty, value);
    }

    /// <summary>
    /// The parameter defaults to null, so until it is set, the handler's stored LongPressing
    /// parameter is null as well.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandParameterProperty =
    BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(ViewCell), null,
      propertyChanged: OnLongPressingCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnLongPressingCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnLongPressingCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object LongPressingCommandParameter
    {
      set => SetValue(LongPressingCommandParameterProperty, value);
    }

    #endregion "Long pressing event"

    #region "Long pressed event"

    /// <summary>
    /// Subscribing here adds the delegate to the handler's LongPressed list. Removing it requires
    /// the same delegate instance.
    /// </summary>
    public event EventHandler<LongPressEventArgs> LongPressed
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.LongPressed += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.LongPressed -= value;
    }

    /// <summary>
    /// This is separate from LongPressingCommand, so one command can be bound to one stage and a
    /// different command to the other.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandProperty =
        BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnLongPressedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnLongPressedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler receives the old and new LongPressed command, with either side possibly null.
      gestureManager.gestureHandler.OnLongPressedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand LongPressedCommand
    {
      set => SetValue(LongPressedCommandProperty, value);
    }

    /// <summary>
    /// The parameter for LongPressedCommand. A change sends the handler the exact previous and next
    /// objects.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandParameterProperty =
    BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(ViewCell), null,
      propertyChanged: OnLongPressedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnLongPressedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnLongPressedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object LongPressedCommandParameter
    {
      set => SetValue(LongPressedCommandParameterProperty, value);
    }

    #endregion "Long pressed event"

    #region "Pinching event"

    /// <summary>
    /// Pinching and Pinched share PinchEventArgs. The event accessors do no work beyond forwarding
    /// to the handler.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinching
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Pinching += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Pinching -= value;
    }

    /// <summary>
    /// The command for the Pinching stage. Setting it to null, or clearing it, reaches the handler
    /// as (old, null).
    /// </summary>
    public static readonly BindableProperty PinchingCommandProperty =
        BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnPinchingCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPinchingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // Forwards to the handler's Pinching method. The handler alone decides how the new command
      // is used.
      gestureManager.gestureHandler.OnPinchingCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand PinchingCommand
    {
      set => SetValue(PinchingCommandProperty, value);
    }

    /// <summary>
    /// Like every parameter property here, it accepts any object and applies no validation.
    /// </summary>
    public static readonly BindableProperty PinchingCommandParameterProperty =
      BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnPinchingCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPinchingCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnPinchingCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object PinchingCommandParameter
    {
      set => SetValue(PinchingCommandParameterProperty, value);
    }

    #endregion "Pinching event"

    #region "Pinched event"

    /// <summary>
    /// Pinched has its own delegate list on the handler, separate from Pinching.
    /// </summary>
    public event EventHandler<PinchEventArgs> Pinched
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Pinched += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Pinched -= value;
    }

    /// <summary>
    /// The command for the Pinched stage, registered on this class with a null default.
    /// </summary>
    public static readonly BindableProperty PinchedCommandProperty =
        BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnPinchedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPinchedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // This has the same cast-and-forward shape as the other callbacks. A null old value means
      // the command was not set before.
      gestureManager.gestureHandler.OnPinchedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand PinchedCommand
    {
      set => SetValue(PinchedCommandProperty, value);
    }

    /// <summary>
    /// Changing only this parameter leaves PinchedCommand as it was. The handler receives just the
    /// parameter change.
    /// </summary>
    public static readonly BindableProperty PinchedCommandParameterProperty =
      BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnPinchedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPinchedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnPinchedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object PinchedCommandParameter
    {
      set => SetValue(PinchedCommandParameterProperty, value);
    }

    #endregion "Pinched event"

    #region "Panning event"

    /// <summary>
    /// Panning and Panned share PanEventArgs. Subscriptions are relayed straight to the handler.
    /// </summary>
    public event EventHandler<PanEventArgs> Panning
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Panning += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Panning -= value;
    }

    /// <summary>
    /// The command for the Panning stage. Its first assignment reaches the handler as (null,
    /// command).
    /// </summary>
    public static readonly BindableProperty PanningCommandProperty =
        BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnPanningCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPanningCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler gets the Panning command pair. Commands bound to other gestures are never
      // passed in.
      gestureManager.gestureHandler.OnPanningCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand PanningCommand
    {
      set => SetValue(PanningCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with PanningCommand. It is stored and forwarded without conversion.
    /// </summary>
    public static readonly BindableProperty PanningCommandParameterProperty =
      BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnPanningCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPanningCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnPanningCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object PanningCommandParameter
    {
      set => SetValue(PanningCommandParameterProperty, value);
    }

    #endregion "Panning event"

    #region "Panned event"

    /// <summary>
    /// Panned has its own subscription list on the handler.
    /// </summary>
    public event EventHandler<PanEventArgs> Panned
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Panned += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Panned -= value;
    }

    /// <summary>
    /// The command for the Panned stage. It is independent of PanningCommand, so a pan can use one
    /// command while it moves and another when it ends.
    /// </summary>
    public static readonly BindableProperty PannedCommandProperty =
        BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnPannedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPannedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The callback forwards the old and new Panned command. A ClearValue call sends (current,
      // null).
      gestureManager.gestureHandler.OnPannedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand PannedCommand
    {
      set => SetValue(PannedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with PannedCommand, with a null default.
    /// </summary>
    public static readonly BindableProperty PannedCommandParameterProperty =
      BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnPannedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnPannedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnPannedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object PannedCommandParameter
    {
      set => SetValue(PannedCommandParameterProperty, value);
    }

    #endregion "Panned event"

    #region "Swiped event"

    /// <summary>
    /// Swiped is the only swipe event here; there is no in-progress counterpart, so SwipeEventArgs
    /// is used by this event alone.
    /// </summary>
    public event EventHandler<SwipeEventArgs> Swiped
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Swiped += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Swiped -= value;
    }

    /// <summary>
    /// The command for swipes, registered on this class with a null default.
    /// </summary>
    public static readonly BindableProperty SwipedCommandProperty =
        BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnSwipedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnSwipedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler receives both command values, so replacing a bound command gives it the
      // previous instance as well.
      gestureManager.gestureHandler.OnSwipedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand SwipedCommand
    {
      set => SetValue(SwipedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with SwipedCommand. Leaving it unset leaves null on the handler side.
    /// </summary>
    public static readonly BindableProperty SwipedCommandParameterProperty =
      BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnSwipedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnSwipedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnSwipedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object SwipedCommandParameter
    {
      set => SetValue(SwipedCommandParameterProperty, value);
    }

    #endregion "Swiped event"

    #region "Rotating event"

    /// <summary>
    /// Rotating and Rotated share RotateEventArgs and both forward to the handler.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotating
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Rotating += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Rotating -= value;
    }

    /// <summary>
    /// The command for the Rotating stage. Its change callback runs only for this property.
    /// </summary>
    public static readonly BindableProperty RotatingCommandProperty =
        BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnRotatingCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnRotatingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // This casts the two values to ICommand? and forwards them to the Rotating-specific handler
      // method.
      gestureManager.gestureHandler.OnRotatingCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand RotatingCommand
    {
      set => SetValue(RotatingCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with RotatingCommand, forwarded as a plain object.
    /// </summary>
    public static readonly BindableProperty RotatingCommandParameterProperty =
      BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnRotatingCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnRotatingCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnRotatingCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object RotatingCommandParameter
    {
      set => SetValue(RotatingCommandParameterProperty, value);
    }

    #endregion "Rotating event"

    #region "Rotated event"

    /// <summary>
    /// Rotated keeps its own delegate list on the handler.
    /// </summary>
    public event EventHandler<RotateEventArgs> Rotated
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.Rotated += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.Rotated -= value;
    }

    /// <summary>
    /// The command for the Rotated stage. Binding it does not affect RotatingCommand.
    /// </summary>
    public static readonly BindableProperty RotatedCommandProperty =
        BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnRotatedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnRotatedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler gets the Rotated command pair, either side possibly null.
      gestureManager.gestureHandler.OnRotatedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand RotatedCommand
    {
      set => SetValue(RotatedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with RotatedCommand, with a null default.
    /// </summary>
    public static readonly BindableProperty RotatedCommandParameterProperty =
      BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnRotatedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnRotatedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnRotatedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object RotatedCommandParameter
    {
      set => SetValue(RotatedCommandParameterProperty, value);
    }

    #endregion "Rotated event"

    #region "MouseEntered event"

    /// <summary>
    /// MouseEntered, MouseMoved and MouseExited share MouseEventArgs, so one method can serve all
    /// three. Each forwards to the handler's event of the same name.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseEntered
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.MouseEntered += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.MouseEntered -= value;
    }

    /// <summary>
    /// The command for mouse entry, registered on this class with a null default.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandProperty =
        BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnMouseEnteredCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseEnteredCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The callback forwards the entry command pair to its own handler method, separate from the
      // move and exit commands.
      gestureManager.gestureHandler.OnMouseEnteredCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand MouseEnteredCommand
    {
      set => SetValue(MouseEnteredCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with MouseEnteredCommand.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandParameterProperty =
      BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnMouseEnteredCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseEnteredCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnMouseEnteredCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object MouseEnteredCommandParameter
    {
      set => SetValue(MouseEnteredCommandParameterProperty, value);
    }

    #endregion "MouseEntered event"

    #region "MouseMoved event"

    /// <summary>
    /// MouseMoved relays subscriptions to the handler's MouseMoved event, which is separate from
    /// the entry and exit lists.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseMoved
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.MouseMoved += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.MouseMoved -= value;
    }

    /// <summary>
    /// The command for mouse movement. Replacing it sends the handler both the old and the new
    /// command.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandProperty =
        BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnMouseMovedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseMovedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // This has the same cast-and-forward shape as the other callbacks, targeting the
      // move-specific handler method.
      gestureManager.gestureHandler.OnMouseMovedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand MouseMovedCommand
    {
      set => SetValue(MouseMovedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with MouseMovedCommand, forwarded without conversion.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandParameterProperty =
      BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnMouseMovedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseMovedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnMouseMovedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object MouseMovedCommandParameter
    {
      set => SetValue(MouseMovedCommandParameterProperty, value);
    }

    #endregion "MouseMoved event"

    #region "MouseExited event"

    /// <summary>
    /// MouseExited relays subscriptions to the handler's MouseExited event.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseExited
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.MouseExited += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.MouseExited -= value;
    }

    /// <summary>
    /// The command for mouse exit, registered on this class with a null default.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandProperty =
        BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnMouseExitedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseExitedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The handler receives the exit command pair. A cleared value arrives as null.
      gestureManager.gestureHandler.OnMouseExitedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand MouseExitedCommand
    {
      set => SetValue(MouseExitedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with MouseExitedCommand.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandParameterProperty =
      BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnMouseExitedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnMouseExitedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      gestureManager.gestureHandler.OnMouseExitedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object MouseExitedCommandParameter
    {
      set => SetValue(MouseExitedCommandParameterProperty, value);
    }

    #endregion "MouseExited event"

    #region "ScrollWheelChanged event"

    /// <summary>
    /// ScrollWheelChanged uses ScrollWheelEventArgs and, like every event above, stores its
    /// subscriptions on the handler.
    /// </summary>
    public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
    {
      [MethodImpl(MethodImplOptions.NoInlining)]
      add => this.gestureHandler.ScrollWheelChanged += value;

      [MethodImpl(MethodImplOptions.NoInlining)]
      remove => this.gestureHandler.ScrollWheelChanged -= value;
    }

    /// <summary>
    /// The command for scroll-wheel changes. Example: binding cmdW sends (null, cmdW), and
    /// rebinding to cmdX sends (cmdW, cmdX).
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandProperty =
        BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(ViewCell), null,
            propertyChanged: OnScrollWheelChangedCommandPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnScrollWheelChangedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // This is the last of the identical cast-and-forward callbacks, targeting the scroll-wheel
      // handler method.
      gestureManager.gestureHandler.OnScrollWheelChangedCommandPropertyChanged((ICommand?)oldValue, (ICommand?)newValue);
    }

    public ICommand ScrollWheelChangedCommand
    {
      set => SetValue(ScrollWheelChangedCommandProperty, value);
    }

    /// <summary>
    /// The parameter paired with ScrollWheelChangedCommand, with a null default.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty =
      BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(ViewCell), null,
        propertyChanged: OnScrollWheelChangedCommandParameterPropertyChanged);

    [MethodImpl(MethodImplOptions.NoInlining)]
    private static void OnScrollWheelChangedCommandParameterPropertyChanged(BindableObject bindable, object oldValue, object newValue)
    {
      var gestureManager = (ViewCell)bindable;
      // The parameter pair is forwarded unchanged, so any object, including null, reaches the
      // handler.
      gestureManager.gestureHandler.OnScrollWheelChangedCommandParameterPropertyChanged(oldValue, newValue);
    }

    public object ScrollWheelChangedCommandParameter
    {
      // As with every wrapper in this class, this is write-only; the stored value is read through
      // GetValue on ScrollWheelChangedCommandParameterProperty.
      set => SetValue(ScrollWheelChangedCommandParameterProperty, value);
    }

    #endregion "ScrollWheelChanged event"
  }
}

/*
 * Extends the MAUI SearchBar so that touch gestures and mouse input on it can be observed through
 * the control itself. The constructor creates a GestureHandler bound to this instance and
 * subscribes to all eighteen of its events, re-raising each as the SearchBar event of the same
 * name with the SearchBar as sender. For each of those events the class also declares a bindable
 * command and a bindable command parameter, stored through SetValue. The command and parameter
 * properties only have setters, so a stored value can be read back only through GetValue with the
 * matching static field.
 */
using System;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
   /// <summary>
   /// Inside this class the name SearchBar means this derived type, not the MAUI base, so every
   /// typeof(SearchBar) below registers properties on this class.
   /// </summary>
   public class SearchBar : Microsoft.Maui.Controls.SearchBar, IGestureAwareControl
   {
      /// <summary>
      /// The handler is created and all forwarding is wired here, so every event below is live as
      /// soon as construction ends; no separate attach call is needed.
      /// </summary>
      public SearchBar ()
      {
         // This assignment must come before the subscriptions below, because they read the
         // GestureHandler property, which returns this field; with the order swapped the first
         // subscription would throw a NullReferenceException.
         gestureHandler = new GestureHandler(this);
         // Each lambda ignores the handler's sender and passes this instead, so a subscriber to
         // SearchBar.Down receives the SearchBar; the event args object is passed on as it is. The
         // null-conditional Invoke means nothing happens while the SearchBar event has no
         // subscribers.
         GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
         GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
         // Tapping, Tapped and DoubleTapped are separate events, so a subscriber chooses which
         // stage of a tap it hears by which event it subscribes to; for example, a tap raised by
         // the handler as Tapped reaches only subscribers of SearchBar.Tapped.
         GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
         GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
         GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
         GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
         GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
         // Pinch, pan and rotate each come as a pair of an ongoing and a finished event, forwarded
         // one to one in the same way as the tap events above.
         GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
         GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
         GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
         GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
         GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
         GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
         GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
         // The mouse and scroll wheel events are forwarded in exactly the same way as the touch
         // gestures, so a subscriber handles both kinds alike.
         GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
         GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
         GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
         // The lambdas capture this, so the handler's event lists keep references back to the
         // SearchBar for as long as the handler holds them.
         GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
      }

      /// <summary>
      /// The accessor exposes this field as it stands; the constructor assigns it.
      /// </summary>
      GestureHandler gestureHandler;
      /// <summary>
      /// Expression-bodied and read-only, so outside code can subscribe to the handler's own
      /// events, whose sender is the handler rather than this control.
      /// </summary>
      public GestureHandler GestureHandler => gestureHandler;

      #region down

      /// <summary>
      /// Registered under the name DownCommand, typed as ICommand, owned by this SearchBar class,
      /// with a null default, so it holds no command until one is set or bound.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (DownCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// The args type DownUpEventArgs is shared with Up; a subscriber tells press from release
      /// only by which of the two events fired.
      /// </summary>
      public event EventHandler<DownUpEventArgs> Down;

      /// <summary>
      /// Setter only: a binding or XAML assignment can supply the command, but the class has no
      /// getter, so the value is stored in the bindable property and read only through
      /// GetValue(DownCommandProperty).
      /// </summary>
      public ICommand DownCommand {
         set => SetValue (DownCommandProperty, value);
      }

      /// <summary>
      /// Typed as object with a null default, so any value, including null, is accepted as the
      /// parameter.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (DownCommandParameter), typeof (object), typeof (SearchBar), default (object));

      /// <summary>
      /// As with the command, the parameter is written through SetValue and can be read back only
      /// with GetValue(DownCommandParameterProperty).
      /// </summary>
      public object DownCommandParameter {
         set => SetValue (DownCommandParameterProperty, value);
      }

      #endregion

      #region up

      /// <summary>
      /// Same shape as the Down pair: ICommand, owned by this class, null by default.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (UpCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      public event EventHandler<DownUpEventArgs> Up;

      public ICommand UpCommand {
         set => SetValue (UpCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (UpCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object UpCommandParameter {
         set => SetValue (UpCommandParameterProperty, value);
      }

      #endregion

      #region tapping

      public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (TappingCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Shares TapEventArgs with Tapped and DoubleTapped.
      /// </summary>
      public event EventHandler<TapEventArgs> Tapping;


      public ICommand TappingCommand {
         set => SetValue (TappingCommandProperty, value);
      }

      /// <summary>
      /// The parameter has its own bindable property, separate from the command, so each can be
      /// bound to a different source.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (TappingCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object TappingCommandParameter {
         set => SetValue (TappingCommandParameterProperty, value);
      }

      #endregion

      #region tapped

      public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (TappedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Forwarded from the handler's Tapped event by the constructor with the SearchBar as sender.
      /// </summary>
      public event EventHandler<TapEventArgs> Tapped;

      public ICommand TappedCommand {
         set => SetValue (TappedCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (TappedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object TappedCommandParameter {
         set => SetValue (TappedCommandParameterProperty, value);
      }

      #endregion

      #region doubleTapped

      public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (DoubleTappedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// DoubleTapped is a separate event from Tapped; this class adds no logic that links the two.
      /// </summary>
      public event EventHandler<TapEventArgs> DoubleTapped;

      public ICommand DoubleTappedCommand {
         set => SetValue (DoubleTappedCommandProperty, value);
      }

      /// <summary>
      /// Null by default, like every parameter property in this class.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (DoubleTappedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object DoubleTappedCommandParameter {
         set => SetValue (DoubleTappedCommandParameterProperty, value);
      }

      #endregion

      #region longPressing

      public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (LongPressingCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// LongPressing and LongPressed both carry LongPressEventArgs.
      /// </summary>
      public event EventHandler<LongPressEventArgs> LongPressing;

      public ICommand LongPressingCommand {
         set => SetValue (LongPressingCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (LongPressingCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object LongPressingCommandParameter {
         set => SetValue (LongPressingCommandParameterProperty, value);
      }

      #endregion

      #region longPressed

      public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (LongPressedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Forwarded from the handler's LongPressed event in the constructor.
      /// </summary>
      public event EventHandler<LongPressEventArgs> LongPressed;

      public ICommand LongPressedCommand {
         set => SetValue (LongPressedCommandProperty, value);
      }

      /// <summary>
      /// Registered with nameof(LongPressedCommandParameter), so renaming the property also renames
      /// the bindable property's registered name.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (LongPressedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object LongPressedCommandParameter {
         set => SetValue (LongPressedCommandParameterProperty, value);
      }

      #endregion

      #region pinching

      public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PinchingCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Pinching and Pinched share PinchEventArgs.
      /// </summary>
      public event EventHandler<PinchEventArgs> Pinching;

      public ICommand PinchingCommand {
         set => SetValue (PinchingCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PinchingCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object PinchingCommandParameter {
         set => SetValue (PinchingCommandParameterProperty, value);
      }

      #endregion

      #region pinched

      public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PinchedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Raised only when the handler raises its Pinched event.
      /// </summary>
      public event EventHandler<PinchEventArgs> Pinched;

      public ICommand PinchedCommand {
         set => SetValue (PinchedCommandProperty, value);
      }

      /// <summary>
      /// Accepts any object; a null value is stored as null.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PinchedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object PinchedCommandParameter {
         set => SetValue (PinchedCommandParameterProperty, value);
      }

      #endregion

      #region panning

      public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PanningCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Panning and Panned share PanEventArgs.
      /// </summary>
      public event EventHandler<PanEventArgs> Panning;

      public ICommand PanningCommand {
         set => SetValue (PanningCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PanningCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object PanningCommandParameter {
         set => SetValue (PanningCommandParameterProperty, value);
      }

      #endregion

      #region panned

      public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PannedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Forwarded from the handler's Panned event.
      /// </summary>
      public event EventHandler<PanEventArgs> Panned;

      public ICommand PannedCommand {
         set => SetValue (PannedCommandProperty, value);
      }

      /// <summary>
      /// Same registration pattern as the other parameter properties: object type, owned by this
      /// class, null default.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (PannedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object PannedCommandParameter {
         set => SetValue (PannedCommandParameterProperty, value);
      }

      #endregion

      #region swiped

      public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (SwipedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Swiped is the only gesture here without a matching ongoing event; it carries
      /// SwipeEventArgs.
      /// </summary>
      public event EventHandler<SwipeEventArgs> Swiped;

      public ICommand SwipedCommand {
         set => SetValue (SwipedCommandProperty, value);
      }

      /// <summary>
      /// Stored and read through SwipedCommandParameterProperty only.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (SwipedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object SwipedCommandParameter {
         set => SetValue (SwipedCommandParameterProperty, value);
      }

      #endregion

      #region rotating

      public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (RotatingCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Rotating and Rotated share RotateEventArgs.
      /// </summary>
      public event EventHandler<RotateEventArgs> Rotating;

      public ICommand RotatingCommand {
         set => SetValue (RotatingCommandProperty, value);
      }

      public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (RotatingCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object RotatingCommandParameter {
         set => SetValue (RotatingCommandParameterProperty, value);
      }

      #endregion

      #region rotated

      public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (RotatedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Forwarded from the handler's Rotated event with the SearchBar as sender.
      /// </summary>
      public event EventHandler<RotateEventArgs> Rotated;

      public ICommand RotatedCommand {
         set => SetValue (RotatedCommandProperty, value);
      }

      /// <summary>
      /// The declaring type is this class, so the property is available only on this control and on
      /// types derived from it.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (RotatedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object RotatedCommandParameter {
         set => SetValue (RotatedCommandParameterProperty, value);
      }

      #endregion

      #region mouse

      #region entered

      public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseEnteredCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs; which event fired tells
      /// the three apart.
      /// </summary>
      public event EventHandler<MouseEventArgs> MouseEntered;

      public ICommand MouseEnteredCommand {
         set => SetValue (MouseEnteredCommandProperty, value);
      }

      /// <summary>
      /// Null by default, so a command bound without a parameter gets a null parameter value.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseEnteredCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object MouseEnteredCommandParameter {
         set => SetValue (MouseEnteredCommandParameterProperty, value);
      }

      #endregion

      #region moved

      public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseMovedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Subscribers may receive this event many times while the pointer moves, once for each time
      /// the handler raises its MouseMoved event.
      /// </summary>
      public event EventHandler<MouseEventArgs> MouseMoved;

      public ICommand MouseMovedCommand {
         set => SetValue (MouseMovedCommandProperty, value);
      }

      /// <summary>
      /// Stored under its own bindable property, independent of MouseMovedCommand.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseMovedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object MouseMovedCommandParameter {
         set => SetValue (MouseMovedCommandParameterProperty, value);
      }

      #endregion

      #region exited

      public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseExitedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// Forwarded from the handler's MouseExited event by the constructor.
      /// </summary>
      public event EventHandler<MouseEventArgs> MouseExited;

      public ICommand MouseExitedCommand {
         set => SetValue (MouseExitedCommandProperty, value);
      }

      /// <summary>
      /// Registered like every other parameter property: object type, this class as owner, null
      /// default.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (MouseExitedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      public object MouseExitedCommandParameter {
         set => SetValue (MouseExitedCommandParameterProperty, value);
      }

      #endregion

      #region scrollWheelChanged

      public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (ScrollWheelChangedCommand), typeof (ICommand), typeof (SearchBar), default (ICommand));
      /// <summary>
      /// ScrollWheelChanged is the only event here with ScrollWheelEventArgs.
      /// </summary>
      public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

      public ICommand ScrollWheelChangedCommand {
         // Setter only, like every command property in this class; the value is readable only with
         // GetValue(ScrollWheelChangedCommandProperty).
         set => SetValue (ScrollWheelChangedCommandProperty, value);
      }

      /// <summary>
      /// The last of the eighteen command and parameter pairs, each registered with the same
      /// pattern of name, type, this class as owner and null default.
      /// </summary>
      public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create (nameof (ScrollWheelChangedCommandParameter), typeof (object), typeof (SearchBar), default (object));

      /// <summary>
      /// Written through SetValue, so a binding on this property updates the stored value in the
      /// same way as the other parameters.
      /// </summary>
      public object ScrollWheelChangedCommandParameter {
         set => SetValue (ScrollWheelChangedCommandParameterProperty, value);
      }

      #endregion

      #endregion
   }
}

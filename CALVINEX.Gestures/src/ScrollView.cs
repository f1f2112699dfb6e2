/*
 * Extends the MAUI ScrollView so that touch, mouse and scroll-wheel gestures can be used either as
 * .NET events or as bindable ICommand properties. Every event accessor and every property-changed
 * callback forwards to one GestureHandler, built in the constructor from this control, so that
 * object holds all subscriptions, commands and parameters. A value set from XAML, a style or
 * SetValue reaches the handler only through the static BindableProperty's callback. That callback
 * finds the owning instance and writes the matching handler property. The handler must therefore
 * exist before any of these properties is assigned, and the constructor ensures this.
 */
using System.Windows.Input;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Inherits all scrolling behaviour unchanged: no base member is overridden here, so the
    /// gesture support only adds members alongside what the base control already does.
    /// </summary>
    public class ScrollView : Microsoft.Maui.Controls.ScrollView, IGestureAwareControl
    {
        /// <summary>
        /// Passing this tells the handler which control it serves. The base constructor has
        /// finished before this body runs, and none of the gesture properties belongs to the base
        /// type, so no callback below can fire while gestureHandler is still null.
        /// </summary>
        public ScrollView()
        {
            this.gestureHandler = new GestureHandler(this);
        }

        /// <summary>
        /// Starts as null from its initializer and is replaced once in the constructor body.
        /// Nothing else in the class assigns it, so after construction it refers to the same
        /// handler for the control's whole life.
        /// </summary>
        private GestureHandler gestureHandler = null;
        /// <summary>
        /// Every event accessor and callback below goes through this property. Outside code can
        /// also reach the handler directly, which skips the duplicate guard in the event accessors.
        /// </summary>
        public GestureHandler GestureHandler => this.gestureHandler;

        /// <summary>
        /// The custom accessors store nothing on this control; the delegate lives in the handler's
        /// Down event. DownUpEventArgs is shared with Up, so one method can serve both.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Down
        {
            add
            {
                // Removing before adding keeps at most one copy of a given delegate added through
                // this accessor. With standard delegate combine and remove, adding h twice leaves
                // one subscription, not two, and removing an absent delegate does nothing.
                this.GestureHandler.Down -= value;
                this.GestureHandler.Down += value;
            }
            remove
            {
                // One removal undoes any number of adds made through the accessor above, because
                // that accessor never leaves more than one copy in place.
                this.GestureHandler.Down -= value;
            }
        }

        /// <summary>
        /// Registered once for the type and shared by every instance. The default is null, bindings
        /// flow one way from source to control, and no validation delegate is given. The lambda is
        /// the only path from a stored value to the handler.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            // bindable is the instance whose value changed. The property is declared with
            // ScrollView as its owner, so the cast yields that control.
            var control = bindable as ScrollView;
            // Assigning null clears the handler's command. MAUI runs this callback only when the
            // new value differs from the old one, so setting the same command again does not reach
            // the handler a second time.
            control.GestureHandler.DownCommand = newValue as System.Windows.Input.ICommand;
        });

        /// <summary>
        /// Setter only: there is no CLR getter, so code reads the current value with
        /// GetValue(DownCommandProperty). Writes go through SetValue so that the callback above
        /// runs.
        /// </summary>
        public System.Windows.Input.ICommand DownCommand
        {
            set { SetValue(DownCommandProperty, value); }
        }

        /// <summary>
        /// Companion parameter for the Down command, typed object with a null default. It reaches
        /// the handler independently of the command, so either one may be set first.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // An as-cast to System.Object cannot fail, so every value, including null, passes
            // through unchanged.
            control.GestureHandler.DownCommandParameter = newValue as System.Object;
        });

        public object DownCommandParameter
        {
            set { SetValue(DownCommandParameterProperty, value); }
        }

        /// <summary>
        /// Mirrors Down and uses the same args type. Handling both a press and its release takes
        /// two separate subscriptions, one on each event.
        /// </summary>
        public event System.EventHandler<DownUpEventArgs> Up
        {
            add
            {
                // Same remove-then-add guard as Down. Without the first line, repeated
                // subscriptions of one method would call it several times for each gesture.
                this.GestureHandler.Up -= value;
                this.GestureHandler.Up += value;
            }
            remove
            {
                this.GestureHandler.Up -= value;
            }
        }

        /// <summary>
        /// Same shape as DownCommandProperty: null default, OneWay, and a callback that forwards
        /// only the new value, because the handler keeps just the latest command.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // Because the property's return type is ICommand, MAUI converts or rejects values of
            // other types before this point. The as-cast yields null only when null itself was
            // stored.
            control.GestureHandler.UpCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand UpCommand
        {
            set { SetValue(UpCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // Setting UpCommandParameter back to null forwards null, so the handler's stored
            // parameter is cleared rather than left at its last value.
            control.GestureHandler.UpCommandParameter = newValue as System.Object;
        });

        public object UpCommandParameter
        {
            set { SetValue(UpCommandParameterProperty, value); }
        }

        /// <summary>
        /// Tapping and Tapped both carry TapEventArgs, so one handler method can be attached to
        /// either event or to both.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapping
        {
            add
            {
                this.GestureHandler.Tapping -= value;
                this.GestureHandler.Tapping += value;
            }
            remove
            {
                this.GestureHandler.Tapping -= value;
            }
        }

        /// <summary>
        /// The command for Tapping is stored apart from TappedCommand. Binding one leaves the other
        /// at null.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.TappingCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand TappingCommand
        {
            set { SetValue(TappingCommandProperty, value); }
        }

        /// <summary>
        /// Example: if XAML sets TappingCommandParameter before TappingCommand, the first callback
        /// writes the parameter to the handler and the second writes the command. The handler then
        /// holds both, whatever order they arrived in.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.TappingCommandParameter = newValue as System.Object;
        });

        public object TappingCommandParameter
        {
            set { SetValue(TappingCommandParameterProperty, value); }
        }

        /// <summary>
        /// Example: a page that adds OnTap to Tapped twice, say once at construction and once more
        /// later, still gets OnTap called once per tap, because the second add first removes the
        /// first copy.
        /// </summary>
        public event System.EventHandler<TapEventArgs> Tapped
        {
            add
            {
                this.GestureHandler.Tapped -= value;
                this.GestureHandler.Tapped += value;
            }
            remove
            {
                this.GestureHandler.Tapped -= value;
            }
        }

        /// <summary>
        /// Example: with TappedCommand bound to a view-model command, changing that command from A
        /// to B runs this callback with oldValue A and newValue B. The handler then holds B, and
        /// nothing here calls A.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.TappedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand TappedCommand
        {
            set { SetValue(TappedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.TappedCommandParameter = newValue as System.Object;
        });

        public object TappedCommandParameter
        {
            // Styles and bindings that target TappedCommandParameter work through the
            // BindableProperty, so they reach the handler even though the CLR property cannot be
            // read.
            set { SetValue(TappedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Uses TapEventArgs like the single-tap events. Subscribing here does not remove any
        /// subscription on Tapped.
        /// </summary>
        public event System.EventHandler<TapEventArgs> DoubleTapped
        {
            add
            {
                this.GestureHandler.DoubleTapped -= value;
                this.GestureHandler.DoubleTapped += value;
            }
            remove
            {
                this.GestureHandler.DoubleTapped -= value;
            }
        }

        /// <summary>
        /// Its own command slot, so a control can bind TappedCommand and DoubleTappedCommand to
        /// different commands.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.DoubleTappedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand DoubleTappedCommand
        {
            set { SetValue(DoubleTappedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // The double-tap parameter is forwarded on its own; TappedCommandParameter is not
            // reused for it.
            control.GestureHandler.DoubleTappedCommandParameter = newValue as System.Object;
        });

        public object DoubleTappedCommandParameter
        {
            set { SetValue(DoubleTappedCommandParameterProperty, value); }
        }

        /// <summary>
        /// LongPressing and LongPressed share LongPressEventArgs, so one method can serve both.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressing
        {
            add
            {
                this.GestureHandler.LongPressing -= value;
                this.GestureHandler.LongPressing += value;
            }
            remove
            {
                this.GestureHandler.LongPressing -= value;
            }
        }

        /// <summary>
        /// Null by default. Until a value is set, the callback never runs, and the handler keeps
        /// whatever command it started with.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.LongPressingCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand LongPressingCommand
        {
            set { SetValue(LongPressingCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.LongPressingCommandParameter = newValue as System.Object;
        });

        /// <summary>
        /// Assigning through this setter and assigning LongPressingCommandParameterProperty with
        /// SetValue take the same path to the handler.
        /// </summary>
        public object LongPressingCommandParameter
        {
            set { SetValue(LongPressingCommandParameterProperty, value); }
        }

        /// <summary>
        /// Remove and add go to the handler's LongPressed event, not LongPressing, so each event
        /// keeps its own subscriber list.
        /// </summary>
        public event System.EventHandler<LongPressEventArgs> LongPressed
        {
            add
            {
                this.GestureHandler.LongPressed -= value;
                this.GestureHandler.LongPressed += value;
            }
            remove
            {
                this.GestureHandler.LongPressed -= value;
            }
        }

        /// <summary>
        /// OneWay binding: a value assigned here never flows back to the bound source.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.LongPressedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand LongPressedCommand
        {
            set { SetValue(LongPressedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.LongPressedCommandParameter = newValue as System.Object;
        });

        /// <summary>
        /// Write-only, like every CLR wrapper in this class; read it with
        /// GetValue(LongPressedCommandParameterProperty).
        /// </summary>
        public object LongPressedCommandParameter
        {
            set { SetValue(LongPressedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Pinching and Pinched share PinchEventArgs. The accessor pair keeps the same
        /// at-most-one-copy rule as the other events.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinching
        {
            add
            {
                this.GestureHandler.Pinching -= value;
                this.GestureHandler.Pinching += value;
            }
            remove
            {
                this.GestureHandler.Pinching -= value;
            }
        }

        /// <summary>
        /// Forwards each change of PinchingCommand to the handler; a null value leaves no
        /// pinch-in-progress command on the handler.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PinchingCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand PinchingCommand
        {
            set { SetValue(PinchingCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PinchingCommandParameter = newValue as System.Object;
        });

        public object PinchingCommandParameter
        {
            set { SetValue(PinchingCommandParameterProperty, value); }
        }

        /// <summary>
        /// The completed-pinch event, with a subscriber list separate from Pinching's.
        /// </summary>
        public event System.EventHandler<PinchEventArgs> Pinched
        {
            add
            {
                this.GestureHandler.Pinched -= value;
                this.GestureHandler.Pinched += value;
            }
            remove
            {
                this.GestureHandler.Pinched -= value;
            }
        }

        /// <summary>
        /// Binding PinchedCommand alone leaves PinchingCommand null, so only this command receives
        /// values from this control.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PinchedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand PinchedCommand
        {
            set { SetValue(PinchedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PinchedCommandParameter = newValue as System.Object;
        });

        public object PinchedCommandParameter
        {
            set { SetValue(PinchedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Panning and Panned share PanEventArgs, so a single method can receive both.
        /// </summary>
        public event System.EventHandler<PanEventArgs> Panning
        {
            add
            {
                this.GestureHandler.Panning -= value;
                this.GestureHandler.Panning += value;
            }
            remove
            {
                this.GestureHandler.Panning -= value;
            }
        }

        /// <summary>
        /// Panning commands are stored and cleared independently of PannedCommand; setting one
        /// never changes the other.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PanningCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand PanningCommand
        {
            set { SetValue(PanningCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PanningCommandParameter = newValue as System.Object;
        });

        public object PanningCommandParameter
        {
            set { SetValue(PanningCommandParameterProperty, value); }
        }

        /// <summary>
        /// Add and remove act only on the handler's Panned event; Panning subscribers are not
        /// affected.
        /// </summary>
        public event System.EventHandler<PanEventArgs> Panned
        {
            add
            {
                this.GestureHandler.Panned -= value;
                this.GestureHandler.Panned += value;
            }
            remove
            {
                this.GestureHandler.Panned -= value;
            }
        }

        /// <summary>
        /// Same registration pattern: null default, OneWay, callback forwarding the new command to
        /// the handler's PannedCommand.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PannedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand PannedCommand
        {
            set { SetValue(PannedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.PannedCommandParameter = newValue as System.Object;
        });

        public object PannedCommandParameter
        {
            set { SetValue(PannedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Swiped is the only SwipeEventArgs event here; this control exposes no matching
        /// in-progress swipe event.
        /// </summary>
        public event System.EventHandler<SwipeEventArgs> Swiped
        {
            add
            {
                this.GestureHandler.Swiped -= value;
                this.GestureHandler.Swiped += value;
            }
            remove
            {
                this.GestureHandler.Swiped -= value;
            }
        }

        /// <summary>
        /// The swipe command is set only through this property's callback, so changing it from code
        /// needs SwipedCommand or SetValue.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.SwipedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand SwipedCommand
        {
            set { SetValue(SwipedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // The swipe parameter is passed on unchanged, whatever its runtime type.
            control.GestureHandler.SwipedCommandParameter = newValue as System.Object;
        });

        public object SwipedCommandParameter
        {
            set { SetValue(SwipedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Rotating and Rotated share RotateEventArgs. Repeated adds of one delegate collapse to a
        /// single subscription.
        /// </summary>
        public event System.EventHandler<RotateEventArgs> Rotating
        {
            add
            {
                this.GestureHandler.Rotating -= value;
                this.GestureHandler.Rotating += value;
            }
            remove
            {
                this.GestureHandler.Rotating -= value;
            }
        }

        /// <summary>
        /// Forwards to the handler's RotatingCommand; oldValue is not used, because only the latest
        /// command is kept.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.RotatingCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand RotatingCommand
        {
            set { SetValue(RotatingCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.RotatingCommandParameter = newValue as System.Object;
        });

        public object RotatingCommandParameter
        {
            set { SetValue(RotatingCommandParameterProperty, value); }
        }

        /// <summary>
        /// The completed-rotation event, kept separate from Rotating in the handler.
        /// </summary>
        public event System.EventHandler<RotateEventArgs> Rotated
        {
            add
            {
                this.GestureHandler.Rotated -= value;
                this.GestureHandler.Rotated += value;
            }
            remove
            {
                this.GestureHandler.Rotated -= value;
            }
        }

        /// <summary>
        /// Setting RotatedCommand to the value it already holds does not run this callback again.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.RotatedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand RotatedCommand
        {
            set { SetValue(RotatedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // Forwards the rotation parameter without any check, so any object or null is
            // accepted.
            control.GestureHandler.RotatedCommandParameter = newValue as System.Object;
        });

        public object RotatedCommandParameter
        {
            set { SetValue(RotatedCommandParameterProperty, value); }
        }

        /// <summary>
        /// MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs, so one method can
        /// track all three pointer events.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseEntered
        {
            add
            {
                this.GestureHandler.MouseEntered -= value;
                this.GestureHandler.MouseEntered += value;
            }
            remove
            {
                this.GestureHandler.MouseEntered -= value;
            }
        }

        /// <summary>
        /// The entry command is independent of the move and exit commands; each has its own
        /// property and handler slot.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.MouseEnteredCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand MouseEnteredCommand
        {
            set { SetValue(MouseEnteredCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.MouseEnteredCommandParameter = newValue as System.Object;
        });

        public object MouseEnteredCommandParameter
        {
            set { SetValue(MouseEnteredCommandParameterProperty, value); }
        }

        /// <summary>
        /// Remove-then-add here matters for a frequently raised event: a duplicate subscription
        /// would double every call to the handler.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseMoved
        {
            add
            {
                this.GestureHandler.MouseMoved -= value;
                this.GestureHandler.MouseMoved += value;
            }
            remove
            {
                this.GestureHandler.MouseMoved -= value;
            }
        }

        /// <summary>
        /// Forwards MouseMovedCommand; a null value leaves no move command on the handler.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.MouseMovedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand MouseMovedCommand
        {
            set { SetValue(MouseMovedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.MouseMovedCommandParameter = newValue as System.Object;
        });

        public object MouseMovedCommandParameter
        {
            set { SetValue(MouseMovedCommandParameterProperty, value); }
        }

        /// <summary>
        /// Subscribers here are separate from MouseEntered's. Removing from one event leaves the
        /// other's list unchanged.
        /// </summary>
        public event System.EventHandler<MouseEventArgs> MouseExited
        {
            add
            {
                this.GestureHandler.MouseExited -= value;
                this.GestureHandler.MouseExited += value;
            }
            remove
            {
                this.GestureHandler.MouseExited -= value;
            }
        }

        /// <summary>
        /// Same pattern as the other mouse commands: null default, OneWay, callback that writes the
        /// handler's MouseExitedCommand.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.MouseExitedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand MouseExitedCommand
        {
            set { SetValue(MouseExitedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // Passes the exit parameter through unchanged, including null.
            control.GestureHandler.MouseExitedCommandParameter = newValue as System.Object;
        });

        public object MouseExitedCommandParameter
        {
            set { SetValue(MouseExitedCommandParameterProperty, value); }
        }

        /// <summary>
        /// ScrollWheelEventArgs is used by this event alone. Its subscriptions live in the handler
        /// like every other gesture event here.
        /// </summary>
        public event System.EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
        {
            add
            {
                this.GestureHandler.ScrollWheelChanged -= value;
                this.GestureHandler.ScrollWheelChanged += value;
            }
            remove
            {
                this.GestureHandler.ScrollWheelChanged -= value;
            }
        }

        /// <summary>
        /// The last command pair: the callback writes ScrollWheelChangedCommand on the same handler
        /// instance created in the constructor.
        /// </summary>
        public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(ScrollView), default(System.Windows.Input.ICommand), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            control.GestureHandler.ScrollWheelChangedCommand = newValue as System.Windows.Input.ICommand;
        });

        public System.Windows.Input.ICommand ScrollWheelChangedCommand
        {
            set { SetValue(ScrollWheelChangedCommandProperty, value); }
        }

        public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty = Microsoft.Maui.Controls.BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(ScrollView), default(object), Microsoft.Maui.Controls.BindingMode.OneWay, default, (bindable, oldValue, newValue) =>
        {
            var control = bindable as ScrollView;
            // As with every parameter property, the value reaches the handler only when it
            // changes, through this callback.
            control.GestureHandler.ScrollWheelChangedCommandParameter = newValue as System.Object;
        });

        /// <summary>
        /// Write-only wrapper; SetValue triggers the callback above, which is what updates the
        /// handler.
        /// </summary>
        public object ScrollWheelChangedCommandParameter
        {
            set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
        }
    }
}

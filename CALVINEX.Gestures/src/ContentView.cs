/*
 * Makes a Microsoft.Maui.Controls.ContentView take part in gestures by handing all gesture work to
 * a GestureHandler built for this view in the constructor. For each of 18 gestures it exposes
 * three members: a command bindable property, a parameter bindable property and a CLR event.
 * Setting either bindable property, in code, in XAML or through a binding, stores the value in the
 * view's property store and then runs a static propertyChanged callback that copies it to the
 * matching GestureHandler property. Event subscriptions are not stored here at all; add and remove
 * go straight to the same event on the GestureHandler.
 */
using System;
using System.ComponentModel;
using System.Windows.Input;
using Microsoft.Maui.Controls;
using Microsoft.Maui.Controls.Platform;
using Microsoft.Maui.Platform;

namespace CALVINEX.Gestures
{
    /// <summary>
    /// Subclasses the MAUI ContentView, so it keeps all normal content hosting and layout, and adds
    /// the gesture members required by IGestureAwareControl. Every public gesture member here only
    /// forwards to gestureHandler.
    /// </summary>
    public class ContentView : Microsoft.Maui.Controls.ContentView, IGestureAwareControl
    {
		#region Constructors...
		/// <summary>
		/// base() runs first, so the view is fully built as a MAUI element before the handler
		/// receives a reference to it.
		/// </summary>
		public ContentView() : base()
		{
		    // The handler is created once per view and never replaced in this class, so every
		    // forwarding member below reaches the same instance for the view's whole life.
		    gestureHandler = new GestureHandler(this);
		}
		#endregion Constructors...

		#region Fields...
		/// <summary>
		/// Assigned in the constructor. Every forwarding member checks it for null first.
		/// </summary>
		GestureHandler gestureHandler;
		#endregion Fields...

		#region Properties...
		/// <summary>
		/// Read-only; callers can reach the handler directly and set its commands or subscribe to
		/// its events without going through the bindable properties.
		/// </summary>
		public GestureHandler GestureHandler { get { return gestureHandler; } }
		#endregion Properties...

		#region Bindable properties...
		#region Down...
		/// <summary>
		/// Default value null means no propertyChanged callback runs when the view is created, so
		/// the handler's DownCommand is left as the handler sets it until something assigns a
		/// command. The string becomes PropertyName, the name reported in PropertyChanged when the
		/// value changes.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(
			"DownCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnDownCommandChanged);
		/// <summary>
		/// MAUI calls this only when the stored value actually changes, so assigning the same
		/// command twice forwards it once. d is the object whose value changed, old is the previous
		/// value and value is the new one.
		/// </summary>
		static void OnDownCommandChanged(BindableObject d, object old, object value)
		{
			// The property is declared on this type, so d is normally a ContentView; the as-cast
			// plus early return keeps the callback from throwing if it is not.
			var element = d as ContentView;
			if (element == null)
				return;

			// value as ICommand turns null into null, so clearing the binding or setting null
			// clears the handler's DownCommand as well.
			if (element.GestureHandler != null)
				element.GestureHandler.DownCommand = value as ICommand;
		}
		/// <summary>
		/// A custom add and remove with no backing delegate: the subscriber is added to the
		/// handler's own Down invocation list, so removing it through either this event or
		/// GestureHandler.Down detaches it.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Down += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Down -= value;
			}
		}
		/// <summary>
		/// Set-only, so code cannot read the command back through this property;
		/// GetValue(DownCommandProperty) returns the stored value. SetValue routes through the
		/// bindable property, which is what triggers OnDownCommandChanged.
		/// </summary>
		public ICommand DownCommand
		{
			set { SetValue(DownCommandProperty, value); }
		}

		/// <summary>
		/// Typed as object, so any value is accepted and passed to the handler unchanged, unlike
		/// the command property, which is cast to ICommand.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(
			"DownCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnDownCommandParameterChanged);
		/// <summary>
		/// Forwards the raw object with no cast, so a null parameter reaches the handler as null.
		/// </summary>
		static void OnDownCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.DownCommandParameter = value;
		}
		/// <summary>
		/// As with the command, the parameter only reaches the handler through SetValue and the
		/// callback; there is no getter here.
		/// </summary>
		public object DownCommandParameter
		{
			set { SetValue(DownCommandParameterProperty, value); }
		}
		#endregion Down...

		#region Up...
		/// <summary>
		/// Same pattern as Down: a null default, a callback that forwards to the handler, and a
		/// name string matching the CLR property.
		/// </summary>
		public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(
			"UpCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnUpCommandChanged);
		/// <summary>
		/// Forwards to GestureHandler.UpCommand; a value that is not an ICommand arrives there as
		/// null because of the as-cast.
		/// </summary>
		static void OnUpCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.UpCommand = value as ICommand;
		}
		/// <summary>
		/// Shares the DownUpEventArgs type with Down, so one handler method can serve both events.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Up += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Up -= value;
			}
		}
		/// <summary>
		/// For example, UpCommand = cmd calls SetValue, MAUI sees the value change from null to
		/// cmd, runs OnUpCommandChanged, and the handler's UpCommand becomes cmd.
		/// </summary>
		public ICommand UpCommand
		{
			set { SetValue(UpCommandProperty, value); }
		}

		/// <summary>
		/// Holds the object passed on to the handler as UpCommandParameter.
		/// </summary>
		public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(
			"UpCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnUpCommandParameterChanged);
		/// <summary>
		/// No cast is applied to the parameter, in contrast to OnUpCommandChanged.
		/// </summary>
		static void OnUpCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.UpCommandParameter = value;
		}
		public object UpCommandParameter
		{
			set { SetValue(UpCommandParameterProperty, value); }
		}
		#endregion Up...

		#region Tapping...
		/// <summary>
		/// The Tapping and Tapped properties are separate bindable properties, so each can hold a
		/// different command and parameter.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(
			"TappingCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnTappingCommandChanged);
		/// <summary>
		/// Forwards only to TappingCommand; the Tapped command is not touched.
		/// </summary>
		static void OnTappingCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.TappingCommand = value as ICommand;
		}

		/// <summary>
		/// Uses TapEventArgs, the same argument type as Tapped and DoubleTapped.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Tapping += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Tapping -= value;
			}
		}

		/// <summary>
		/// Assigning null here stores null and, if a command was set before, runs the callback,
		/// which clears the handler's TappingCommand.
		/// </summary>
		public ICommand TappingCommand
		{
			set { SetValue(TappingCommandProperty, value); }
		}

		/// <summary>
		/// Forwarded unchanged to GestureHandler.TappingCommandParameter.
		/// </summary>
		public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(
			"TappingCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnTappingCommandParameterChanged);
		static void OnTappingCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.TappingCommandParameter = value;
		}
		public object TappingCommandParameter
		{
			set { SetValue(TappingCommandParameterProperty, value); }
		}
		#endregion Tapping...

		#region Tapped...
		/// <summary>
		/// Bindable command for Tapped, forwarded to GestureHandler.TappedCommand through
		/// OnTappedCommandChanged.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(
			"TappedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnTappedCommandChanged);
		/// <summary>
		/// In XAML, TappedCommand="{Binding X}" sets this property through the binding; each time
		/// the bound value changes to a different object, this callback hands the new command to
		/// the handler.
		/// </summary>
		static void OnTappedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.TappedCommand = value as ICommand;
		}

		/// <summary>
		/// Subscribers attach directly to GestureHandler.Tapped; nothing is held in this view.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapped
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Tapped += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Tapped -= value;
			}
		}

		/// <summary>
		/// Setting the command from code and then binding it later replaces the stored value, and
		/// the callback forwards whichever value was set last.
		/// </summary>
		public ICommand TappedCommand
		{
			set { SetValue(TappedCommandProperty, value); }
		}

		/// <summary>
		/// Same object pass-through as the other parameter properties.
		/// </summary>
		public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(
			"TappedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnTappedCommandParameterChanged);
		static void OnTappedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.TappedCommandParameter = value;
		}
		public object TappedCommandParameter
		{
			set { SetValue(TappedCommandParameterProperty, value); }
		}
		#endregion Tap...

		#region Double tap...
		/// <summary>
		/// Bindable command for DoubleTapped; the handler gets it through
		/// OnDoubleTappedCommandChanged.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(
			"DoubleTappedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnDoubleTappedCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.DoubleTappedCommand; the single-tap commands are left as they
		/// were.
		/// </summary>
		static void OnDoubleTappedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.DoubleTappedCommand = value as ICommand;
		}

		/// <summary>
		/// Shares TapEventArgs with Tapping and Tapped.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.DoubleTapped += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.DoubleTapped -= value;
			}
		}

		public ICommand DoubleTappedCommand
		{
			set { SetValue(DoubleTappedCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter forwarded to GestureHandler.DoubleTappedCommandParameter.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(
			"DoubleTappedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnDoubleTappedCommandParameterChanged);
		static void OnDoubleTappedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.DoubleTappedCommandParameter = value;
		}
		public object DoubleTappedCommandParameter
		{
			set { SetValue(DoubleTappedCommandParameterProperty, value); }
		}
		#endregion Double tap...

		#region LongPressing...
		/// <summary>
		/// LongPressing and LongPressed each have their own command and parameter pair.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(
			"LongPressingCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnLongPressingCommandChanged);
		/// <summary>
		/// Forwards to GestureHandler.LongPressingCommand, using the as-cast for the type.
		/// </summary>
		static void OnLongPressingCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.LongPressingCommand = value as ICommand;
		}

		/// <summary>
		/// LongPressEventArgs is shared with LongPressed.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.LongPressing += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.LongPressing -= value;
			}
		}

		public ICommand LongPressingCommand
		{
			set { SetValue(LongPressingCommandProperty, value); }
		}

		/// <summary>
		/// Stored and forwarded as-is to GestureHandler.LongPressingCommandParameter.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(
			"LongPressingCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnLongPressingCommandParameterChanged);
		static void OnLongPressingCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.LongPressingCommandParameter = value;
		}
		public object LongPressingCommandParameter
		{
			set { SetValue(LongPressingCommandParameterProperty, value); }
		}
		#endregion LongPressing...

		#region LongPressed...
		/// <summary>
		/// Bindable command for LongPressed, null by default like every command here.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(
			"LongPressedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnLongPressedCommandChanged);
		/// <summary>
		/// Only runs on a real change of value, so rebinding the same command instance does not
		/// reach the handler again.
		/// </summary>
		static void OnLongPressedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.LongPressedCommand = value as ICommand;
		}

		/// <summary>
		/// Add and remove go straight to GestureHandler.LongPressed.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.LongPressed += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.LongPressed -= value;
			}
		}

		public ICommand LongPressedCommand
		{
			set { SetValue(LongPressedCommandProperty, value); }
		}

		/// <summary>
		/// Parameter for LongPressed, forwarded by OnLongPressedCommandParameterChanged.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(
			"LongPressedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnLongPressedCommandParameterChanged);
		static void OnLongPressedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.LongPressedCommandParameter = value;
		}
		public object LongPressedCommandParameter
		{
			set { SetValue(LongPressedCommandParameterProperty, value); }
		}
		#endregion LongPress...

		#region Pinching...
		/// <summary>
		/// Pinching and Pinched both use PinchEventArgs and have independent commands.
		/// </summary>
		public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(
			"PinchingCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPinchingCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.PinchingCommand.
		/// </summary>
		static void OnPinchingCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PinchingCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event; the handler owns the invocation list.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Pinching += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Pinching -= value;
			}
		}

		public ICommand PinchingCommand
		{
			set { SetValue(PinchingCommandProperty, value); }
		}

		/// <summary>
		/// Forwarded unchanged to GestureHandler.PinchingCommandParameter.
		/// </summary>
		public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(
			"PinchingCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPinchingCommandParameterChanged);
		static void OnPinchingCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PinchingCommandParameter = value;
		}
		public object PinchingCommandParameter
		{
			set { SetValue(PinchingCommandParameterProperty, value); }
		}
		#endregion Pinching...

		#region Pinched...
		/// <summary>
		/// Bindable command for Pinched, set on the handler by OnPinchedCommandChanged.
		/// </summary>
		public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(
			"PinchedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPinchedCommandChanged);
		static void OnPinchedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PinchedCommand = value as ICommand;
		}

		/// <summary>
		/// Subscribing here is the same as subscribing to GestureHandler.Pinched.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinched
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Pinched += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Pinched -= value;
			}
		}

		public ICommand PinchedCommand
		{
			set { SetValue(PinchedCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for Pinched, passed through without conversion.
		/// </summary>
		public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(
			"PinchedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPinchedCommandParameterChanged);
		static void OnPinchedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PinchedCommandParameter = value;
		}
		public object PinchedCommandParameter
		{
			set { SetValue(PinchedCommandParameterProperty, value); }
		}
		#endregion Pinched...

		#region Panning...
		/// <summary>
		/// Panning and Panned share PanEventArgs but keep separate commands and parameters.
		/// </summary>
		public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(
			"PanningCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPanningCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.PanningCommand; a null or non-ICommand value arrives as null.
		/// </summary>
		static void OnPanningCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PanningCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.Panning.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Panning += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Panning -= value;
			}
		}

		public ICommand PanningCommand
		{
			set { SetValue(PanningCommandProperty, value); }
		}

		/// <summary>
		/// Forwarded unchanged to GestureHandler.PanningCommandParameter.
		/// </summary>
		public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(
			"PanningCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPanningCommandParameterChanged);
		static void OnPanningCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PanningCommandParameter = value;
		}
		public object PanningCommandParameter
		{
			set { SetValue(PanningCommandParameterProperty, value); }
		}
		#endregion Panning...

		#region Panned...
		/// <summary>
		/// Bindable command for Panned.
		/// </summary>
		public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(
			"PannedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPannedCommandChanged);
		static void OnPannedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PannedCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.Panned.
		/// </summary>
		public event EventHandler<PanEventArgs> Panned
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Panned += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Panned -= value;
			}
		}

		public ICommand PannedCommand
		{
			set { SetValue(PannedCommandProperty, value); }
		}

		/// <summary>
		/// Parameter for Panned, forwarded as-is.
		/// </summary>
		public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(
			"PannedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnPannedCommandParameterChanged);
		static void OnPannedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.PannedCommandParameter = value;
		}
		public object PannedCommandParameter
		{
			set { SetValue(PannedCommandParameterProperty, value); }
		}
		#endregion Panned...

		#region Swiped...
		/// <summary>
		/// Swiped is the only swipe member; it has one command, one parameter and one event.
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(
			"SwipedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnSwipedCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.SwipedCommand.
		/// </summary>
		static void OnSwipedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.SwipedCommand = value as ICommand;
		}

		/// <summary>
		/// Uses SwipeEventArgs and forwards to GestureHandler.Swiped.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Swiped += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Swiped -= value;
			}
		}

		public ICommand SwipedCommand
		{
			set { SetValue(SwipedCommandProperty, value); }
		}

		/// <summary>
		/// The propertyChanged delegate here is OnSwippedCommandParameterChanged; it is bound by
		/// reference, so renaming the method means updating this argument too.
		/// </summary>
		public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(
			"SwipedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnSwippedCommandParameterChanged);
		/// <summary>
		/// Writes to GestureHandler.SwipedCommandParameter, the same target the other parameter
		/// callbacks use for their own gestures.
		/// </summary>
		static void OnSwippedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.SwipedCommandParameter = value;
		}
		public object SwipedCommandParameter
		{
			set { SetValue(SwipedCommandParameterProperty, value); }
		}
		#endregion Swiped...

		#region Rotating...
		/// <summary>
		/// Rotating and Rotated share RotateEventArgs.
		/// </summary>
		public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(
			"RotatingCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnRotatingCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.RotatingCommand.
		/// </summary>
		static void OnRotatingCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.RotatingCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.Rotating.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Rotating += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Rotating -= value;
			}
		}

		public ICommand RotatingCommand
		{
			set { SetValue(RotatingCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for Rotating, forwarded without a cast.
		/// </summary>
		public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(
			"RotatingCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnRotatingCommandParameterChanged);
		static void OnRotatingCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.RotatingCommandParameter = value;
		}
		public object RotatingCommandParameter
		{
			set { SetValue(RotatingCommandParameterProperty, value); }
		}
		#endregion Rotating...

		#region Rotated...
		/// <summary>
		/// Bindable command for Rotated.
		/// </summary>
		public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(
			"RotatedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnRotatedCommandChanged);
		static void OnRotatedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.RotatedCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.Rotated.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotated
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.Rotated += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.Rotated -= value;
			}
		}

		public ICommand RotatedCommand
		{
			set { SetValue(RotatedCommandProperty, value); }
		}

		/// <summary>
		/// Parameter for Rotated, forwarded as-is.
		/// </summary>
		public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(
			"RotatedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnRotatedCommandParameterChanged);
		static void OnRotatedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.RotatedCommandParameter = value;
		}
		public object RotatedCommandParameter
		{
			set { SetValue(RotatedCommandParameterProperty, value); }
		}
		#endregion Rotated...

		#region MouseEntered...
		/// <summary>
		/// The three mouse members, MouseEntered, MouseMoved and MouseExited, all share
		/// MouseEventArgs but each has its own command.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(
			"MouseEnteredCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseEnteredCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.MouseEnteredCommand.
		/// </summary>
		static void OnMouseEnteredCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseEnteredCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.MouseEntered.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.MouseEntered += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.MouseEntered -= value;
			}
		}

		public ICommand MouseEnteredCommand
		{
			set { SetValue(MouseEnteredCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for MouseEntered.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(
			"MouseEnteredCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseEnteredCommandParameterChanged);
		static void OnMouseEnteredCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseEnteredCommandParameter = value;
		}
		public object MouseEnteredCommandParameter
		{
			set { SetValue(MouseEnteredCommandParameterProperty, value); }
		}
		#endregion MouseEntered...

		#region MouseMoved...
		/// <summary>
		/// Bindable command for MouseMoved.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(
			"MouseMovedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseMovedCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.MouseMovedCommand.
		/// </summary>
		static void OnMouseMovedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseMovedCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.MouseMoved.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.MouseMoved += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.MouseMoved -= value;
			}
		}

		public ICommand MouseMovedCommand
		{
			set { SetValue(MouseMovedCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for MouseMoved, forwarded without a cast.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(
			"MouseMovedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseMovedCommandParameterChanged);
		static void OnMouseMovedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseMovedCommandParameter = value;
		}
		public object MouseMovedCommandParameter
		{
			set { SetValue(MouseMovedCommandParameterProperty, value); }
		}
		#endregion MouseMoved...

		#region MouseExited...
		/// <summary>
		/// Bindable command for MouseExited.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(
			"MouseExitedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseExitedCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.MouseExitedCommand.
		/// </summary>
		static void OnMouseExitedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseExitedCommand = value as ICommand;
		}

		/// <summary>
		/// Forwarding event over GestureHandler.MouseExited.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.MouseExited += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.MouseExited -= value;
			}
		}

		public ICommand MouseExitedCommand
		{
			set { SetValue(MouseExitedCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for MouseExited.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(
			"MouseExitedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnMouseExitedCommandParameterChanged);
		static void OnMouseExitedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.MouseExitedCommandParameter = value;
		}
		public object MouseExitedCommandParameter
		{
			set { SetValue(MouseExitedCommandParameterProperty, value); }
		}
		#endregion MouseExited...

		#region ScrollWheelChanged...
		/// <summary>
		/// Last of the 18 command properties; it follows the same null-default, callback-forwarding
		/// pattern.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(
			"ScrollWheelChangedCommand"
			, typeof(ICommand)
			, typeof(ContentView)
			, null
			, propertyChanged: OnScrollWheelChangedCommandChanged);
		/// <summary>
		/// Assigns GestureHandler.ScrollWheelChangedCommand, with the as-cast applied as in the
		/// other command callbacks.
		/// </summary>
		static void OnScrollWheelChangedCommandChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.ScrollWheelChangedCommand = value as ICommand;
		}

		/// <summary>
		/// Uses ScrollWheelEventArgs, the only member here with that argument type.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			add
			{
				if (GestureHandler != null)
					GestureHandler.ScrollWheelChanged += value;
			}
			remove
			{
				if (GestureHandler != null)
					GestureHandler.ScrollWheelChanged -= value;
			}
		}

		public ICommand ScrollWheelChangedCommand
		{
			set { SetValue(ScrollWheelChangedCommandProperty, value); }
		}

		/// <summary>
		/// Object parameter for ScrollWheelChanged, forwarded unchanged.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(
			"ScrollWheelChangedCommandParameter"
			, typeof(object)
			, typeof(ContentView)
			, null
			, propertyChanged: OnScrollWheelChangedCommandParameterChanged);
		/// <summary>
		/// Like every parameter callback, it quietly returns if d is not this ContentView type.
		/// </summary>
		static void OnScrollWheelChangedCommandParameterChanged(BindableObject d, object old, object value)
		{
			var element = d as ContentView;
			if (element == null)
				return;

			if (element.GestureHandler != null)
				element.GestureHandler.ScrollWheelChangedCommandParameter = value;
		}
		/// <summary>
		/// Set-only like every other command and parameter property here; read the value with
		/// GetValue(ScrollWheelChangedCommandParameterProperty).
		/// </summary>
		public object ScrollWheelChangedCommandParameter
		{
			set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
		}
        #endregion ScrollWheelChanged...
        #endregion Bindable properties...
    }
}

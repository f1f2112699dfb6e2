/*
 * Lets a MAUI content page receive down/up, tap, long-press, pinch, pan, swipe, rotate, mouse and
 * scroll-wheel gestures by routing everything through one GestureHandler tied to the page. The
 * constructor builds that handler, and each gesture member after it forwards to the handler. The
 * static BindableProperty fields reuse the handler's descriptors. Event add and remove go to the
 * handler's events, and the command and parameter setters write through to it. The page keeps no
 * gesture state of its own, so the handler must exist before any member is used, which the
 * constructor ensures.
 */
using Microsoft.Maui.Controls;
using System;
using System.Windows.Input;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// CALVINEX.Gestures - ContentPage
	/// </summary>
	public class ContentPage :
		global::Microsoft.Maui.Controls.ContentPage,
		IGestureAwareControl
	{
		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\

		private GestureHandler gestureHandler;

		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\

		public static readonly BindableProperty DownCommandProperty = GestureHandler.DownCommandProperty;
		/// <summary>
		/// Each static field here is the same BindableProperty object that GestureHandler exposes,
		/// not a new registration, so code naming the page's field and code naming the handler's
		/// field address one descriptor; a value stored with SetValue still lives on whichever
		/// object SetValue is called on.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty = GestureHandler.DownCommandParameterProperty;
		public static readonly BindableProperty UpCommandProperty = GestureHandler.UpCommandProperty;
		public static readonly BindableProperty UpCommandParameterProperty = GestureHandler.UpCommandParameterProperty;

		/// <summary>
		/// Tapping, Tapped and DoubleTapped each get a command descriptor and a parameter
		/// descriptor, the same pairing used for Down and Up above.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty = GestureHandler.TappingCommandProperty;
		public static readonly BindableProperty TappingCommandParameterProperty = GestureHandler.TappingCommandParameterProperty;
		public static readonly BindableProperty TappedCommandProperty = GestureHandler.TappedCommandProperty;
		public static readonly BindableProperty TappedCommandParameterProperty = GestureHandler.TappedCommandParameterProperty;
		public static readonly BindableProperty DoubleTappedCommandProperty = GestureHandler.DoubleTappedCommandProperty;
		public static readonly BindableProperty DoubleTappedCommandParameterProperty = GestureHandler.DoubleTappedCommandParameterProperty;

		/// <summary>
		/// Long press, pinch, pan and rotate each come as an in-progress pair and a completed pair,
		/// four descriptors per gesture.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty = GestureHandler.LongPressingCommandProperty;
		public static readonly BindableProperty LongPressingCommandParameterProperty = GestureHandler.LongPressingCommandParameterProperty;
		public static readonly BindableProperty LongPressedCommandProperty = GestureHandler.LongPressedCommandProperty;
		public static readonly BindableProperty LongPressedCommandParameterProperty = GestureHandler.LongPressedCommandParameterProperty;

		public static readonly BindableProperty PinchingCommandProperty = GestureHandler.PinchingCommandProperty;
		public static readonly BindableProperty PinchingCommandParameterProperty = GestureHandler.PinchingCommandParameterProperty;
		public static readonly BindableProperty PinchedCommandProperty = GestureHandler.PinchedCommandProperty;
		public static readonly BindableProperty PinchedCommandParameterProperty = GestureHandler.PinchedCommandParameterProperty;

		public static readonly BindableProperty PanningCommandProperty = GestureHandler.PanningCommandProperty;
		public static readonly BindableProperty PanningCommandParameterProperty = GestureHandler.PanningCommandParameterProperty;
		public static readonly BindableProperty PannedCommandProperty = GestureHandler.PannedCommandProperty;
		public static readonly BindableProperty PannedCommandParameterProperty = GestureHandler.PannedCommandParameterProperty;

		/// <summary>
		/// Swipe has only a completed form, so it gets a single command and parameter pair rather
		/// than the in-progress and completed pairs the gestures around it have.
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty = GestureHandler.SwipedCommandProperty;
		public static readonly BindableProperty SwipedCommandParameterProperty = GestureHandler.SwipedCommandParameterProperty;

		public static readonly BindableProperty RotatingCommandProperty = GestureHandler.RotatingCommandProperty;
		public static readonly BindableProperty RotatingCommandParameterProperty = GestureHandler.RotatingCommandParameterProperty;
		public static readonly BindableProperty RotatedCommandProperty = GestureHandler.RotatedCommandProperty;
		public static readonly BindableProperty RotatedCommandParameterProperty = GestureHandler.RotatedCommandParameterProperty;

		/// <summary>
		/// Mouse input is split into three stages, entered, moved and exited, each again paired
		/// with a parameter descriptor.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty = GestureHandler.MouseEnteredCommandProperty;
		public static readonly BindableProperty MouseEnteredCommandParameterProperty = GestureHandler.MouseEnteredCommandParameterProperty;
		public static readonly BindableProperty MouseMovedCommandProperty = GestureHandler.MouseMovedCommandProperty;
		public static readonly BindableProperty MouseMovedCommandParameterProperty = GestureHandler.MouseMovedCommandParameterProperty;
		public static readonly BindableProperty MouseExitedCommandProperty = GestureHandler.MouseExitedCommandProperty;
		public static readonly BindableProperty MouseExitedCommandParameterProperty = GestureHandler.MouseExitedCommandParameterProperty;

		/// <summary>
		/// The scroll wheel has one change notification, so only one command and parameter pair.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty = GestureHandler.ScrollWheelChangedCommandProperty;
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = GestureHandler.ScrollWheelChangedCommandParameterProperty;

		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\

		public GestureHandler GestureHandler { get; }

		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\

		#region Down/Up

		public event EventHandler<DownUpEventArgs> Down
		{
			// Subscribing attaches the delegate directly to the handler's event, so the page holds
			// no invocation list of its own; removing needs an equal delegate, or it stays
			// attached to the handler.
			add => gestureHandler.Down += value;
			remove => gestureHandler.Down -= value;
		}

		/// <summary>
		/// Write-only: the page offers no getter, so reading the current command means going
		/// through GestureHandler. Every assignment, null included, is passed straight to the
		/// handler.
		/// </summary>
		public ICommand DownCommand
		{
			set => gestureHandler.DownCommand = value;
		}

		/// <summary>
		/// The parameter is forwarded separately from the command, and the page links the two in no
		/// way, so they can be assigned in either order.
		/// </summary>
		public object DownCommandParameter
		{
			set => gestureHandler.DownCommandParameter = value;
		}

		/// <summary>
		/// Up uses the same DownUpEventArgs type as Down, so one method can subscribe to both.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			add => gestureHandler.Up += value;
			remove => gestureHandler.Up -= value;
		}

		public ICommand UpCommand
		{
			set => gestureHandler.UpCommand = value;
		}

		public object UpCommandParameter
		{
			set => gestureHandler.UpCommandParameter = value;
		}

		#endregion

		#region Tap(ping)

		/// <summary>
		/// Tapping, Tapped and DoubleTapped all carry TapEventArgs and forward to the handler's
		/// matching events; the page adds no filtering between the three stages.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			add => gestureHandler.Tapping += value;
			remove => gestureHandler.Tapping -= value;
		}

		public ICommand TappingCommand
		{
			set => gestureHandler.TappingCommand = value;
		}

		public object TappingCommandParameter
		{
			set => gestureHandler.TappingCommandParameter = value;
		}

		public event EventHandler<TapEventArgs> Tapped
		{
			add => gestureHandler.Tapped += value;
			remove => gestureHandler.Tapped -= value;
		}

		public ICommand TappedCommand
		{
			set => gestureHandler.TappedCommand = value;
		}

		public object TappedCommandParameter
		{
			set => gestureHandler.TappedCommandParameter = value;
		}


		/// <summary>
		/// DoubleTapped is its own event with its own command and parameter, separate from Tapped,
		/// so a double tap action can be bound without touching the single tap members.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			add => gestureHandler.DoubleTapped += value;
			remove => gestureHandler.DoubleTapped -= value;
		}

		public ICommand DoubleTappedCommand
		{
			set => gestureHandler.DoubleTappedCommand = value;
		}

		public object DoubleTappedCommandParameter
		{
			set => gestureHandler.DoubleTappedCommandParameter = value;
		}

		#endregion

		#region LongPress(ing)

		/// <summary>
		/// The in-progress and completed long-press events are separate members on the handler,
		/// each with its own command and parameter setters, and both carry LongPressEventArgs.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			add => gestureHandler.LongPressing += value;
			remove => gestureHandler.LongPressing -= value;
		}

		public ICommand LongPressingCommand
		{
			set => gestureHandler.LongPressingCommand = value;
		}

		public object LongPressingCommandParameter
		{
			set => gestureHandler.LongPressingCommandParameter = value;
		}

		public event EventHandler<LongPressEventArgs> LongPressed
		{
			add => gestureHandler.LongPressed += value;
			remove => gestureHandler.LongPressed -= value;
		}

		public ICommand LongPressedCommand
		{
			set => gestureHandler.LongPressedCommand = value;
		}

		public object LongPressedCommandParameter
		{
			set => gestureHandler.LongPressedCommandParameter = value;
		}

		#endregion

		#region Pinch(ing)

		/// <summary>
		/// Pinching and Pinched share PinchEventArgs and, like the other gestures, only forward to
		/// the handler, which is where any pinch state is kept.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			add => gestureHandler.Pinching += value;
			remove => gestureHandler.Pinching -= value;
		}

		public ICommand PinchingCommand
		{
			set => gestureHandler.PinchingCommand = value;
		}

		public object PinchingCommandParameter
		{
			set => gestureHandler.PinchingCommandParameter = value;
		}

		public event EventHandler<PinchEventArgs> Pinched
		{
			add => gestureHandler.Pinched += value;
			remove => gestureHandler.Pinched -= value;
		}

		public ICommand PinchedCommand
		{
			set => gestureHandler.PinchedCommand = value;
		}

		public object PinchedCommandParameter
		{
			set => gestureHandler.PinchedCommandParameter = value;
		}

		#endregion

		#region Pan(ning)

		/// <summary>
		/// Panning and Panned follow the same in-progress and completed split, both typed with
		/// PanEventArgs.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			add => gestureHandler.Panning += value;
			remove => gestureHandler.Panning -= value;
		}

		/// <summary>
		/// Like every command setter on this page, this hands the value to the handler with no
		/// check, so clearing it with null is passed on as is.
		/// </summary>
		public ICommand PanningCommand
		{
			set => gestureHandler.PanningCommand = value;
		}

		public object PanningCommandParameter
		{
			set => gestureHandler.PanningCommandParameter = value;
		}

		public event EventHandler<PanEventArgs> Panned
		{
			add => gestureHandler.Panned += value;
			remove => gestureHandler.Panned -= value;
		}

		public ICommand PannedCommand
		{
			set => gestureHandler.PannedCommand = value;
		}

		public object PannedCommandParameter
		{
			set => gestureHandler.PannedCommandParameter = value;
		}

		#endregion

		/// <summary>
		/// Swiped stands outside the regions but forwards exactly like the rest, with
		/// SwipeEventArgs.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			add => gestureHandler.Swiped += value;
			remove => gestureHandler.Swiped -= value;
		}

		public ICommand SwipedCommand
		{
			set => gestureHandler.SwipedCommand = value;
		}

		public object SwipedCommandParameter
		{
			set => gestureHandler.SwipedCommandParameter = value;
		}

		#region Rotate(ing)

		/// <summary>
		/// Rotating and Rotated share RotateEventArgs and forward to the handler's rotation events.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			add => gestureHandler.Rotating += value;
			remove => gestureHandler.Rotating -= value;
		}

		public ICommand RotatingCommand
		{
			set => gestureHandler.RotatingCommand = value;
		}

		public object RotatingCommandParameter
		{
			set => gestureHandler.RotatingCommandParameter = value;
		}

		public event EventHandler<RotateEventArgs> Rotated
		{
			add => gestureHandler.Rotated += value;
			remove => gestureHandler.Rotated -= value;
		}

		public ICommand RotatedCommand
		{
			set => gestureHandler.RotatedCommand = value;
		}

		public object RotatedCommandParameter
		{
			set => gestureHandler.RotatedCommandParameter = value;
		}

		#endregion

		#region Mouse

		/// <summary>
		/// All three mouse events share MouseEventArgs, so one method can subscribe to entered,
		/// moved and exited alike.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			add => gestureHandler.MouseEntered += value;
			remove => gestureHandler.MouseEntered -= value;
		}

		public ICommand MouseEnteredCommand
		{
			set => gestureHandler.MouseEnteredCommand = value;
		}

		public object MouseEnteredCommandParameter
		{
			set => gestureHandler.MouseEnteredCommandParameter = value;
		}

		public event EventHandler<MouseEventArgs> MouseMoved
		{
			add => gestureHandler.MouseMoved += value;
			remove => gestureHandler.MouseMoved -= value;
		}

		public ICommand MouseMovedCommand
		{
			set => gestureHandler.MouseMovedCommand = value;
		}

		public object MouseMovedCommandParameter
		{
			set => gestureHandler.MouseMovedCommandParameter = value;
		}

		public event EventHandler<MouseEventArgs> MouseExited
		{
			add => gestureHandler.MouseExited += value;
			remove => gestureHandler.MouseExited -= value;
		}

		public ICommand MouseExitedCommand
		{
			set => gestureHandler.MouseExitedCommand = value;
		}

		public object MouseExitedCommandParameter
		{
			set => gestureHandler.MouseExitedCommandParameter = value;
		}

		#endregion

		#region ScrollWheel

		/// <summary>
		/// Scroll-wheel changes arrive as ScrollWheelEventArgs through the handler's single
		/// ScrollWheelChanged event.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			add => gestureHandler.ScrollWheelChanged += value;
			remove => gestureHandler.ScrollWheelChanged -= value;
		}

		public ICommand ScrollWheelChangedCommand
		{
			// Same write-only forwarding as the other commands; the page keeps no copy to read
			// back.
			set => gestureHandler.ScrollWheelChangedCommand = value;
		}

		public object ScrollWheelChangedCommandParameter
		{
			set => gestureHandler.ScrollWheelChangedCommandParameter = value;
		}

		#endregion

		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\

		public ContentPage()
		{
			// Passing this ties the handler to this page instance. It has to come first: each
			// event accessor and setter above dereferences gestureHandler. Object-initializer and
			// derived-class assignments only run after this base constructor has returned.
			gestureHandler = new GestureHandler(this);
			// The get-only GestureHandler property can be assigned only here. It and the private
			// field then refer to the same instance, so code reading through the property sees the
			// commands and subscriptions made through the page.
			GestureHandler = gestureHandler;
		}

		//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\//\\
	}
}

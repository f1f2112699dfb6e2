using System;
namespace CALVINEX.Gestures
{
	/// <summary>
	/// Drawing box that adds gesture reporting to the MAUI BoxView by keeping one GestureHandler
	/// per instance and forwarding every gesture event, command and command parameter to it. The
	/// class takes the same simple name as its base, so code that uses this namespace and also
	/// names the MAUI type must qualify one of them.
	/// </summary>
	public class BoxView : Microsoft.Maui.Controls.BoxView, IGestureAwareControl, Microsoft.Maui.IElement
	{
		static BoxView()
		{
			DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(BoxView));
			UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(BoxView));
			TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(BoxView));
			TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(BoxView));
			DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(BoxView));
			LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(BoxView));
			LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(BoxView));
			PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(BoxView));
			PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(BoxView));
			PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(BoxView));
			PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(BoxView));
			SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(BoxView));
			RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(BoxView));
			RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(BoxView));
			MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(BoxView));
			MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(BoxView));
			MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(BoxView));
			ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(BoxView));
			ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(BoxView));
		}

		/// <summary>
		/// Holds the single handler for this box. It is assigned only in the constructor, and every
		/// event accessor and setter below reaches it through the GestureHandler property.
		/// </summary>
		private GestureHandler gestureHandler;

		#region Static Bindable Properties

		/// <summary>
		/// A Down event is received when a fingers starts to make contact with the screen.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="DownCommand"/> property too.
		/// </summary>
		/// <value>The Down event.</value>
		public event EventHandler<DownUpEventArgs> Down
		{
			// Listeners are stored on the handler, not on the box. The handler decides when Down
			// fires and which sender it reports.
			add => GestureHandler.Down += value;
			// Removal only takes effect when given the same delegate instance that was added, as
			// with any .NET event.
			remove => GestureHandler.Down -= value;
		}

		/// <summary>
		/// This command is called when a Down event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandProperty;

		/// <summary>
		/// The command is called when a Down event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand DownCommand
		{
			// This property is write-only. The command cannot be read back from the box, only
			// through GestureHandler. Each assignment passes straight to the handler, so a later
			// value replaces an earlier one and null is forwarded as well.
			set { GestureHandler.DownCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty DownCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object DownCommandParameter
		{
			// The parameter is stored on the handler apart from the command. It can be set before
			// or after DownCommand, and setting one leaves the other unchanged.
			set { GestureHandler.DownCommandParameter = value; }
		}


		/// <summary>
		/// A Up event is received when a fingers makes loses contact with the screen.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="UpCommand"/> property too.
		/// </summary>
		/// <value>The Up event.</value>
		public event EventHandler<DownUpEventArgs> Up
		{
			// Up listeners are kept on the handler alongside Down. A subscriber that needs both
			// touch edges must attach to each event separately.
			add => GestureHandler.Up += value;
			remove => GestureHandler.Up -= value;
		}

		/// <summary>
		/// This command is called when a Up event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandProperty;

		/// <summary>
		/// This command is called when a Up event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand UpCommand
		{
			// Write-only forwarder, like DownCommand. Read the current value through
			// GestureHandler.UpCommand.
			set { GestureHandler.UpCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty UpCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object UpCommandParameter
		{
			// Stored on the handler apart from UpCommand. The two can be assigned in either order.
			set { GestureHandler.UpCommandParameter = value; }
		}


		/// <summary>
		/// An Tapping event is received when a fingers starts to make contact with the screen for a tap.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="TappingCommand"/> property too.
		/// </summary>
		/// <value>The Tapping event.</value>
		public event EventHandler<TapEventArgs> Tapping
		{
			// Tapping and Tapped are separate events with separate listener lists on the handler.
			// Subscribing to one does not subscribe to the other.
			add => GestureHandler.Tapping += value;
			remove => GestureHandler.Tapping -= value;
		}

		/// <summary>
		/// This command is called when a Tapping event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandProperty;

		/// <summary>
		/// This command is called when a Tapping event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand TappingCommand
		{
			// Write-only. Assigning null forwards null to the handler rather than leaving the
			// previous command in place.
			set { GestureHandler.TappingCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty TappingCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object TappingCommandParameter
		{
			// Write-only forwarder for the Tapping parameter. It is kept separate from the Tapped
			// parameter.
			set { GestureHandler.TappingCommandParameter = value; }
		}


		/// <summary>
		/// An Tapped event is received when a fingers stops to make contact with the screen for a tap.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="TappedCommand"/> property too.
		/// </summary>
		/// <value>The Tapped event.</value>
		public event EventHandler<TapEventArgs> Tapped
		{
			// Tapped listeners live on the handler. The box itself keeps no delegate list for this
			// event.
			add => GestureHandler.Tapped += value;
			remove => GestureHandler.Tapped -= value;
		}

		/// <summary>
		/// This command is called when a Tapped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandProperty;

		/// <summary>
		/// This command is called when a Tapped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand TappedCommand
		{
			// Forwards the Tapped command to the handler. It cannot be read back through the box.
			set { GestureHandler.TappedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty TappedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object TappedCommandParameter
		{
			// Forwards the Tapped parameter to the handler. It is separate from
			// TappingCommandParameter.
			set { GestureHandler.TappedCommandParameter = value; }
		}


		/// <summary>
		/// An DoubleTapped event is received when a fingers tap the screen twice.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="DoubleTappedCommand"/> property too.
		/// </summary>
		/// <value>The DoubleTapped event.</value>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			// DoubleTapped has its own listener list on the handler. It is independent of the
			// Tapping and Tapped lists.
			add => GestureHandler.DoubleTapped += value;
			remove => GestureHandler.DoubleTapped -= value;
		}

		/// <summary>
		/// This command is called when a DoubleTapped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandProperty;

		/// <summary>
		/// This command is called when a DoubleTapped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand DoubleTappedCommand
		{
			// Write-only forwarder for the DoubleTapped command.
			set { GestureHandler.DoubleTappedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty DoubleTappedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object DoubleTappedCommandParameter
		{
			// Write-only forwarder for the DoubleTapped parameter.
			set { GestureHandler.DoubleTappedCommandParameter = value; }
		}


		/// <summary>
		/// An LongPressing event is received when a fingers makes contact with the screen for a long press.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="LongPressingCommand"/> property too.
		/// </summary>
		/// <value>The LongPressing event.</value>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			// LongPressing and LongPressed share the LongPressEventArgs type but keep separate
			// listener lists on the handler.
			add => GestureHandler.LongPressing += value;
			remove => GestureHandler.LongPressing -= value;
		}

		/// <summary>
		/// This command is called when a LongPressing event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandProperty;

		/// <summary>
		/// This command is called when a LongPressing event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand LongPressingCommand
		{
			// Write-only forwarder for the LongPressing command. A later assignment replaces the
			// earlier one.
			set { GestureHandler.LongPressingCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty LongPressingCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object LongPressingCommandParameter
		{
			// Write-only forwarder for the LongPressing parameter.
			set { GestureHandler.LongPressingCommandParameter = value; }
		}


		/// <summary>
		/// An LongPressed event is received when a fingers ends contact with the screen for a long press.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="LongPressedCommand"/> property too.
		/// </summary>
		/// <value>The LongPressed event.</value>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
			// LongPressed listeners are kept on the handler. Removal needs the same delegate that
			// was added.
			add => GestureHandler.LongPressed += value;
			remove => GestureHandler.LongPressed -= value;
		}

		/// <summary>
		/// This command is called when a LongPressed event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandProperty;

		/// <summary>
		/// This command is called when a LongPressed event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand LongPressedCommand
		{
			// Write-only forwarder for the LongPressed command.
			set { GestureHandler.LongPressedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty LongPressedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object LongPressedCommandParameter
		{
			// Write-only forwarder for the LongPressed parameter.
			set { GestureHandler.LongPressedCommandParameter = value; }
		}


		/// <summary>
		/// An Pinching event is received when a fingers starts to make a pinch gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="PinchingCommand"/> property too.
		/// </summary>
		/// <value>The Pinching event.</value>
		public event EventHandler<PinchEventArgs> Pinching
		{
			// Pinching and Pinched share PinchEventArgs but keep separate listener lists on the
			// handler.
			add => GestureHandler.Pinching += value;
			remove => GestureHandler.Pinching -= value;
		}

		/// <summary>
		/// This command is called when a Pinching event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandProperty;

		/// <summary>
		/// This command is called when a Pinching event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand PinchingCommand
		{
			// Write-only forwarder for the Pinching command.
			set { GestureHandler.PinchingCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PinchingCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object PinchingCommandParameter
		{
			// Write-only forwarder for the Pinching parameter.
			set { GestureHandler.PinchingCommandParameter = value; }
		}


		/// <summary>
		/// An Pinched event is received when a fingers stops to make a pinch gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="PinchedCommand"/> property too.
		/// </summary>
		/// <value>The Pinched event.</value>
		public event EventHandler<PinchEventArgs> Pinched
		{
			// Pinched listeners live on the handler, not on the box.
			add => GestureHandler.Pinched += value;
			remove => GestureHandler.Pinched -= value;
		}

		/// <summary>
		/// This command is called when a Pinched event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandProperty;

		/// <summary>
		/// This command is called when a Pinched event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand PinchedCommand
		{
			// Write-only forwarder for the Pinched command.
			set { GestureHandler.PinchedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PinchedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object PinchedCommandParameter
		{
			// Write-only forwarder for the Pinched parameter.
			set { GestureHandler.PinchedCommandParameter = value; }
		}


		/// <summary>
		/// An Panning event is received when a fingers starts to make a pan gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="PanningCommand"/> property too.
		/// </summary>
		/// <value>The Panning event.</value>
		public event EventHandler<PanEventArgs> Panning
		{
			// Panning and Panned share PanEventArgs but keep separate listener lists on the
			// handler.
			add => GestureHandler.Panning += value;
			remove => GestureHandler.Panning -= value;
		}

		/// <summary>
		/// This command is called when a Panning event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandProperty;

		/// <summary>
		/// This command is called when a Panning event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand PanningCommand
		{
			// Write-only forwarder for the Panning command.
			set { GestureHandler.PanningCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PanningCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object PanningCommandParameter
		{
			// Write-only forwarder for the Panning parameter.
			set { GestureHandler.PanningCommandParameter = value; }
		}


		/// <summary>
		/// An Panned event is received when a fingers stops to make a pan gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="PannedCommand"/> property too.
		/// </summary>
		/// <value>The Panned event.</value>
		public event EventHandler<PanEventArgs> Panned
		{
			// Panned listeners live on the handler. Removal needs the delegate instance that was
			// added.
			add => GestureHandler.Panned += value;
			remove => GestureHandler.Panned -= value;
		}

		/// <summary>
		/// This command is called when a Panned event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandProperty;

		/// <summary>
		/// This command is called when a Panned event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand PannedCommand
		{
			// Write-only forwarder for the Panned command.
			set { GestureHandler.PannedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty PannedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object PannedCommandParameter
		{
			// Write-only forwarder for the Panned parameter.
			set { GestureHandler.PannedCommandParameter = value; }
		}


		/// <summary>
		/// An Swiped event is received when a fingers makes a swipe gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="SwipedCommand"/> property too.
		/// </summary>
		/// <value>The Swiped event.</value>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			// Swiped is a single event with no in-progress counterpart in this class. All of its
			// listeners are kept on the handler.
			add => GestureHandler.Swiped += value;
			remove => GestureHandler.Swiped -= value;
		}

		/// <summary>
		/// This command is called when a Swiped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandProperty;

		/// <summary>
		/// This command is called when a Swiped event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand SwipedCommand
		{
			// Write-only forwarder for the Swiped command.
			set { GestureHandler.SwipedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty SwipedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object SwipedCommandParameter
		{
			// Write-only forwarder for the Swiped parameter.
			set { GestureHandler.SwipedCommandParameter = value; }
		}


		/// <summary>
		/// An Rotating event is received when a fingers makes a rotate gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="RotatingCommand"/> property too.
		/// </summary>
		/// <value>The Rotating event.</value>
		public event EventHandler<RotateEventArgs> Rotating
		{
			// Rotating and Rotated share RotateEventArgs but keep separate listener lists on the
			// handler.
			add => GestureHandler.Rotating += value;
			remove => GestureHandler.Rotating -= value;
		}

		/// <summary>
		/// This command is called when a Rotating event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandProperty;

		/// <summary>
		/// This command is called when a Rotating event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand RotatingCommand
		{
			// Write-only forwarder for the Rotating command.
			set { GestureHandler.RotatingCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty RotatingCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object RotatingCommandParameter
		{
			// Write-only forwarder for the Rotating parameter.
			set { GestureHandler.RotatingCommandParameter = value; }
		}


		/// <summary>
		/// An Rotated event is received when a fingers stops to make a rotate gesture.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="RotatedCommand"/> property too.
		/// </summary>
		/// <value>The Rotated event.</value>
		public event EventHandler<RotateEventArgs> Rotated
		{
			// Rotated listeners live on the handler.
			add => GestureHandler.Rotated += value;
			remove => GestureHandler.Rotated -= value;
		}

		/// <summary>
		/// This command is called when a Rotated event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandProperty;

		/// <summary>
		/// This command is called when a Rotated event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand RotatedCommand
		{
			// Write-only forwarder for the Rotated command.
			set { GestureHandler.RotatedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty RotatedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object RotatedCommandParameter
		{
			// Write-only forwarder for the Rotated parameter.
			set { GestureHandler.RotatedCommandParameter = value; }
		}


		/// <summary>
		/// An MouseEntered event is received when a mouse pointer enters the boundaries of this control.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="MouseEnteredCommand"/> property too.
		/// </summary>
		/// <value>The MouseEntered event.</value>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			// MouseEntered, MouseMoved and MouseExited share MouseEventArgs. Each keeps its own
			// listener list on the handler.
			add => GestureHandler.MouseEntered += value;
			remove => GestureHandler.MouseEntered -= value;
		}

		/// <summary>
		/// This command is called when a MouseEntered event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandProperty;

		/// <summary>
		/// This command is called when a MouseEntered event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand MouseEnteredCommand
		{
			// Write-only forwarder for the MouseEntered command.
			set { GestureHandler.MouseEnteredCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseEnteredCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object MouseEnteredCommandParameter
		{
			// Write-only forwarder for the MouseEntered parameter.
			set { GestureHandler.MouseEnteredCommandParameter = value; }
		}


		/// <summary>
		/// An MouseMoved event is received when a mouse pointer moves within the boundaries of this control.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="MouseMovedCommand"/> property too.
		/// </summary>
		/// <value>The MouseMoved event.</value>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			// MouseMoved listeners live on the handler, apart from the entered and exited lists.
			add => GestureHandler.MouseMoved += value;
			remove => GestureHandler.MouseMoved -= value;
		}

		/// <summary>
		/// This command is called when a MouseMoved event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandProperty;

		/// <summary>
		/// This command is called when a MouseMoved event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand MouseMovedCommand
		{
			// Write-only forwarder for the MouseMoved command.
			set { GestureHandler.MouseMovedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseMovedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object MouseMovedCommandParameter
		{
			// Write-only forwarder for the MouseMoved parameter.
			set { GestureHandler.MouseMovedCommandParameter = value; }
		}


		/// <summary>
		/// An MouseExited event is received when a mouse pointer leaves the boundaries of this control.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="MouseExitedCommand"/> property too.
		/// </summary>
		/// <value>The MouseExited event.</value>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			// MouseExited listeners live on the handler. Removal needs the delegate instance that
			// was added.
			add => GestureHandler.MouseExited += value;
			remove => GestureHandler.MouseExited -= value;
		}

		/// <summary>
		/// This command is called when a MouseExited event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandProperty;

		/// <summary>
		/// This command is called when a MouseExited event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand MouseExitedCommand
		{
			// Write-only forwarder for the MouseExited command.
			set { GestureHandler.MouseExitedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty MouseExitedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object MouseExitedCommandParameter
		{
			// Write-only forwarder for the MouseExited parameter.
			set { GestureHandler.MouseExitedCommandParameter = value; }
		}


		/// <summary>
		/// An ScrollWheelChanged event is received when a mouse wheel scrolles while this control is in focus.
		/// The event belongs to the <see cref="BoxView"/>.You can execute a command by
		/// setting the <see cref="ScrollWheelChangedCommand"/> property too.
		/// </summary>
		/// <value>The ScrollWheelChanged event.</value>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			// ScrollWheelChanged has its own listener list on the handler and its own
			// ScrollWheelEventArgs type.
			add => GestureHandler.ScrollWheelChanged += value;
			remove => GestureHandler.ScrollWheelChanged -= value;
		}

		/// <summary>
		/// This command is called when a ScrollWheelChanged event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandProperty;

		/// <summary>
		/// This command is called when a ScrollWheelChanged event is received.
		/// </summary>
		/// <value>The command. Can be null.</value>
		public System.Windows.Input.ICommand ScrollWheelChangedCommand
		{
			// Write-only forwarder for the ScrollWheelChanged command.
			set { GestureHandler.ScrollWheelChangedCommand = value; }
		}

		/// <summary>
		/// This is the command parameter.</summary>
		/// <value>The command parameter. Can be null.</value>
		public static readonly Microsoft.Maui.Controls.BindableProperty ScrollWheelChangedCommandParameterProperty;

		/// <summary>
		/// This is the command parameter.
		/// </summary>
		/// <value>The command parameter. Can be null.</value>
		public object ScrollWheelChangedCommandParameter
		{
			// Write-only forwarder for the ScrollWheelChanged parameter.
			set { GestureHandler.ScrollWheelChangedCommandParameter = value; }
		}
		#endregion
		/// <summary>
		/// The constructor takes no arguments, so the box can be created from markup. All gesture
		/// wiring happens in its body.
		/// </summary>
		public BoxView()
		{
			// Creates the handler before anything else can use the box. Every accessor and setter
			// in this class goes through this instance, so a subscription or property set made
			// before this line would find a null handler. Passing this ties the handler to this
			// particular box.
			this.gestureHandler = new GestureHandler(this);
		}

		/// <summary>
		/// Returns the same handler on every read. The accessors and setters in this class go
		/// through this property rather than the field, so they all share one instance. Outside
		/// code that subscribes here directly reaches the same listeners as subscribing on the box.
		/// </summary>
		public GestureHandler GestureHandler => gestureHandler;
	}
}

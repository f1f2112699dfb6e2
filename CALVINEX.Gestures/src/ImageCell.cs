/*
 * Extends the MAUI image cell with a set of gesture events and commands by handing every one of
 * them to a single GestureHandler that the constructor creates for the cell. Each gesture phase
 * has an event whose add and remove accessors forward the delegate to the same-named event on the
 * handler. Each phase also has a pair of bindable properties, a command and its parameter, whose
 * property-changed callbacks pass the new value to the handler's SetCommand or
 * SetCommandParameter, keyed by the name a gesture class returns from GetName(). The CLR setters
 * only call SetValue, so values set from code and from XAML bindings reach the handler by the same
 * callback path. The handler must exist before any subscription or property change, which the
 * constructor ensures.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// Leaves the base image cell's own properties untouched; every member declared here concerns
	/// gestures and reaches the one GestureHandler instance rather than keeping state on the cell.
	/// </summary>
	public class ImageCell : Microsoft.Maui.Controls.ImageCell, IGestureAwareControl
	{
		/// <summary>
		/// An explicit static constructor, even an empty one, stops the type from being marked
		/// beforefieldinit, so the static BindableProperty fields below are created just before the
		/// type is first used rather than at a time the runtime chooses.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static ImageCell()
		{
		}

		/// <summary>
		/// The field's null initializer runs before this body, so the handler reference is only
		/// non-null once this line has run; the accessors and callbacks below all dereference it
		/// without a null check.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public ImageCell()
		{
			// Passes the cell itself so the handler is tied to this element; one handler per cell,
			// created once and never replaced.
			gestureHandler = new GestureHandler(this);
		}

		#region  Gesture handling

		/// <summary>
		/// Assigned only in the constructor and never reassigned in this class; outside code sees
		/// it only through the read-only property below.
		/// </summary>
		private GestureHandler gestureHandler = null;

		/// <summary>
		/// Every event accessor and property callback goes through this getter rather than the
		/// field, and because it is public, code holding the cell can reach the handler's own
		/// members directly.
		/// </summary>
		public GestureHandler GestureHandler
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			get
			{
				return this.gestureHandler;
			}
		}

		#endregion

		#region  IGestureAwareControl: Down/Up

		/// <summary>
		/// The cell keeps no delegate list of its own: adding stores the delegate on the handler's
		/// Down event and removing takes it off there, so a delegate added through the handler can
		/// be removed here and the reverse.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Down += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Down -= value;
			}
		}

		/// <summary>
		/// Worked example: assigning a command to DownCommand calls SetValue, MAUI sees the stored
		/// value change from null to that command and runs the callback with b as this cell, o as
		/// null and v as the command, which ends in
		/// GestureHandler.SetCommand(DownUpGesture.GetName(), command). Assigning null afterwards
		/// runs it again with v as null; the cast of null to ICommand succeeds, so null is passed
		/// on.
		/// </summary>
		public static readonly BindableProperty DownCommandProperty =
			BindableProperty.Create("DownCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(DownUpGesture.GetName(), (ICommand)v));
		/// <summary>
		/// Write-only: there is no getter, so the current value can only be read back with
		/// GetValue(DownCommandProperty).
		/// </summary>
		public ICommand DownCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.DownCommandProperty, value);
			}
		}

		/// <summary>
		/// Typed as object, so any value is accepted and the callback passes it on without a cast.
		/// Since the default is null, setting null on a fresh cell does not change the stored value
		/// and does not run the callback.
		/// </summary>
		public static readonly BindableProperty DownCommandParameterProperty =
			BindableProperty.Create("DownCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(DownUpGesture.GetName(), v));
		/// <summary>
		/// Stores through SetValue, so the handler is updated by the property callback, not by this
		/// setter.
		/// </summary>
		public object DownCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.DownCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Shares the DownUpEventArgs argument type with Down; subscription is stored on the
		/// handler in the same way.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Up += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Up -= value;
			}
		}

		/// <summary>
		/// The gesture name is obtained by calling DownUpGesture.GetName() inside the callback each
		/// time it runs, not cached in a field.
		/// </summary>
		public static readonly BindableProperty UpCommandProperty =
			BindableProperty.Create("UpCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(DownUpGesture.GetName(), (ICommand)v));
		public ICommand UpCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.UpCommandProperty, value);
			}
		}

		/// <summary>
		/// Same shape as the Down parameter property: the value is forwarded unchanged to
		/// SetCommandParameter under the DownUpGesture name.
		/// </summary>
		public static readonly BindableProperty UpCommandParameterProperty =
			BindableProperty.Create("UpCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(DownUpGesture.GetName(), v));
		/// <summary>
		/// No getter; read the value with GetValue(UpCommandParameterProperty).
		/// </summary>
		public object UpCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.UpCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: Tapping/Tapped/DoubleTapped

		/// <summary>
		/// Tapping, Tapped and DoubleTapped all use TapEventArgs, so one handler method with that
		/// signature can be attached to any of the three.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Tapping += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Tapping -= value;
			}
		}

		/// <summary>
		/// BindingMode.OneTime is the default for a binding that names no mode: the source value is
		/// copied in when the binding context is set and later source changes are not tracked, so
		/// the handler sees a new command only when the context changes or the property is set
		/// directly.
		/// </summary>
		public static readonly BindableProperty TappingCommandProperty =
			BindableProperty.Create("TappingCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(TapGesture.GetName(), (ICommand)v));
		public ICommand TappingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.TappingCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter is keyed by TapGesture.GetName(), the same gesture class the tapping
		/// command callback uses.
		/// </summary>
		public static readonly BindableProperty TappingCommandParameterProperty =
			BindableProperty.Create("TappingCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(TapGesture.GetName(), v));
		/// <summary>
		/// Setting this before or after TappingCommand makes no difference to this cell, since each
		/// value goes to the handler in its own callback.
		/// </summary>
		public object TappingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.TappingCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Subscribers live on the handler's Tapped event; the cell only forwards.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapped
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Tapped += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Tapped -= value;
			}
		}

		/// <summary>
		/// The callback casts the new value to ICommand; a value of another type would fail that
		/// cast, but the property is declared with typeof(ICommand), so values that are not
		/// commands are rejected before the callback is reached.
		/// </summary>
		public static readonly BindableProperty TappedCommandProperty =
			BindableProperty.Create("TappedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(TapGesture.GetName(), (ICommand)v));
		public ICommand TappedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.TappedCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter value is passed through without a cast under TapGesture.GetName().
		/// </summary>
		public static readonly BindableProperty TappedCommandParameterProperty =
			BindableProperty.Create("TappedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(TapGesture.GetName(), v));
		public object TappedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.TappedCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Uses TapEventArgs as well, though its commands are keyed by a different gesture class.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.DoubleTapped += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.DoubleTapped -= value;
			}
		}

		/// <summary>
		/// Keyed by DoubleTapGesture.GetName(), not the TapGesture name used by the two tap
		/// properties above.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandProperty =
			BindableProperty.Create("DoubleTappedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(DoubleTapGesture.GetName(), (ICommand)v));
		public ICommand DoubleTappedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.DoubleTappedCommandProperty, value);
			}
		}

		/// <summary>
		/// Like the other parameter properties, null is both the default and a value that can be
		/// passed to the handler.
		/// </summary>
		public static readonly BindableProperty DoubleTappedCommandParameterProperty =
			BindableProperty.Create("DoubleTappedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(DoubleTapGesture.GetName(), v));
		public object DoubleTappedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.DoubleTappedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: LongPressing/LongPressed

		/// <summary>
		/// LongPressing and LongPressed both use LongPressEventArgs and forward to handler events
		/// of the same names.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.LongPressing += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.LongPressing -= value;
			}
		}

		/// <summary>
		/// Routes the command to SetCommand with LongPressGesture.GetName() as the gesture name.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandProperty =
			BindableProperty.Create("LongPressingCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(LongPressGesture.GetName(), (ICommand)v));
		public ICommand LongPressingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.LongPressingCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter goes to SetCommandParameter under the LongPressGesture name.
		/// </summary>
		public static readonly BindableProperty LongPressingCommandParameterProperty =
			BindableProperty.Create("LongPressingCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(LongPressGesture.GetName(), v));
		public object LongPressingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.LongPressingCommandParameterProperty, value);
			}
		}
		
		/// <summary>
		/// Removing a delegate that was never added leaves the handler's event unchanged, as with
		/// any C# event removal.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressed
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.LongPressed += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.LongPressed -= value;
			}
		}

		/// <summary>
		/// Same callback path as LongPressingCommand, with the cast to ICommand applied to the new
		/// value only; the old value o is ignored.
		/// </summary>
		public static readonly BindableProperty LongPressedCommandProperty =
			BindableProperty.Create("LongPressedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(LongPressGesture.GetName(), (ICommand)v));
		public ICommand LongPressedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.LongPressedCommandProperty, value);
			}
		}

		/// <summary>
		/// Forwards the parameter under LongPressGesture.GetName().
		/// </summary>
		public static readonly BindableProperty LongPressedCommandParameterProperty =
			BindableProperty.Create("LongPressedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(LongPressGesture.GetName(), v));
		public object LongPressedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.LongPressedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: Pinching/Pinched

		/// <summary>
		/// Pinching and Pinched carry PinchEventArgs and are stored on the handler's events of the
		/// same names.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Pinching += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Pinching -= value;
			}
		}

		/// <summary>
		/// The property owner is ImageCell, so the callback's cast of b to ImageCell succeeds for
		/// this cell and for any subclass of it.
		/// </summary>
		public static readonly BindableProperty PinchingCommandProperty =
			BindableProperty.Create("PinchingCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(PinchGesture.GetName(), (ICommand)v));
		public ICommand PinchingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PinchingCommandProperty, value);
			}
		}

		/// <summary>
		/// Passes the parameter to the handler keyed by PinchGesture.GetName().
		/// </summary>
		public static readonly BindableProperty PinchingCommandParameterProperty =
			BindableProperty.Create("PinchingCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(PinchGesture.GetName(), v));
		public object PinchingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PinchingCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Forwarding only; raising Pinched is up to the handler.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinched
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Pinched += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Pinched -= value;
			}
		}

		/// <summary>
		/// Keyed by the PinchGesture name; the callback runs on each change of the stored value,
		/// including a change back to null.
		/// </summary>
		public static readonly BindableProperty PinchedCommandProperty =
			BindableProperty.Create("PinchedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(PinchGesture.GetName(), (ICommand)v));
		public ICommand PinchedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PinchedCommandProperty, value);
			}
		}

		/// <summary>
		/// No conversion is applied; the handler receives exactly the object that was stored.
		/// </summary>
		public static readonly BindableProperty PinchedCommandParameterProperty =
			BindableProperty.Create("PinchedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(PinchGesture.GetName(), v));
		public object PinchedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PinchedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: Panning/Panned

		/// <summary>
		/// Panning and Panned use PanEventArgs and forward to the handler's events of the same
		/// names.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Panning += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Panning -= value;
			}
		}

		/// <summary>
		/// Commands in this region are keyed by PanGesture.GetName().
		/// </summary>
		public static readonly BindableProperty PanningCommandProperty =
			BindableProperty.Create("PanningCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(PanGesture.GetName(), (ICommand)v));
		public ICommand PanningCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PanningCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter follows the same PanGesture key as the command.
		/// </summary>
		public static readonly BindableProperty PanningCommandParameterProperty =
			BindableProperty.Create("PanningCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(PanGesture.GetName(), v));
		public object PanningCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PanningCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// The cell adds no filtering or ordering of its own; the handler decides when Panned
		/// fires.
		/// </summary>
		public event EventHandler<PanEventArgs> Panned
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Panned += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Panned -= value;
			}
		}

		/// <summary>
		/// Like every command property here, its default is null, so the callback first runs when a
		/// non-null command is stored.
		/// </summary>
		public static readonly BindableProperty PannedCommandProperty =
			BindableProperty.Create("PannedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(PanGesture.GetName(), (ICommand)v));
		public ICommand PannedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PannedCommandProperty, value);
			}
		}

		/// <summary>
		/// Values reach the handler through SetCommandParameter under the PanGesture name.
		/// </summary>
		public static readonly BindableProperty PannedCommandParameterProperty =
			BindableProperty.Create("PannedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(PanGesture.GetName(), v));
		public object PannedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.PannedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: Swiped

		/// <summary>
		/// Swiped is the only swipe event here; there is no in-progress counterpart in this region.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Swiped += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Swiped -= value;
			}
		}

		/// <summary>
		/// Keyed by SwipeGesture.GetName().
		/// </summary>
		public static readonly BindableProperty SwipedCommandProperty =
			BindableProperty.Create("SwipedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(SwipeGesture.GetName(), (ICommand)v));
		public ICommand SwipedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.SwipedCommandProperty, value);
			}
		}

		/// <summary>
		/// Forwards the parameter unchanged under SwipeGesture.GetName().
		/// </summary>
		public static readonly BindableProperty SwipedCommandParameterProperty =
			BindableProperty.Create("SwipedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(SwipeGesture.GetName(), v));
		public object SwipedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.SwipedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: Rotating/Rotated

		/// <summary>
		/// Rotating and Rotated use RotateEventArgs and are stored on the handler.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Rotating += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Rotating -= value;
			}
		}

		/// <summary>
		/// Routes the command to the handler under RotateGesture.GetName().
		/// </summary>
		public static readonly BindableProperty RotatingCommandProperty =
			BindableProperty.Create("RotatingCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(RotateGesture.GetName(), (ICommand)v));
		public ICommand RotatingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.RotatingCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter goes to SetCommandParameter with the RotateGesture name.
		/// </summary>
		public static readonly BindableProperty RotatingCommandParameterProperty =
			BindableProperty.Create("RotatingCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(RotateGesture.GetName(), v));
		public object RotatingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.RotatingCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Forwarding only, like the other event accessors on this cell.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotated
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.Rotated += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.Rotated -= value;
			}
		}

		/// <summary>
		/// Keyed by RotateGesture.GetName(), obtained each time the callback runs.
		/// </summary>
		public static readonly BindableProperty RotatedCommandProperty =
			BindableProperty.Create("RotatedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(RotateGesture.GetName(), (ICommand)v));
		public ICommand RotatedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.RotatedCommandProperty, value);
			}
		}

		/// <summary>
		/// Null can be stored and is then passed to the handler like any other value.
		/// </summary>
		public static readonly BindableProperty RotatedCommandParameterProperty =
			BindableProperty.Create("RotatedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(RotateGesture.GetName(), v));
		public object RotatedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.RotatedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: MouseEntered/MouseMoved/MouseExited

		/// <summary>
		/// MouseEntered, MouseMoved and MouseExited all take MouseEventArgs and forward to the
		/// handler's events of the same names.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.MouseEntered += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.MouseEntered -= value;
			}
		}

		/// <summary>
		/// Commands in this region are keyed by MouseGesture.GetName().
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandProperty =
			BindableProperty.Create("MouseEnteredCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(MouseGesture.GetName(), (ICommand)v));
		public ICommand MouseEnteredCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseEnteredCommandProperty, value);
			}
		}

		/// <summary>
		/// The parameter is forwarded under the MouseGesture name.
		/// </summary>
		public static readonly BindableProperty MouseEnteredCommandParameterProperty =
			BindableProperty.Create("MouseEnteredCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(MouseGesture.GetName(), v));
		public object MouseEnteredCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseEnteredCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// The handler, not the cell, determines when and how often MouseMoved is raised.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseMoved
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.MouseMoved += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.MouseMoved -= value;
			}
		}

		/// <summary>
		/// Uses the MouseGesture name key, like the other mouse commands.
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandProperty =
			BindableProperty.Create("MouseMovedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(MouseGesture.GetName(), (ICommand)v));
		public ICommand MouseMovedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseMovedCommandProperty, value);
			}
		}

		/// <summary>
		/// Passed through unchanged under MouseGesture.GetName().
		/// </summary>
		public static readonly BindableProperty MouseMovedCommandParameterProperty =
			BindableProperty.Create("MouseMovedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(MouseGesture.GetName(), v));
		public object MouseMovedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseMovedCommandParameterProperty, value);
			}
		}

		/// <summary>
		/// Stored on the handler's MouseExited event; the cell holds no copy.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseExited
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.MouseExited += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.MouseExited -= value;
			}
		}

		/// <summary>
		/// The callback ignores the old value and sends only the new command to the handler.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandProperty =
			BindableProperty.Create("MouseExitedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(MouseGesture.GetName(), (ICommand)v));
		public ICommand MouseExitedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseExitedCommandProperty, value);
			}
		}

		/// <summary>
		/// Routes the parameter through SetCommandParameter under the MouseGesture name.
		/// </summary>
		public static readonly BindableProperty MouseExitedCommandParameterProperty =
			BindableProperty.Create("MouseExitedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(MouseGesture.GetName(), v));
		public object MouseExitedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.MouseExitedCommandParameterProperty, value);
			}
		}

		#endregion

		#region  IGestureAwareControl: ScrollWheelChanged

		/// <summary>
		/// ScrollWheelChanged carries ScrollWheelEventArgs and is the single event in this region.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			add
			{
				this.GestureHandler.ScrollWheelChanged += value;
			}

			[MethodImpl(MethodImplOptions.NoInlining)]
			remove
			{
				this.GestureHandler.ScrollWheelChanged -= value;
			}
		}

		/// <summary>
		/// Keyed by ScrollWheelGesture.GetName(), the last of the gesture classes used for keys
		/// here.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandProperty =
			BindableProperty.Create("ScrollWheelChangedCommand", typeof(ICommand), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommand(ScrollWheelGesture.GetName(), (ICommand)v));
		public ICommand ScrollWheelChangedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.ScrollWheelChangedCommandProperty, value);
			}
		}

		/// <summary>
		/// Forwards the value under the ScrollWheelGesture name; like every setter here, the CLR
		/// property has no getter, so read it back through GetValue.
		/// </summary>
		public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty =
			BindableProperty.Create("ScrollWheelChangedCommandParameter", typeof(object), typeof(ImageCell), defaultValue: null, defaultBindingMode: BindingMode.OneTime,
				propertyChanged: (b, o, v) => (b as ImageCell).GestureHandler.SetCommandParameter(ScrollWheelGesture.GetName(), v));
		public object ScrollWheelChangedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)]
			set
			{
				this.SetValue(ImageCell.ScrollWheelChangedCommandParameterProperty, value);
			}
		}

		#endregion
	}
}

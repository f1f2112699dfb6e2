/*
 * Extends the MAUI TextCell so that gestures reported by a GestureHandler reach callers as
 * ordinary .NET events and as commands with parameters held in bindable properties. Each event's
 * add and remove forward the delegate to the GestureHandler that the constructor creates for this
 * cell, so the cell keeps no handler lists of its own. Each command and parameter property is
 * write-only and stores its value with SetValue into a bindable property object taken from
 * GestureProperties, so XAML, bindings and attached-property setters all reach one value slot. The
 * class does no gesture detection of its own; it only forwards.
 */
#pragma warning disable CS1591, IDE1006

using System;
using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Windows.Input;
using AttachedProperty = Microsoft.Maui.Controls.BindableProperty;
using AttachedObject = Microsoft.Maui.Controls.BindableObject;

namespace CALVINEX.Gestures
{
	/// <summary>
	/// The base type is fully qualified because this class has the same simple name, TextCell,
	/// inside this namespace; IGestureAwareControl is met by exposing GestureHandler.
	/// </summary>
	public class TextCell : Microsoft.Maui.Controls.TextCell,
	                        IGestureAwareControl
	{
		/// <summary>
		/// Assigned once in the instance constructor and never reassigned in this class, so every
		/// event accessor reaches the same handler after construction.
		/// </summary>
		private GestureHandler gestureHandler;
		/// <summary>
		/// Get-only: callers can read the handler but cannot swap it, so subscriptions made through
		/// the events below stay on the instance created for this cell.
		/// </summary>
		public GestureHandler GestureHandler
		{
			[MethodImpl(MethodImplOptions.NoInlining)] get => this.gestureHandler;
		}

		#region Attached Bindable Properties

		/// <summary>
		/// These fields hold the BindableProperty objects that GestureProperties declares rather
		/// than new registrations, so a value set through TextCell.DownCommandProperty and one set
		/// through the attached GestureProperties form on the same cell are one value, and the
		/// later write wins.
		/// </summary>
		public static readonly AttachedProperty DownCommandProperty = GestureProperties.DownCommandProperty;
		/// <summary>
		/// Each parameter has its own slot apart from its command, so setting one of the pair
		/// leaves the other unchanged.
		/// </summary>
		public static readonly AttachedProperty DownCommandParameterProperty = GestureProperties.DownCommandParameterProperty;

		public static readonly AttachedProperty UpCommandProperty = GestureProperties.UpCommandProperty;
		public static readonly AttachedProperty UpCommandParameterProperty = GestureProperties.UpCommandParameterProperty;

		/// <summary>
		/// Tapping and Tapped, like the other -ing and -ed pairs below, have separate slots, so
		/// binding one does not fill the other.
		/// </summary>
		public static readonly AttachedProperty TappingCommandProperty = GestureProperties.TappingCommandProperty;
		public static readonly AttachedProperty TappingCommandParameterProperty = GestureProperties.TappingCommandParameterProperty;

		public static readonly AttachedProperty TappedCommandProperty = GestureProperties.TappedCommandProperty;
		public static readonly AttachedProperty TappedCommandParameterProperty = GestureProperties.TappedCommandParameterProperty;

		public static readonly AttachedProperty DoubleTappedCommandProperty = GestureProperties.DoubleTappedCommandProperty;
		public static readonly AttachedProperty DoubleTappedCommandParameterProperty = GestureProperties.DoubleTappedCommandParameterProperty;

		public static readonly AttachedProperty LongPressingCommandProperty = GestureProperties.LongPressingCommandProperty;
		public static readonly AttachedProperty LongPressingCommandParameterProperty = GestureProperties.LongPressingCommandParameterProperty;

		public static readonly AttachedProperty LongPressedCommandProperty = GestureProperties.LongPressedCommandProperty;
		public static readonly AttachedProperty LongPressedCommandParameterProperty = GestureProperties.LongPressedCommandParameterProperty;

		public static readonly AttachedProperty PinchingCommandProperty = GestureProperties.PinchingCommandProperty;
		public static readonly AttachedProperty PinchingCommandParameterProperty = GestureProperties.PinchingCommandParameterProperty;

		public static readonly AttachedProperty PinchedCommandProperty = GestureProperties.PinchedCommandProperty;
		public static readonly AttachedProperty PinchedCommandParameterProperty = GestureProperties.PinchedCommandParameterProperty;

		public static readonly AttachedProperty PanningCommandProperty = GestureProperties.PanningCommandProperty;
		public static readonly AttachedProperty PanningCommandParameterProperty = GestureProperties.PanningCommandParameterProperty;

		public static readonly AttachedProperty PannedCommandProperty = GestureProperties.PannedCommandProperty;
		public static readonly AttachedProperty PannedCommandParameterProperty = GestureProperties.PannedCommandParameterProperty;

		public static readonly AttachedProperty SwipedCommandProperty = GestureProperties.SwipedCommandProperty;
		public static readonly AttachedProperty SwipedCommandParameterProperty = GestureProperties.SwipedCommandParameterProperty;

		public static readonly AttachedProperty RotatingCommandProperty = GestureProperties.RotatingCommandProperty;
		public static readonly AttachedProperty RotatingCommandParameterProperty = GestureProperties.RotatingCommandParameterProperty;

		public static readonly AttachedProperty RotatedCommandProperty = GestureProperties.RotatedCommandProperty;
		public static readonly AttachedProperty RotatedCommandParameterProperty = GestureProperties.RotatedCommandParameterProperty;

		/// <summary>
		/// Mouse entries come as three separate pairs, for enter, move and exit, each matched by an
		/// event of the same name further down.
		/// </summary>
		public static readonly AttachedProperty MouseEnteredCommandProperty = GestureProperties.MouseEnteredCommandProperty;
		public static readonly AttachedProperty MouseEnteredCommandParameterProperty = GestureProperties.MouseEnteredCommandParameterProperty;

		public static readonly AttachedProperty MouseMovedCommandProperty = GestureProperties.MouseMovedCommandProperty;
		public static readonly AttachedProperty MouseMovedCommandParameterProperty = GestureProperties.MouseMovedCommandParameterProperty;

		public static readonly AttachedProperty MouseExitedCommandProperty = GestureProperties.MouseExitedCommandProperty;
		public static readonly AttachedProperty MouseExitedCommandParameterProperty = GestureProperties.MouseExitedCommandParameterProperty;

		public static readonly AttachedProperty ScrollWheelChangedCommandProperty = GestureProperties.ScrollWheelChangedCommandProperty;
		public static readonly AttachedProperty ScrollWheelChangedCommandParameterProperty = GestureProperties.ScrollWheelChangedCommandParameterProperty;

		#endregion

		/// <summary>
		/// Although empty, this explicit static constructor means the runtime does not mark the
		/// type beforefieldinit, so the static fields above are initialized just before the type is
		/// first used rather than at a point the runtime chooses. Each field then takes the
		/// reference that GestureProperties holds at that moment.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		static TextCell()
		{
		}

		/// <summary>
		/// Public and parameterless, so the cell can be created from XAML and from cell templates.
		/// </summary>
		[MethodImpl(MethodImplOptions.NoInlining)]
		public TextCell()
		{
			// The base TextCell constructor has already finished when this line runs, so the
			// handler is given a fully built base cell. Until this assignment the field is null,
			// and any event accessor called before it would throw a NullReferenceException.
			gestureHandler = new GestureHandler(this);
		}

		#region Events

		/// <summary>
		/// The accessors store no delegates themselves; add and remove go straight to the matching
		/// event on GestureHandler, so subscribing here and subscribing on GestureHandler.Down
		/// reach the same event.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Down
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Down += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Down -= value; }
		}

		/// <summary>
		/// Set-only: there is no getter, so code that needs the current command reads it with
		/// GetValue(DownCommandProperty). A binding that targets this property still works, because
		/// bindings write through the bindable property and not through this CLR setter.
		/// </summary>
		public ICommand DownCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DownCommandProperty, value); }
		}

		/// <summary>
		/// Typed as object, so any value, null included, is accepted, and this setter does no type
		/// check.
		/// </summary>
		public object DownCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DownCommandParameterProperty, value); }
		}

		/// <summary>
		/// Up shares DownUpEventArgs with Down, but the two are separate subscriptions on
		/// GestureHandler.
		/// </summary>
		public event EventHandler<DownUpEventArgs> Up
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Up += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Up -= value; }
		}

		public ICommand UpCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(UpCommandProperty, value); }
		}

		public object UpCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(UpCommandParameterProperty, value); }
		}

		/// <summary>
		/// Tapping and Tapped both carry TapEventArgs but are different events, so this forwarding
		/// never calls a listener of one for the other.
		/// </summary>
		public event EventHandler<TapEventArgs> Tapping
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Tapping += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Tapping -= value; }
		}

		public ICommand TappingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappingCommandProperty, value); }
		}

		public object TappingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappingCommandParameterProperty, value); }
		}

		public event EventHandler<TapEventArgs> Tapped
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Tapped += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Tapped -= value; }
		}

		public ICommand TappedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappedCommandProperty, value); }
		}

		public object TappedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(TappedCommandParameterProperty, value); }
		}

		/// <summary>
		/// DoubleTapped also carries TapEventArgs; nothing in this class separates a double tap
		/// from two single taps.
		/// </summary>
		public event EventHandler<TapEventArgs> DoubleTapped
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.DoubleTapped += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.DoubleTapped -= value; }
		}

		public ICommand DoubleTappedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DoubleTappedCommandProperty, value); }
		}

		public object DoubleTappedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(DoubleTappedCommandParameterProperty, value); }
		}

		/// <summary>
		/// LongPressing and LongPressed share LongPressEventArgs, each pair using one argument type
		/// for its in-progress and completed forms.
		/// </summary>
		public event EventHandler<LongPressEventArgs> LongPressing
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.LongPressing += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.LongPressing -= value; }
		}

		public ICommand LongPressingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressingCommandProperty, value); }
		}

		public object LongPressingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressingCommandParameterProperty, value); }
		}

		public event EventHandler<LongPressEventArgs> LongPressed
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.LongPressed += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.LongPressed -= value; }
		}

		public ICommand LongPressedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressedCommandProperty, value); }
		}

		public object LongPressedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(LongPressedCommandParameterProperty, value); }
		}

		/// <summary>
		/// Pinching and Pinched follow the same pattern with PinchEventArgs.
		/// </summary>
		public event EventHandler<PinchEventArgs> Pinching
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Pinching += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Pinching -= value; }
		}

		public ICommand PinchingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchingCommandProperty, value); }
		}

		public object PinchingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchingCommandParameterProperty, value); }
		}

		public event EventHandler<PinchEventArgs> Pinched
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Pinched += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Pinched -= value; }
		}

		public ICommand PinchedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchedCommandProperty, value); }
		}

		public object PinchedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PinchedCommandParameterProperty, value); }
		}

		/// <summary>
		/// Panning and Panned follow the same pattern with PanEventArgs.
		/// </summary>
		public event EventHandler<PanEventArgs> Panning
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Panning += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Panning -= value; }
		}

		public ICommand PanningCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PanningCommandProperty, value); }
		}

		public object PanningCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PanningCommandParameterProperty, value); }
		}

		public event EventHandler<PanEventArgs> Panned
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Panned += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Panned -= value; }
		}

		public ICommand PannedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PannedCommandProperty, value); }
		}

		public object PannedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(PannedCommandParameterProperty, value); }
		}

		/// <summary>
		/// Swiped has only a completed form here; this class declares no Swiping event or command.
		/// </summary>
		public event EventHandler<SwipeEventArgs> Swiped
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Swiped += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Swiped -= value; }
		}

		public ICommand SwipedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(SwipedCommandProperty, value); }
		}

		public object SwipedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(SwipedCommandParameterProperty, value); }
		}

		/// <summary>
		/// Rotating and Rotated follow the in-progress and completed pattern with RotateEventArgs.
		/// </summary>
		public event EventHandler<RotateEventArgs> Rotating
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Rotating += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Rotating -= value; }
		}

		public ICommand RotatingCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatingCommandProperty, value); }
		}

		public object RotatingCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatingCommandParameterProperty, value); }
		}

		public event EventHandler<RotateEventArgs> Rotated
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.Rotated += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.Rotated -= value; }
		}

		public ICommand RotatedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatedCommandProperty, value); }
		}

		public object RotatedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(RotatedCommandParameterProperty, value); }
		}

		/// <summary>
		/// MouseEntered, MouseMoved and MouseExited all carry MouseEventArgs, so one handler method
		/// can be attached to all three.
		/// </summary>
		public event EventHandler<MouseEventArgs> MouseEntered
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseEntered += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseEntered -= value; }
		}

		public ICommand MouseEnteredCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseEnteredCommandProperty, value); }
		}

		public object MouseEnteredCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseEnteredCommandParameterProperty, value); }
		}

		public event EventHandler<MouseEventArgs> MouseMoved
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseMoved += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseMoved -= value; }
		}

		public ICommand MouseMovedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseMovedCommandProperty, value); }
		}

		public object MouseMovedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseMovedCommandParameterProperty, value); }
		}

		public event EventHandler<MouseEventArgs> MouseExited
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.MouseExited += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.MouseExited -= value; }
		}

		public ICommand MouseExitedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseExitedCommandProperty, value); }
		}

		public object MouseExitedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(MouseExitedCommandParameterProperty, value); }
		}

		/// <summary>
		/// ScrollWheelChanged has its own ScrollWheelEventArgs and, like Swiped, a single form with
		/// no in-progress counterpart.
		/// </summary>
		public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
		{
			[MethodImpl(MethodImplOptions.NoInlining)] add { GestureHandler.ScrollWheelChanged += value; }
			[MethodImpl(MethodImplOptions.NoInlining)] remove { GestureHandler.ScrollWheelChanged -= value; }
		}

		/// <summary>
		/// As with every command property here, the setter only calls SetValue, so assigning the
		/// same command again follows BindableObject's own handling of unchanged values.
		/// </summary>
		public ICommand ScrollWheelChangedCommand
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(ScrollWheelChangedCommandProperty, value); }
		}

		/// <summary>
		/// The last parameter property; like the others it only writes to its shared bindable
		/// property, and reading it back needs
		/// GetValue(ScrollWheelChangedCommandParameterProperty).
		/// </summary>
		public object ScrollWheelChangedCommandParameter
		{
			[MethodImpl(MethodImplOptions.NoInlining)] set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
		}
		#endregion
	}
}

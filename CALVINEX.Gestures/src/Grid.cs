using System;
using System.Windows.Input;
using Microsoft.Maui.Controls;

namespace CALVINEX.Gestures;

/// <summary>
/// Grid extends the MAUI Grid, so it keeps all normal row and column layout behaviour. Every
/// gesture member below forwards to one GestureHandler instead of keeping its own state. Each
/// gesture follows the same pattern: an event, a command and a command parameter. New gestures
/// should copy this pattern so that the event and command routes stay in step.
/// </summary>
public class Grid : Microsoft.Maui.Controls.Grid, IGestureAwareControl
{
	public Grid()
	{
		gestureHandler = new GestureHandler(this);
	}

	/// <summary>
	/// Gets instance of internal GestureHandler.
	/// It manages gesture processing for the Grid
	/// </summary>
	public GestureHandler GestureHandler => gestureHandler;

	/// <summary>
	/// This is the only store for gesture subscriptions, commands and parameters in this class.
	/// Every event accessor and command setter below dereferences it directly, so it must refer to
	/// a handler before any of those members is used.
	/// </summary>
	GestureHandler gestureHandler;

	/// <summary>
	/// Occurs when a press of the mouse or finger begins on the gesture-aware view.
	/// </summary>
	public event EventHandler<DownUpEventArgs> Down
	{
		// Subscribers are added to the handler's Down event, not to the Grid. Whatever raises
		// gestures on the handler therefore reaches these subscribers. The sender they receive is
		// whatever the handler passes, which need not be this Grid.
		add { gestureHandler.Down += value; }
		// Removal is forwarded to the same handler event. A delegate that was subscribed through
		// this Grid can be removed here, or directly on GestureHandler, with the same effect.
		remove { gestureHandler.Down -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the DownCommand property.
	/// </summary>
	public static readonly BindableProperty DownCommandProperty =
		BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// Sets the ICommand associated with DownCommand.
	/// </summary>
	public ICommand DownCommand { set { gestureHandler.DownCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the DownCommandParameter property.
	/// </summary>
	public static readonly BindableProperty DownCommandParameterProperty =
		BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the DownCommand ICommand.
	/// </summary>
	public object DownCommandParameter { set { gestureHandler.DownCommandParameter = value; } }
	
	
	/// <summary>
	/// Occurs when a press of the mouse or finger ends on the gesture-aware view.
	/// </summary>
	public event EventHandler<DownUpEventArgs> Up 
	{ 
		// Up uses the same DownUpEventArgs type as Down. One handler method can therefore serve
		// both press and release if it checks which event fired.
		add { gestureHandler.Up += value; } 
		remove { gestureHandler.Up -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the UpCommand property.
	/// </summary>
	public static readonly BindableProperty UpCommandProperty =
		BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// Sets the ICommand associated with UpCommand.
	/// </summary>
	public ICommand UpCommand { set { gestureHandler.UpCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the UpCommandParameter property.
	/// </summary>
	public static readonly BindableProperty UpCommandParameterProperty =
		BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the UpCommand ICommand.
	/// </summary>
	public object UpCommandParameter { set { gestureHandler.UpCommandParameter = value; } }


	/// <summary>
	/// An event of a tap on ScreenElement
	/// </summary>
	public event EventHandler<TapEventArgs> Tapping
	{
		// Tapping and Tapped both carry TapEventArgs and are kept as two separate handler events.
		// Code that needs both must subscribe to each one. Adding the same delegate to both makes
		// it run once per event.
		add => gestureHandler.Tapping += value;
		remove => gestureHandler.Tapping -= value;
	}

	/// <summary>
	/// Backing BindableProperty for the TappingCommand property.
	/// </summary>
	public static readonly BindableProperty TappingCommandProperty =
		BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a tap on ScreenElement
	/// </summary>
	public ICommand TappingCommand { set { gestureHandler.TappingCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the TappingCommandParameter property.
	/// </summary>
	public static readonly BindableProperty TappingCommandParameterProperty =
		BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the TappingCommand ICommand.
	/// </summary>
	public object TappingCommandParameter { set { gestureHandler.TappingCommandParameter = value; } }


	/// <summary>
	/// An event of a tap on ScreenElement
	/// </summary>
	public event EventHandler<TapEventArgs> Tapped
	{
		// This forwards to the handler's Tapped event, which is separate from Tapping. Removing a
		// delegate here leaves any Tapping subscription of the same delegate in place.
		add => gestureHandler.Tapped += value;
		remove => gestureHandler.Tapped -= value;
	}

	/// <summary>
	/// Backing BindableProperty for the TappedCommand property.
	/// </summary>
	public static readonly BindableProperty TappedCommandProperty =
		BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a tap on ScreenElement
	/// </summary>
	public ICommand TappedCommand { set { gestureHandler.TappedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the TappedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty TappedCommandParameterProperty =
		BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the TappedCommand ICommand.
	/// </summary>
	public object TappedCommandParameter { set { gestureHandler.TappedCommandParameter = value; } }

	
	/// <summary>
	/// Occurs when the ScreenElement is tapped twice.
	/// </summary>
	public event EventHandler<TapEventArgs> DoubleTapped
	{
		// DoubleTapped also uses TapEventArgs. Whether a single tap is also reported for the same
		// touches depends on the handler, not on this Grid.
		add { gestureHandler.DoubleTapped += value; }
		remove { gestureHandler.DoubleTapped -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the DoubleTappedCommand property.
	/// </summary>
	public static readonly BindableProperty DoubleTappedCommandProperty =
		BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a double-tap on ScreenElement
	/// </summary>
	public ICommand DoubleTappedCommand { set { gestureHandler.DoubleTappedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the DoubleTappedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty DoubleTappedCommandParameterProperty =
		BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the DoubleTappedCommand ICommand.
	/// </summary>
	public object DoubleTappedCommandParameter { set { gestureHandler.DoubleTappedCommandParameter = value;} }


	/// <summary>
	/// An event of a long-press while on ScreenElement
	/// </summary>
	public event EventHandler<LongPressEventArgs> LongPressing
	{
		// LongPressing and LongPressed share LongPressEventArgs. Subscribers that need both the
		// ongoing and the ended phase must attach to both events.
		add { gestureHandler.LongPressing += value; }
		remove { gestureHandler.LongPressing -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the LongPressingCommand property.
	/// </summary>
	public static readonly BindableProperty LongPressingCommandProperty =
		BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a long-press while on ScreenElement
	/// </summary>
	public ICommand LongPressingCommand { set { gestureHandler.LongPressingCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the LongPressingCommandParameter property.
	/// </summary>
	public static readonly BindableProperty LongPressingCommandParameterProperty =
		BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the LongPressingCommand ICommand.
	/// </summary>
	public object LongPressingCommandParameter { set { gestureHandler.LongPressingCommandParameter = value; } }


	/// <summary>
	/// An event of a long-press ended while on ScreenElement
	/// </summary>
	public event EventHandler<LongPressEventArgs> LongPressed
	{
		// This forwards to LongPressed, the ended phase of a long press. It is a separate
		// subscription list from LongPressing.
		add { gestureHandler.LongPressed += value; }
		remove { gestureHandler.LongPressed -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the LongPressedCommand property.
	/// </summary>
	public static readonly BindableProperty LongPressedCommandProperty =
		BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a long-press ended while on ScreenElement
	/// </summary>
	public ICommand LongPressedCommand { set { gestureHandler.LongPressedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the LongPressedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty LongPressedCommandParameterProperty =
		BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the LongPressedCommand ICommand.
	/// </summary>
	public object LongPressedCommandParameter { set { gestureHandler.LongPressedCommandParameter = value; } }


	/// <summary>
	/// An event of a pinch while on ScreenElement
	/// </summary>
	public event EventHandler<PinchEventArgs> Pinching
	{
		// Pinching and Pinched share PinchEventArgs, so one method can be attached to both. The
		// event it was attached through is the only way to tell the ongoing phase from the ended
		// phase.
		add { gestureHandler.Pinching += value; }
		remove { gestureHandler.Pinching -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the PinchingCommand property.
	/// </summary>
	public static readonly BindableProperty PinchingCommandProperty =
		BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a pinch while on ScreenElement
	/// </summary>
	public ICommand PinchingCommand { set { gestureHandler.PinchingCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the PinchingCommandParameter property.
	/// </summary>
	public static readonly BindableProperty PinchingCommandParameterProperty =
		BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the PinchingCommand ICommand.
	/// </summary>
	public object PinchingCommandParameter { set { gestureHandler.PinchingCommandParameter = value; } }


	/// <summary>
	/// An event of the end of a pinch while on ScreenElement
	/// </summary>
	public event EventHandler<PinchEventArgs> Pinched
	{
		// This forwards to Pinched, the end of a pinch. It is kept separate from Pinching on the
		// handler.
		add { gestureHandler.Pinched += value; }
		remove { gestureHandler.Pinched -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the PinchedCommand property.
	/// </summary>
	public static readonly BindableProperty PinchedCommandProperty =
		BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the end of a pinch while on ScreenElement
	/// </summary>
	public ICommand PinchedCommand { set { gestureHandler.PinchedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the PinchedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty PinchedCommandParameterProperty =
		BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the PinchedCommand ICommand.
	/// </summary>
	public object PinchedCommandParameter { set { gestureHandler.PinchedCommandParameter = value; } }


	/// <summary>
	/// An event of a pan while on ScreenElement
	/// </summary>
	public event EventHandler<PanEventArgs> Panning
	{
		// Panning and Panned share PanEventArgs. The same rule applies as for pinch: the phase is
		// known only from which event is subscribed.
		add { gestureHandler.Panning += value; }
		remove { gestureHandler.Panning -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the PanningCommand property.
	/// </summary>
	public static readonly BindableProperty PanningCommandProperty =
		BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a pan while on ScreenElement
	/// </summary>
	public ICommand PanningCommand { set { gestureHandler.PanningCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the PanningCommandParameter property.
	/// </summary>
	public static readonly BindableProperty PanningCommandParameterProperty =
		BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the PanningCommand ICommand.
	/// </summary>
	public object PanningCommandParameter { set { gestureHandler.PanningCommandParameter = value; } }


	/// <summary>
	/// An event of the end of a pan while on ScreenElement
	/// </summary>
	public event EventHandler<PanEventArgs> Panned
	{
		// This forwards to Panned, the end of a pan. It is independent of the Panning
		// subscriptions.
		add { gestureHandler.Panned += value; }
		remove { gestureHandler.Panned -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the PannedCommand property.
	/// </summary>
	public static readonly BindableProperty PannedCommandProperty =
		BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the end of a pan while on ScreenElement
	/// </summary>
	public ICommand PannedCommand { set { gestureHandler.PannedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the PannedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty PannedCommandParameterProperty =
		BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the PannedCommand ICommand.
	/// </summary>
	public object PannedCommandParameter { set { gestureHandler.PannedCommandParameter = value; } }


	/// <summary>
	/// An event of a fast swipe of a finger on ScreenElement
	/// </summary>
	public event EventHandler<SwipeEventArgs> Swiped
	{
		// Swiped has only an ended form, with no "Swiping" counterpart. It therefore has a single
		// event, command and parameter.
		add { gestureHandler.Swiped += value; }
		remove { gestureHandler.Swiped -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the SwipedCommand property.
	/// </summary>
	public static readonly BindableProperty SwipedCommandProperty =
		BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// Command on an event of a fast swipe of a finger on ScreenElement
	/// </summary>
	public ICommand SwipedCommand { set { gestureHandler.SwipedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the SwipedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty SwipedCommandParameterProperty =
		BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the SwipedCommand ICommand.
	/// </summary>
	public object SwipedCommandParameter { set { gestureHandler.SwipedCommandParameter = value; } }


	/// <summary>
	/// An event of a rotation on ScreenElement
	/// </summary>
	public event EventHandler<RotateEventArgs> Rotating
	{
		// Rotating and Rotated share RotateEventArgs. Each has its own subscription list on the
		// handler.
		add { gestureHandler.Rotating += value; }
		remove { gestureHandler.Rotating -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the RotatingCommand property.
	/// </summary>
	public static readonly BindableProperty RotatingCommandProperty =
		BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of a rotation on ScreenElement
	/// </summary>
	public ICommand RotatingCommand { set { gestureHandler.RotatingCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the RotatingCommandParameter property.
	/// </summary>
	public static readonly BindableProperty RotatingCommandParameterProperty =
		BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the RotatingCommand ICommand.
	/// </summary>
	public object RotatingCommandParameter { set { gestureHandler.RotatingCommandParameter = value; } }


	/// <summary>
	/// An event of the end of a rotation while on ScreenElement
	/// </summary>
	public event EventHandler<RotateEventArgs> Rotated
	{
		// This forwards to Rotated, the end of a rotation. It is independent of the Rotating
		// subscriptions.
		add { gestureHandler.Rotated += value; }
		remove { gestureHandler.Rotated -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the RotatedCommand property.
	/// </summary>
	public static readonly BindableProperty RotatedCommandProperty =
		BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the end of a rotation while on ScreenElement
	/// </summary>
	public ICommand RotatedCommand { set { gestureHandler.RotatedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the RotatedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty RotatedCommandParameterProperty =
		BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the RotatedCommand ICommand.
	/// </summary>
	public object RotatedCommandParameter { set { gestureHandler.RotatedCommandParameter = value; } }


	/// <summary>
	/// An event of the mouse entering the frame bounds of Screen Element.
	/// </summary>
	public event EventHandler<MouseEventArgs> MouseEntered
	{
		// The mouse events MouseEntered, MouseMoved and MouseExited all use MouseEventArgs. They
		// are still three separate subscription lists on the handler.
		add { gestureHandler.MouseEntered += value; }
		remove { gestureHandler.MouseEntered -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the MouseEnteredCommand property.
	/// </summary>
	public static readonly BindableProperty MouseEnteredCommandProperty =
		BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the mouse entering the frame bounds of Screen Element.
	/// </summary>
	public ICommand MouseEnteredCommand { set { gestureHandler.MouseEnteredCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the MouseEnteredCommandParameter property.
	/// </summary>
	public static readonly BindableProperty MouseEnteredCommandParameterProperty =
		BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the MouseEnteredCommand ICommand.
	/// </summary>
	public object MouseEnteredCommandParameter { set { gestureHandler.MouseEnteredCommandParameter = value; } }

	/// <summary>
	/// An event of the mouse moving within the frame bounds of Screen Element.
	/// </summary>
	public event EventHandler<MouseEventArgs> MouseMoved
	{
		// This forwards to MouseMoved. It has its own subscription list, separate from
		// MouseEntered and MouseExited.
		add { gestureHandler.MouseMoved += value; }
		remove { gestureHandler.MouseMoved -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the MouseMovedCommand property.
	/// </summary>
	public static readonly BindableProperty MouseMovedCommandProperty =
		BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the mouse moving within the frame bounds of Screen Element.
	/// </summary>
	public ICommand MouseMovedCommand { set { gestureHandler.MouseMovedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the MouseMovedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty MouseMovedCommandParameterProperty =
		BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the MouseMovedCommand ICommand.
	/// </summary>
	public object MouseMovedCommandParameter { set { gestureHandler.MouseMovedCommandParameter = value; } }

	/// <summary>
	/// An event of the mouse exiting the frame bounds of Screen Element.
	/// </summary>
	public event EventHandler<MouseEventArgs> MouseExited
	{
		// This forwards to MouseExited. Removing a delegate here does not affect the same delegate
		// attached to MouseEntered or MouseMoved.
		add { gestureHandler.MouseExited += value; }
		remove { gestureHandler.MouseExited -= value; }
	}

	/// <summary>
	/// Backing BindableProperty for the MouseExitedCommand property.
	/// </summary>
	public static readonly BindableProperty MouseExitedCommandProperty =
		BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// An event of the mouse exiting the frame bounds of Screen Element.
	/// </summary>
	public ICommand MouseExitedCommand { set { gestureHandler.MouseExitedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the MouseExitedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty MouseExitedCommandParameterProperty =
		BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the MouseExitedCommand ICommand.
	/// </summary>
	public object MouseExitedCommandParameter { set { gestureHandler.MouseExitedCommandParameter = value; } }

	/// <summary>
	/// An event that is raised when the mouse wheel state changes within the frame bounds
	/// of Screen Element.
	/// </summary>
	public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
	{
		// ScrollWheelChanged is the only mouse event with its own args type, ScrollWheelEventArgs.
		// It is also the last gesture wired through the handler here.
		add { gestureHandler.ScrollWheelChanged += value;}
		remove { gestureHandler.ScrollWheelChanged -= value;}
	}

	/// <summary>
	/// Backing BindableProperty for the ScrollWheelChangedCommand property.
	/// </summary>
	public static readonly BindableProperty ScrollWheelChangedCommandProperty =
		BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(Grid));

	/// <summary>
	/// Sets the ICommand associated with ScrollWheelChangedCommand.
	/// </summary>
	public ICommand ScrollWheelChangedCommand { set { gestureHandler.ScrollWheelChangedCommand = value; } }

	/// <summary>
	/// Backing BindableProperty for the ScrollWheelChangedCommandParameter property.
	/// </summary>
	public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty =
		BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Grid));

	/// <summary>
	/// Sets the parameter object for the ScrollWheelChangedCommand ICommand.
	/// </summary>
	public object ScrollWheelChangedCommandParameter { set { gestureHandler.ScrollWheelChangedCommandParameter = value; } }
}

using System;using System.Collections;using System.Collections.Concurrent;using System.Collections.Generic;using System.ComponentModel;using System.Diagnostics;using System.Diagnostics.CodeAnalysis;using System.Linq;using System.Linq.Expressions;using System.Numerics;using System.Reflection;using System.Runtime.CompilerServices;using System.Security.AccessControl;using System.Windows.Input;using Microsoft.Maui;using Microsoft.Maui.Controls;using Microsoft.Maui.Controls.Shapes;using Microsoft.Maui.Graphics;
namespace CALVINEX.Gestures;

/// <summary>
/// Allows a Microsoft.Maui.Controls.EntryCell to handle touch events.
/// </summary>
public class EntryCell : Microsoft.Maui.Controls.EntryCell, IGestureAwareControl, Microsoft.Maui.IElement
{
    /// <summary>
    /// The GestureHandler property has its own compiler-generated backing store, so the
    /// constructor sets both to one handler.
    /// </summary>
    private GestureHandler gestureHandler;

    #region IGestureAwareControl implementation
    /// <summary>
    /// Gets the gesture handler.
    /// </summary>
    /// <value>The gesture handler.</value>
    public GestureHandler GestureHandler {
        // A get-only auto-property can be assigned only in a constructor or its initializer. After
        // construction, the handler seen through IGestureAwareControl cannot be replaced.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    /// <summary>
    /// Occurs when there is a tap down event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<DownUpEventArgs> Down
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Down += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Down -= value; }
    }
    /// <summary>
    /// The down command property.
    /// </summary>
    public static readonly BindableProperty DownCommandProperty;
    /// <summary>
    /// The down command parameter property.
    /// </summary>
    public static readonly BindableProperty DownCommandParameterProperty;
    /// <summary>
    /// Gets or sets the down command.
    /// </summary>
    /// <value>The down command.</value>
    public ICommand DownCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(DownCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the down command parameter.
    /// </summary>
    /// <value>The down command parameter.</value>
    public object DownCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(DownCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a tap up event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<DownUpEventArgs> Up
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Up += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Up -= value; }
    }
    /// <summary>
    /// The up command property.
    /// </summary>
    public static readonly BindableProperty UpCommandProperty;
    /// <summary>
    /// The up command parameter property.
    /// </summary>
    public static readonly BindableProperty UpCommandParameterProperty;
    /// <summary>
    /// Gets or sets the up command.
    /// </summary>
    /// <value>The up command.</value>
    public ICommand UpCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(UpCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the up command parameter.
    /// </summary>
    /// <value>The up command parameter.</value>
    public object UpCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(UpCommandParameterProperty, value); }
    }
#pragma warning restore 1591

    /// <summary>
    /// Occurs when there will be (or might be) a tap event. This event will always be followed by one of the three 
    /// following possibilities: Tapped, LongPressing or somtimes PanningBegan - depending on the time between the press and the movement. 
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<TapEventArgs> Tapping
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Tapping += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Tapping -= value; }
    }
    /// <summary>
    /// The tapping command property.
    /// </summary>
    public static readonly BindableProperty TappingCommandProperty;
    /// <summary>
    /// The tapping command parameter property.
    /// </summary>
    public static readonly BindableProperty TappingCommandParameterProperty;
    /// <summary>
    /// Gets or sets the tapping command.
    /// </summary>
    /// <value>The tapping command.</value>
    public ICommand TappingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(TappingCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the tapping command parameter.
    /// </summary>
    /// <value>The tapping command parameter.</value>
    public object TappingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(TappingCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a tap event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<TapEventArgs> Tapped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Tapped += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Tapped -= value; }
    }
    /// <summary>
    /// The tapped command property.
    /// </summary>
    public static readonly BindableProperty TappedCommandProperty;
    /// <summary>
    /// The tapped command parameter property.
    /// </summary>
    public static readonly BindableProperty TappedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the tapped command.
    /// </summary>
    /// <value>The tapped command.</value>
    public ICommand TappedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(TappedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the tapped command parameter.
    /// </summary>
    /// <value>The tapped command parameter.</value>
    public object TappedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(TappedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a double tap event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<TapEventArgs> DoubleTapped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.DoubleTapped += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.DoubleTapped -= value; }
    }
    /// <summary>
    /// The double tapped command property.
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandProperty;
    /// <summary>
    /// The double tapped command parameter property.
    /// </summary>
    public static readonly BindableProperty DoubleTappedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the double tapped command.
    /// </summary>
    /// <value>The double tapped command.</value>
    public ICommand DoubleTappedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(DoubleTappedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the double tapped command parameter.
    /// </summary>
    /// <value>The double tapped command parameter.</value>
    public object DoubleTappedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(DoubleTappedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a long press event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<LongPressEventArgs> LongPressing
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.LongPressing += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.LongPressing -= value; }
    }
    /// <summary>
    /// The long pressing command property.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandProperty;
    /// <summary>
    /// The long pressing command parameter property.
    /// </summary>
    public static readonly BindableProperty LongPressingCommandParameterProperty;
    /// <summary>
    /// Gets or sets the long pressing command.
    /// </summary>
    /// <value>The long pressing command.</value>
    public ICommand LongPressingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(LongPressingCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the long pressing command parameter.
    /// </summary>
    /// <value>The long pressing command parameter.</value>
    public object LongPressingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(LongPressingCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a long press event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<LongPressEventArgs> LongPressed
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.LongPressed += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.LongPressed -= value; }
    }
    /// <summary>
    /// The long pressed command property.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandProperty;
    /// <summary>
    /// The long pressed command parameter property.
    /// </summary>
    public static readonly BindableProperty LongPressedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the long pressed command.
    /// </summary>
    /// <value>The long pressed command.</value>
    public ICommand LongPressedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(LongPressedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the long pressed command parameter.
    /// </summary>
    /// <value>The long pressed command parameter.</value>
    public object LongPressedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(LongPressedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a pinch event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<PinchEventArgs> Pinching
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Pinching += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Pinching -= value; }
    }
    /// <summary>
    /// The pinching command property.
    /// </summary>
    public static readonly BindableProperty PinchingCommandProperty;
    /// <summary>
    /// The pinching command parameter property.
    /// </summary>
    public static readonly BindableProperty PinchingCommandParameterProperty;
    /// <summary>
    /// Gets or sets the pinching command.
    /// </summary>
    /// <value>The pinching command.</value>
    public ICommand PinchingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PinchingCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the pinching command parameter.
    /// </summary>
    /// <value>The pinching command parameter.</value>
    public object PinchingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PinchingCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a pinch event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<PinchEventArgs> Pinched
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Pinched += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Pinched -= value; }
    }
    /// <summary>
    /// The pinched command property.
    /// </summary>
    public static readonly BindableProperty PinchedCommandProperty;
    /// <summary>
    /// The pinched command parameter property.
    /// </summary>
    public static readonly BindableProperty PinchedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the pinched command.
    /// </summary>
    /// <value>The pinched command.</value>
    public ICommand PinchedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PinchedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the pinched command parameter.
    /// </summary>
    /// <value>The pinched command parameter.</value>
    public object PinchedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PinchedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a pan event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<PanEventArgs> Panning
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Panning += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Panning -= value; }
    }
    /// <summary>
    /// The panning command property.
    /// </summary>
    public static readonly BindableProperty PanningCommandProperty;
    /// <summary>
    /// The panning command parameter property.
    /// </summary>
    public static readonly BindableProperty PanningCommandParameterProperty;
    /// <summary>
    /// Gets or sets the panning command.
    /// </summary>
    /// <value>The panning command.</value>
    public ICommand PanningCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PanningCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the panning command parameter.
    /// </summary>
    /// <value>The panning command parameter.</value>
    public object PanningCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PanningCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a pan event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<PanEventArgs> Panned
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Panned += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Panned -= value; }
    }
    /// <summary>
    /// The panned command property.
    /// </summary>
    public static readonly BindableProperty PannedCommandProperty;
    /// <summary>
    /// The panned command parameter property.
    /// </summary>
    public static readonly BindableProperty PannedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the panned command.
    /// </summary>
    /// <value>The panned command.</value>
    public ICommand PannedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PannedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the panned command parameter.
    /// </summary>
    /// <value>The panned command parameter.</value>
    public object PannedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(PannedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a swipe event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<SwipeEventArgs> Swiped
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Swiped += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Swiped -= value; }
    }
    /// <summary>
    /// The swiped command property.
    /// </summary>
    public static readonly BindableProperty SwipedCommandProperty;
    /// <summary>
    /// The swiped command parameter property.
    /// </summary>
    public static readonly BindableProperty SwipedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the swiped command.
    /// </summary>
    /// <value>The swiped command.</value>
    public ICommand SwipedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(SwipedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the swiped command parameter.
    /// </summary>
    /// <value>The swiped command parameter.</value>
    public object SwipedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(SwipedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a rotation event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<RotateEventArgs> Rotating
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Rotating += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Rotating -= value; }
    }
    /// <summary>
    /// The rotating command property.
    /// </summary>
    public static readonly BindableProperty RotatingCommandProperty;
    /// <summary>
    /// The rotating command parameter property.
    /// </summary>
    public static readonly BindableProperty RotatingCommandParameterProperty;
    /// <summary>
    /// Gets or sets the rotating command.
    /// </summary>
    /// <value>The rotating command.</value>
    public ICommand RotatingCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(RotatingCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the rotating command parameter.
    /// </summary>
    /// <value>The rotating command parameter.</value>
    public object RotatingCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(RotatingCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a rotation event on the element.
    /// </summary>
    /// <remarks>Never Register handlers and commands (by using gestures) to the same event at the same time. Doing so will fire them multiple times intead of once.</remarks>
    public event EventHandler<RotateEventArgs> Rotated
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.Rotated += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.Rotated -= value; }
    }
    /// <summary>
    /// The rotated command property.
    /// </summary>
    public static readonly BindableProperty RotatedCommandProperty;
    /// <summary>
    /// The rotated command parameter property.
    /// </summary>
    public static readonly BindableProperty RotatedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the rotated command.
    /// </summary>
    /// <value>The rotated command.</value>
    public ICommand RotatedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(RotatedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the rotated command parameter.
    /// </summary>
    /// <value>The rotated command parameter.</value>
    public object RotatedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(RotatedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a WINDOWS-PLATFORM-SPECIFIC mouse event on the element.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseEntered
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.MouseEntered += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.MouseEntered -= value; }
    }
    /// <summary>
    /// The mouse entered command property.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandProperty;
    /// <summary>
    /// The mouse entered command parameter property.
    /// </summary>
    public static readonly BindableProperty MouseEnteredCommandParameterProperty;
    /// <summary>
    /// Gets or sets the WINDOWS-PLATFORM-SPECIFIC mouse entered command.
    /// </summary>
    /// <value>The mouse entered command.</value>
    public ICommand MouseEnteredCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseEnteredCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the mouse entered command parameter.
    /// </summary>
    /// <value>The mouse entered command parameter.</value>
    public object MouseEnteredCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseEnteredCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a WINDOWS-PLATFORM-SPECIFIC mouse event on the element.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseMoved
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.MouseMoved += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.MouseMoved -= value; }
    }
    /// <summary>
    /// The mouse moved command property.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandProperty;
    /// <summary>
    /// The mouse moved command parameter property.
    /// </summary>
    public static readonly BindableProperty MouseMovedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the WINDOWS-PLATFORM-SPECIFIC mouse moved command.
    /// </summary>
    /// <value>The mouse moved command.</value>
    public ICommand MouseMovedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseMovedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the mouse moved command parameter.
    /// </summary>
    /// <value>The mouse moved command parameter.</value>
    public object MouseMovedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseMovedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a WINDOWS-PLATFORM-SPECIFIC mouse event on the element.
    /// </summary>
    public event EventHandler<MouseEventArgs> MouseExited
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.MouseExited += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.MouseExited -= value; }
    }
    /// <summary>
    /// The mouse exited command property.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandProperty;
    /// <summary>
    /// The mouse exited command parameter property.
    /// </summary>
    public static readonly BindableProperty MouseExitedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the WINDOWS-PLATFORM-SPECIFIC mouse exited command.
    /// </summary>
    /// <value>The mouse exited command.</value>
    public ICommand MouseExitedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseExitedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the mouse exited command parameter.
    /// </summary>
    /// <value>The mouse exited command parameter.</value>
    public object MouseExitedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(MouseExitedCommandParameterProperty, value); }
    }
    /// <summary>
    /// Occurs when there is a WINDOWS-PLATFORM-SPECIFIC scroll wheel event on the element.
    /// </summary>
    public event EventHandler<ScrollWheelEventArgs> ScrollWheelChanged
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        add { GestureHandler.ScrollWheelChanged += value; }
        [MethodImpl(MethodImplOptions.NoInlining)]
        remove { GestureHandler.ScrollWheelChanged -= value; }
    }
    /// <summary>
    /// The scroll wheel changed command property.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandProperty;
    /// <summary>
    /// The scroll wheel changed command parameter property.
    /// </summary>
    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty;
    /// <summary>
    /// Gets or sets the WINDOWS-PLATFORM-SPECIFIC scroll wheel command.
    /// </summary>
    /// <value>The scroll wheel command.</value>
    public ICommand ScrollWheelChangedCommand
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(ScrollWheelChangedCommandProperty, value); }
    }
    /// <summary>
    /// Gets or sets the scroll wheel command parameter.
    /// </summary>
    /// <value>The scroll wheel command parameter.</value>
    public object ScrollWheelChangedCommandParameter
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        set { SetValue(ScrollWheelChangedCommandParameterProperty, value); }
    }
#pragma warning restore 1591
    #endregion

    /// <summary>
    /// Initializes a new instance of the <see cref="EntryCell"/> class.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public EntryCell()
    {
        GestureHandler = gestureHandler = new GestureHandler(this);
    }

    /// <summary>
    /// Static readonly BindableProperty fields can be assigned only here or in their own
    /// initializers, so every property registration for this type belongs in this constructor. The
    /// runtime runs it once, before the first instance is created or any static member is used.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    static EntryCell()
    {
        DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(EntryCell));
        UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(EntryCell));
        TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(EntryCell));
        TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(EntryCell));
        DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(EntryCell));
        LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(EntryCell));
        LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(EntryCell));
        PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(EntryCell));
        PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(EntryCell));
        PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(EntryCell));
        PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(EntryCell));
        SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(EntryCell));
        RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(EntryCell));
        RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(EntryCell));
        MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(EntryCell));
        MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(EntryCell));
        MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(EntryCell));
        ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(System.Windows.Input.ICommand), typeof(EntryCell));
        ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(EntryCell));
    }
}

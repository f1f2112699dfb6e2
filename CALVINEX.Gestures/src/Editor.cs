using System.Runtime.CompilerServices;
using System.Windows.Input;

using Microsoft.Maui.Controls;
using Microsoft.Maui.Handlers;

namespace CALVINEX.Gestures;

/// <summary>
/// It combines the properties of the <see cref="Microsoft.Maui.Controls.Editor" /> with the capabilities of <see cref="GestureHandler" />.
/// </summary>
public class Editor : Microsoft.Maui.Controls.Editor, IGestureAwareControl
{
    /// <summary>
    /// This field is separate from the GestureHandler property below, which keeps its own storage;
    /// the constructor sets both to one handler.
    /// </summary>
    private GestureHandler gestureHandler;

    /// <summary>
    /// The backing store for the <see cref="DownCommand" /> property.
    /// Represents the command for the <see
    /// cref="Down"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Down">See <see cref="Down"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty DownCommandProperty = BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="DownCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="DownCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty DownCommandParameterProperty = BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="UpCommand" /> property.
    /// Represents the command for the <see
    /// cref="Up"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Up">See <see cref="Up"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty UpCommandProperty = BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="UpCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="UpCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty UpCommandParameterProperty = BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="TappingCommand" /> property.
    /// Represents the command for the <see
    /// cref="Tapping"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Tapping">See <see cref="Tapping"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty TappingCommandProperty = BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="TappingCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="TappingCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty TappingCommandParameterProperty = BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="TappedCommand" /> property.
    /// Represents the command for the <see
    /// cref="Tapped"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Tapped">See <see cref="Tapped"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty TappedCommandProperty = BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="TappedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="TappedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty TappedCommandParameterProperty = BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="DoubleTappedCommand" /> property.
    /// Represents the command for the <see
    /// cref="DoubleTapped"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="DoubleTapped">See <see cref="DoubleTapped"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty DoubleTappedCommandProperty = BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="DoubleTappedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="DoubleTappedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty DoubleTappedCommandParameterProperty = BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="LongPressingCommand" /> property.
    /// Represents the command for the <see
    /// cref="LongPressing"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="LongPressing">See <see cref="LongPressing"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty LongPressingCommandProperty = BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="LongPressingCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="LongPressingCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty LongPressingCommandParameterProperty = BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="LongPressedCommand" /> property.
    /// Represents the command for the <see
    /// cref="LongPressed"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="LongPressed">See <see cref="LongPressed"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty LongPressedCommandProperty = BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="LongPressedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="LongPressedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty LongPressedCommandParameterProperty = BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="PinchingCommand" /> property.
    /// Represents the command for the <see
    /// cref="Pinching"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Pinching">See <see cref="Pinching"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty PinchingCommandProperty = BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="PinchingCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="PinchingCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty PinchingCommandParameterProperty = BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="PinchedCommand" /> property.
    /// Represents the command for the <see
    /// cref="Pinched"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Pinched">See <see cref="Pinched"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty PinchedCommandProperty = BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="PinchedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="PinchedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty PinchedCommandParameterProperty = BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="PanningCommand" /> property.
    /// Represents the command for the <see
    /// cref="Panning"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Panning">See <see cref="Panning"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty PanningCommandProperty = BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="PanningCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="PanningCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty PanningCommandParameterProperty = BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="PannedCommand" /> property.
    /// Represents the command for the <see
    /// cref="Panned"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Panned">See <see cref="Panned"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty PannedCommandProperty = BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="PannedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="PannedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty PannedCommandParameterProperty = BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="SwipedCommand" /> property.
    /// Represents the command for the <see
    /// cref="Swiped"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Swiped">See <see cref="Swiped"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty SwipedCommandProperty = BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="SwipedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="SwipedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty SwipedCommandParameterProperty = BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="RotatingCommand" /> property.
    /// Represents the command for the <see
    /// cref="Rotating"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Rotating">See <see cref="Rotating"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty RotatingCommandProperty = BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="RotatingCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="RotatingCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty RotatingCommandParameterProperty = BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="RotatedCommand" /> property.
    /// Represents the command for the <see
    /// cref="Rotated"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="Rotated">See <see cref="Rotated"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty RotatedCommandProperty = BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="RotatedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="RotatedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty RotatedCommandParameterProperty = BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the
    /// <see cref ="MouseEnteredCommand"/> property.
    /// Represents the command for the <see
    /// cref="MouseEntered"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="MouseEntered">See <see cref="MouseEntered"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty MouseEnteredCommandProperty = BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="MouseEnteredCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="MouseEnteredCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty MouseEnteredCommandParameterProperty = BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="MouseMovedCommand" /> property.
    /// Represents the command for the <see
    /// cref="MouseMoved"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="MouseMoved">See <see cref="MouseMoved"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty MouseMovedCommandProperty = BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="MouseMovedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="MouseMovedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty MouseMovedCommandParameterProperty = BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="MouseExitedCommand" /> property.
    /// Represents the command for the <see
    /// cref="MouseExited"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="MouseExited">See <see cref="MouseExited"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty MouseExitedCommandProperty = BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="MouseExitedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="MouseExitedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty MouseExitedCommandParameterProperty = BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// The backing store for the <see cref="ScrollWheelChangedCommand" /> property.
    /// Represents the command for the <see
    /// cref="ScrollWheelChanged"/> event.
    /// It is a bindable property.
    /// </summary>
    /// <see href="ScrollWheelChanged">See <see cref="ScrollWheelChanged"/> for more details about the event and the parameters.</see>
    public static readonly BindableProperty ScrollWheelChangedCommandProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(Editor), default(ICommand));

    /// <summary>
    /// The backing store for the <see cref="ScrollWheelChangedCommandParameter" /> property.
    /// Provides a way to create and configure a <see cref="Microsoft.Maui.Controls.BindableProperty"/>>
    /// with its key command parameter <see cref="ScrollWheelChangedCommand"/>.
    /// </summary>
    /// <see href="https://learn.microsoft.com/en-us/dotnet/api/microsoft.maui.controls.bindableproperty.create">See BindableProperty.Create for more details.</see>
    public static readonly BindableProperty ScrollWheelChangedCommandParameterProperty = BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(Editor));

    /// <summary>
    /// Creates an instance of <see cref="Editor"/>.
    /// </summary>
    [MethodImpl(MethodImplOptions.NoInlining)]
    public Editor() : base()
    {
        GestureHandler = gestureHandler = new GestureHandler(this);
        GestureHandler.Down += (sender, e) => Down?.Invoke(this, e);
        GestureHandler.Up += (sender, e) => Up?.Invoke(this, e);
        GestureHandler.Tapping += (sender, e) => Tapping?.Invoke(this, e);
        GestureHandler.Tapped += (sender, e) => Tapped?.Invoke(this, e);
        GestureHandler.DoubleTapped += (sender, e) => DoubleTapped?.Invoke(this, e);
        GestureHandler.LongPressing += (sender, e) => LongPressing?.Invoke(this, e);
        GestureHandler.LongPressed += (sender, e) => LongPressed?.Invoke(this, e);
        GestureHandler.Pinching += (sender, e) => Pinching?.Invoke(this, e);
        GestureHandler.Pinched += (sender, e) => Pinched?.Invoke(this, e);
        GestureHandler.Panning += (sender, e) => Panning?.Invoke(this, e);
        GestureHandler.Panned += (sender, e) => Panned?.Invoke(this, e);
        GestureHandler.Swiped += (sender, e) => Swiped?.Invoke(this, e);
        GestureHandler.Rotating += (sender, e) => Rotating?.Invoke(this, e);
        GestureHandler.Rotated += (sender, e) => Rotated?.Invoke(this, e);
        GestureHandler.MouseEntered += (sender, e) => MouseEntered?.Invoke(this, e);
        GestureHandler.MouseMoved += (sender, e) => MouseMoved?.Invoke(this, e);
        GestureHandler.MouseExited += (sender, e) => MouseExited?.Invoke(this, e);
        GestureHandler.ScrollWheelChanged += (sender, e) => ScrollWheelChanged?.Invoke(this, e);
    }

    /// <inheritdoc />
    public GestureHandler GestureHandler
    {
        // GestureHandler is get-only, so only a constructor or initializer of Editor can give it a
        // value, and code outside the class can never replace it. NoInlining keeps this accessor a
        // real call in every caller instead of being folded into them.
        [MethodImpl(MethodImplOptions.NoInlining)]
        get;
    }

    /// <inheritdoc />
    public event System.EventHandler<DownUpEventArgs> Down;

    /// <inheritdoc />
    public ICommand DownCommand
    {
        // This property is write-only, like every command and parameter property in this class.
        // With no getter, its current value cannot be read back through it. DownCommandProperty
        // declares the bindable side, and its default of null means no command is set.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(DownCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object DownCommandParameter
    {
        // This is the parameter paired with DownCommand. DownCommandParameterProperty declares no
        // default value, so it starts as null until assigned.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(DownCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<DownUpEventArgs> Up;

    /// <inheritdoc />
    public ICommand UpCommand
    {
        // This is the command for the Up event. Up shares DownUpEventArgs with Down, so one
        // handler signature serves both. UpCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(UpCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object UpCommandParameter
    {
        // This is the parameter paired with UpCommand. Its bindable counterpart starts as null
        // because no default is declared.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(UpCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<TapEventArgs> Tapping;

    /// <inheritdoc />
    public ICommand TappingCommand
    {
        // This is the command for Tapping. Tapping, Tapped and DoubleTapped all carry
        // TapEventArgs, so a handler written for one fits the other two. TappingCommandProperty
        // defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(TappingCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object TappingCommandParameter
    {
        // This is the parameter paired with TappingCommand. TappingCommandParameterProperty starts
        // as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(TappingCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<TapEventArgs> Tapped;

    /// <inheritdoc />
    public ICommand TappedCommand
    {
        // This is the command for Tapped, declared by TappedCommandProperty with a null default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(TappedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object TappedCommandParameter
    {
        // This is the parameter paired with TappedCommand. Its bindable counterpart has no
        // declared default, so it starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(TappedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<TapEventArgs> DoubleTapped;

    /// <inheritdoc />
    public ICommand DoubleTappedCommand
    {
        // This is the command for DoubleTapped, which uses the same TapEventArgs as the single-tap
        // events. DoubleTappedCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(DoubleTappedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object DoubleTappedCommandParameter
    {
        // This is the parameter paired with DoubleTappedCommand.
        // DoubleTappedCommandParameterProperty starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(DoubleTappedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<LongPressEventArgs> LongPressing;

    /// <inheritdoc />
    public ICommand LongPressingCommand
    {
        // This is the command for LongPressing. LongPressing and LongPressed share
        // LongPressEventArgs. LongPressingCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(LongPressingCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object LongPressingCommandParameter
    {
        // This is the parameter paired with LongPressingCommand. Its bindable counterpart starts
        // as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(LongPressingCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<LongPressEventArgs> LongPressed;

    /// <inheritdoc />
    public ICommand LongPressedCommand
    {
        // This is the command for LongPressed, declared by LongPressedCommandProperty with a null
        // default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(LongPressedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object LongPressedCommandParameter
    {
        // This is the parameter paired with LongPressedCommand.
        // LongPressedCommandParameterProperty starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(LongPressedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<PinchEventArgs> Pinching;

    /// <inheritdoc />
    public ICommand PinchingCommand
    {
        // This is the command for Pinching. Pinching and Pinched share PinchEventArgs.
        // PinchingCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PinchingCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object PinchingCommandParameter
    {
        // This is the parameter paired with PinchingCommand. Its bindable counterpart starts as
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PinchingCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<PinchEventArgs> Pinched;

    /// <inheritdoc />
    public ICommand PinchedCommand
    {
        // This is the command for Pinched, declared by PinchedCommandProperty with a null default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PinchedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object PinchedCommandParameter
    {
        // This is the parameter paired with PinchedCommand. PinchedCommandParameterProperty starts
        // as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PinchedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<PanEventArgs> Panning;

    /// <inheritdoc />
    public ICommand PanningCommand
    {
        // This is the command for Panning. Panning and Panned share PanEventArgs.
        // PanningCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PanningCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object PanningCommandParameter
    {
        // This is the parameter paired with PanningCommand. Its bindable counterpart starts as
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PanningCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<PanEventArgs> Panned;

    /// <inheritdoc />
    public ICommand PannedCommand
    {
        // This is the command for Panned, declared by PannedCommandProperty with a null default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PannedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object PannedCommandParameter
    {
        // This is the parameter paired with PannedCommand. PannedCommandParameterProperty starts
        // as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(PannedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<SwipeEventArgs> Swiped;

    /// <inheritdoc />
    public ICommand SwipedCommand
    {
        // This is the command for Swiped, the only gesture here with a single event rather than a
        // pair, carrying SwipeEventArgs. SwipedCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(SwipedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object SwipedCommandParameter
    {
        // This is the parameter paired with SwipedCommand. Its bindable counterpart starts as
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(SwipedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<RotateEventArgs> Rotating;

    /// <inheritdoc />
    public ICommand RotatingCommand
    {
        // This is the command for Rotating. Rotating and Rotated share RotateEventArgs.
        // RotatingCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(RotatingCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object RotatingCommandParameter
    {
        // This is the parameter paired with RotatingCommand. RotatingCommandParameterProperty
        // starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(RotatingCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<RotateEventArgs> Rotated;

    /// <inheritdoc />
    public ICommand RotatedCommand
    {
        // This is the command for Rotated, declared by RotatedCommandProperty with a null default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(RotatedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object RotatedCommandParameter
    {
        // This is the parameter paired with RotatedCommand. Its bindable counterpart starts as
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(RotatedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<MouseEventArgs> MouseEntered;

    /// <inheritdoc />
    public ICommand MouseEnteredCommand
    {
        // This is the command for MouseEntered. MouseEntered, MouseMoved and MouseExited all carry
        // MouseEventArgs. MouseEnteredCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseEnteredCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object MouseEnteredCommandParameter
    {
        // This is the parameter paired with MouseEnteredCommand.
        // MouseEnteredCommandParameterProperty starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseEnteredCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<MouseEventArgs> MouseMoved;

    /// <inheritdoc />
    public ICommand MouseMovedCommand
    {
        // This is the command for MouseMoved, declared by MouseMovedCommandProperty with a null
        // default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseMovedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object MouseMovedCommandParameter
    {
        // This is the parameter paired with MouseMovedCommand. Its bindable counterpart starts as
        // null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseMovedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<MouseEventArgs> MouseExited;

    /// <inheritdoc />
    public ICommand MouseExitedCommand
    {
        // This is the command for MouseExited, declared by MouseExitedCommandProperty with a null
        // default.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseExitedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object MouseExitedCommandParameter
    {
        // This is the parameter paired with MouseExitedCommand.
        // MouseExitedCommandParameterProperty starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(MouseExitedCommandParameterProperty, value);
        }
    }

    /// <inheritdoc />
    public event System.EventHandler<ScrollWheelEventArgs> ScrollWheelChanged;

    /// <inheritdoc />
    public ICommand ScrollWheelChangedCommand
    {
        // This is the command for ScrollWheelChanged, the only event here using
        // ScrollWheelEventArgs. ScrollWheelChangedCommandProperty defaults to null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ScrollWheelChangedCommandProperty, value);
        }
    }

    /// <inheritdoc />
    public object ScrollWheelChangedCommandParameter
    {
        // This is the parameter paired with ScrollWheelChangedCommand. Its bindable counterpart
        // has no declared default, so it starts as null.
        [MethodImpl(MethodImplOptions.NoInlining)]
        set
        {
            SetValue(ScrollWheelChangedCommandParameterProperty, value);
        }
    }
}

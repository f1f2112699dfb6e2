namespace CALVINEX.Gestures
{
    using System.Windows.Input;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// The part of ImageButton that hands bound commands and parameters to its gesture handler.
    /// </summary>
    public partial class ImageButton
    {
        private static BindableProperty Down_PropRegister<T>() => BindableProperty.Create(nameof(DownCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnDownCommandChanged);

        private static BindableProperty Down_ParameterPropRegister() => BindableProperty.Create(nameof(DownCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnDownCommandParameterChanged);

        private static BindableProperty Up_PropRegister<T>() => BindableProperty.Create(nameof(UpCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnUpCommandChanged);

        private static BindableProperty Up_ParameterPropRegister() => BindableProperty.Create(nameof(UpCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnUpCommandParameterChanged);

        private static BindableProperty Tapping_PropRegister<T>() => BindableProperty.Create(nameof(TappingCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnTappingCommandChanged);

        private static BindableProperty Tapping_ParameterPropRegister() => BindableProperty.Create(nameof(TappingCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnTappingCommandParameterChanged);

        private static BindableProperty Tapped_PropRegister<T>() => BindableProperty.Create(nameof(TappedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnTappedCommandChanged);

        private static BindableProperty Tapped_ParameterPropRegister() => BindableProperty.Create(nameof(TappedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnTappedCommandParameterChanged);

        private static BindableProperty DoubleTapped_PropRegister<T>() => BindableProperty.Create(nameof(DoubleTappedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnDoubleTappedCommandChanged);

        private static BindableProperty DoubleTapped_ParameterPropRegister() => BindableProperty.Create(nameof(DoubleTappedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnDoubleTappedCommandParameterChanged);

        private static BindableProperty LongPressing_PropRegister<T>() => BindableProperty.Create(nameof(LongPressingCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnLongPressingCommandChanged);

        private static BindableProperty LongPressing_ParameterPropRegister() => BindableProperty.Create(nameof(LongPressingCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnLongPressingCommandParameterChanged);

        private static BindableProperty LongPressed_PropRegister<T>() => BindableProperty.Create(nameof(LongPressedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnLongPressedCommandChanged);

        private static BindableProperty LongPressed_ParameterPropRegister() => BindableProperty.Create(nameof(LongPressedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnLongPressedCommandParameterChanged);

        private static BindableProperty Pinching_PropRegister<T>() => BindableProperty.Create(nameof(PinchingCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnPinchingCommandChanged);

        private static BindableProperty Pinching_ParameterPropRegister() => BindableProperty.Create(nameof(PinchingCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnPinchingCommandParameterChanged);

        private static BindableProperty Pinched_PropRegister<T>() => BindableProperty.Create(nameof(PinchedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnPinchedCommandChanged);

        private static BindableProperty Pinched_ParameterPropRegister() => BindableProperty.Create(nameof(PinchedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnPinchedCommandParameterChanged);

        private static BindableProperty Panning_PropRegister<T>() => BindableProperty.Create(nameof(PanningCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnPanningCommandChanged);

        private static BindableProperty Panning_ParameterPropRegister() => BindableProperty.Create(nameof(PanningCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnPanningCommandParameterChanged);

        private static BindableProperty Panned_PropRegister<T>() => BindableProperty.Create(nameof(PannedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnPannedCommandChanged);

        private static BindableProperty Panned_ParameterPropRegister() => BindableProperty.Create(nameof(PannedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnPannedCommandParameterChanged);

        private static BindableProperty Swiped_PropRegister<T>() => BindableProperty.Create(nameof(SwipedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnSwipedCommandChanged);

        private static BindableProperty Swiped_ParameterPropRegister() => BindableProperty.Create(nameof(SwipedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnSwipedCommandParameterChanged);

        private static BindableProperty Rotating_PropRegister<T>() => BindableProperty.Create(nameof(RotatingCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnRotatingCommandChanged);

        private static BindableProperty Rotating_ParameterPropRegister() => BindableProperty.Create(nameof(RotatingCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnRotatingCommandParameterChanged);

        private static BindableProperty Rotated_PropRegister<T>() => BindableProperty.Create(nameof(RotatedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnRotatedCommandChanged);

        private static BindableProperty Rotated_ParameterPropRegister() => BindableProperty.Create(nameof(RotatedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnRotatedCommandParameterChanged);

        private static BindableProperty MouseEntered_PropRegister<T>() => BindableProperty.Create(nameof(MouseEnteredCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnMouseEnteredCommandChanged);

        private static BindableProperty MouseEntered_ParameterPropRegister() => BindableProperty.Create(nameof(MouseEnteredCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnMouseEnteredCommandParameterChanged);

        private static BindableProperty MouseMoved_PropRegister<T>() => BindableProperty.Create(nameof(MouseMovedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnMouseMovedCommandChanged);

        private static BindableProperty MouseMoved_ParameterPropRegister() => BindableProperty.Create(nameof(MouseMovedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnMouseMovedCommandParameterChanged);

        private static BindableProperty MouseExited_PropRegister<T>() => BindableProperty.Create(nameof(MouseExitedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnMouseExitedCommandChanged);

        private static BindableProperty MouseExited_ParameterPropRegister() => BindableProperty.Create(nameof(MouseExitedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnMouseExitedCommandParameterChanged);

        private static BindableProperty ScrollWheelChanged_PropRegister<T>() => BindableProperty.Create(nameof(ScrollWheelChangedCommand), typeof(ICommand), typeof(T), null, propertyChanged: GestureHandler.OnScrollWheelChangedCommandChanged);

        private static BindableProperty ScrollWheelChanged_ParameterPropRegister() => BindableProperty.Create(nameof(ScrollWheelChangedCommandParameter), typeof(object), typeof(ImageButton), null, propertyChanged: GestureHandler.OnScrollWheelChangedCommandParameterChanged);
    }
}

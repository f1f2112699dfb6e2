namespace CALVINEX.Gestures
{
    using System.Windows.Input;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// The part of Image that hands bound commands and parameters to its gesture handler.
    /// </summary>
    public partial class Image
    {
        private static void DownCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDownCommandChanged(bindable, oldValue, newValue);

        private static void UpCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnUpCommandChanged(bindable, oldValue, newValue);

        private static void TappingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappingCommandChanged(bindable, oldValue, newValue);

        private static void TappedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappedCommandChanged(bindable, oldValue, newValue);

        private static void DoubleTappedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDoubleTappedCommandChanged(bindable, oldValue, newValue);

        private static void LongPressingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressingCommandChanged(bindable, oldValue, newValue);

        private static void LongPressedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressedCommandChanged(bindable, oldValue, newValue);

        private static void PinchingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchingCommandChanged(bindable, oldValue, newValue);

        private static void PinchedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchedCommandChanged(bindable, oldValue, newValue);

        private static void PanningCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPanningCommandChanged(bindable, oldValue, newValue);

        private static void PannedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPannedCommandChanged(bindable, oldValue, newValue);

        private static void SwipedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnSwipedCommandChanged(bindable, oldValue, newValue);

        private static void RotatingCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatingCommandChanged(bindable, oldValue, newValue);

        private static void RotatedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatedCommandChanged(bindable, oldValue, newValue);

        private static void MouseEnteredCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseEnteredCommandChanged(bindable, oldValue, newValue);

        private static void MouseMovedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseMovedCommandChanged(bindable, oldValue, newValue);

        private static void MouseExitedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseExitedCommandChanged(bindable, oldValue, newValue);

        private static void ScrollWheelChangedCommandPropertyChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnScrollWheelChangedCommandChanged(bindable, oldValue, newValue);
    }
}

namespace CALVINEX.Gestures
{
    using System.Windows.Input;
    using Microsoft.Maui.Controls;

    /// <summary>
    /// The part of CheckBox that hands bound commands and parameters to its gesture handler.
    /// </summary>
    public partial class CheckBox
    {
        private static void OnDownCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDownCommandChanged(bindable, oldValue, newValue);

        private static void OnDownCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDownCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnUpCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnUpCommandChanged(bindable, oldValue, newValue);

        private static void OnUpCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnUpCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnTappingCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappingCommandChanged(bindable, oldValue, newValue);

        private static void OnTappingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappingCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnTappedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappedCommandChanged(bindable, oldValue, newValue);

        private static void OnTappedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnTappedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnDoubleTappedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDoubleTappedCommandChanged(bindable, oldValue, newValue);

        private static void OnDoubleTappedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnDoubleTappedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnLongPressingCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressingCommandChanged(bindable, oldValue, newValue);

        private static void OnLongPressingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressingCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnLongPressedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressedCommandChanged(bindable, oldValue, newValue);

        private static void OnLongPressedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnLongPressedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnPinchingCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchingCommandChanged(bindable, oldValue, newValue);

        private static void OnPinchingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchingCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnPinchedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchedCommandChanged(bindable, oldValue, newValue);

        private static void OnPinchedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPinchedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnPanningCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPanningCommandChanged(bindable, oldValue, newValue);

        private static void OnPanningCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPanningCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnPannedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPannedCommandChanged(bindable, oldValue, newValue);

        private static void OnPannedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnPannedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnSwipedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnSwipedCommandChanged(bindable, oldValue, newValue);

        private static void OnSwipedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnSwipedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnRotatingCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatingCommandChanged(bindable, oldValue, newValue);

        private static void OnRotatingCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatingCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnRotatedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatedCommandChanged(bindable, oldValue, newValue);

        private static void OnRotatedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnRotatedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnMouseEnteredCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseEnteredCommandChanged(bindable, oldValue, newValue);

        private static void OnMouseEnteredCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseEnteredCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnMouseMovedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseMovedCommandChanged(bindable, oldValue, newValue);

        private static void OnMouseMovedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseMovedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnMouseExitedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseExitedCommandChanged(bindable, oldValue, newValue);

        private static void OnMouseExitedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnMouseExitedCommandParameterChanged(bindable, oldValue, newValue);

        private static void OnScrollWheelChangedCommandChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnScrollWheelChangedCommandChanged(bindable, oldValue, newValue);

        private static void OnScrollWheelChangedCommandParameterChanged(BindableObject bindable, object oldValue, object newValue) => GestureHandler.OnScrollWheelChangedCommandParameterChanged(bindable, oldValue, newValue);
    }
}

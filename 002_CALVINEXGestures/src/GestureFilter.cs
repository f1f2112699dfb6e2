namespace CALVINEX.Gestures
{
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Filters gesture events based on predefined criteria.
    /// </summary>
    internal class GestureFilter
        : IGestureListener
    {
        private readonly VisualElement element;
        /// <summary>
        /// Next listener in the chain, fixed at construction because the field is readonly.
        /// </summary>
        private readonly IGestureListener listener;

        /// <summary>
        /// Builds a new gesture filter.
        /// </summary>
        /// <param name="element">The element the gesture filter will be filtering.</param>
        /// <param name="nextListener">The IGestureListener responsible for filtering.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GestureFilter(IGestureAwareControl element, IGestureListener nextListener)
        {
            // Any IGestureAwareControl passed in must also be a VisualElement; otherwise this cast
            // throws InvalidCastException.
            this.element = (VisualElement)element;
            listener = nextListener;
        }

        /// <summary>
        /// Get-only with no initializer, so only a constructor can give it a value.
        /// </summary>
        private bool RaiseEvent
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get;
        }
    }
}

/*
 * Gates every gesture callback on the element's current state: each IGestureListener method passes
 * its args unchanged to the next listener only while the element is enabled (and, for a visual
 * element, also visible), and drops the event otherwise. LoadedHelper places it between a
 * GestureThrottler and the control's GestureHandler, so throttling runs first and updates its
 * state even for events this class then drops. The check runs on each event, so changing IsEnabled
 * or IsVisible takes effect on the next callback without rebuilding the chain.
 */
namespace CALVINEX.Gestures
{
    using Microsoft.Maui.Controls;

    /// <summary>
    /// Filters gesture events based on predefined criteria.
    /// </summary>
    internal class GestureFilter
        : IGestureListener
    {
        /// <summary>
        /// Held as Element so both views and cells fit; RaiseEvent narrows it again on every read.
        /// </summary>
        private readonly Element element;
        private readonly IGestureListener listener;

        /// <summary>
        /// Builds a new gesture filter.
        /// </summary>
        /// <param name="element">The element the gesture filter will be filtering.</param>
        /// <param name="nextListener">The IGestureListener responsible for filtering.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public GestureFilter(IGestureAwareControl element, IGestureListener nextListener)
        {
            // Views, layouts and pages are VisualElements; cells are Elements too.
            this.element = (Element)element;
            listener = nextListener;
        }

        /// <summary>
        /// Whether the element should raise gestures now: while it is enabled and visible.
        /// </summary>
        private bool RaiseEvent
        {
            // A VisualElement must be both enabled and visible; any other element is cast to Cell
            // and only its IsEnabled counts, so the element must be a VisualElement or a Cell, or
            // this getter throws InvalidCastException.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get => element is VisualElement view ? view.IsEnabled && view.IsVisible : ((Cell)element).IsEnabled;
        }

        public void OnDown(DownUpEventArgs e)
        {
            // Read fresh on each event rather than cached, so an element disabled or hidden
            // between a down and its up also loses the up.
            if (RaiseEvent)
            {
                listener.OnDown(e);
            }
        }

        public void OnUp(DownUpEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnUp(e);
            }
        }

        public void OnTapping(TapEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnTapping(e);
            }
        }

        public void OnTapped(TapEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnTapped(e);
            }
        }

        public void OnDoubleTapped(TapEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnDoubleTapped(e);
            }
        }

        public void OnLongPressing(LongPressEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnLongPressing(e);
            }
        }

        public void OnLongPressed(LongPressEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnLongPressed(e);
            }
        }

        public void OnPinching(PinchEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnPinching(e);
            }
        }

        public void OnPinched(PinchEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnPinched(e);
            }
        }

        /// <summary>
        /// End events are gated too, so a pan begun while enabled gets no OnPanned if the element
        /// is disabled partway through.
        /// </summary>
        public void OnPanning(PanEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnPanning(e);
            }
        }

        public void OnPanned(PanEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnPanned(e);
            }
        }

        public void OnSwiped(SwipeEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnSwiped(e);
            }
        }

        public void OnRotating(RotateEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnRotating(e);
            }
        }

        public void OnRotated(RotateEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnRotated(e);
            }
        }

        public void OnMouseEntered(MouseEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnMouseEntered(e);
            }
        }

        public void OnMouseMoved(MouseEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnMouseMoved(e);
            }
        }

        public void OnMouseExited(MouseEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnMouseExited(e);
            }
        }

        /// <summary>
        /// Scroll wheel changes are gated like touches, so a hidden or disabled element receives
        /// none.
        /// </summary>
        public void OnScrollWheelChanged(ScrollWheelEventArgs e)
        {
            if (RaiseEvent)
            {
                listener.OnScrollWheelChanged(e);
            }
        }
    }
}

namespace CALVINEX.Gestures.iOS
{
    using System.Collections.Concurrent;
    using System.Diagnostics;
    using CALVINEX.Gestures.iOS.EventArgs;
    using Foundation;
    using Microsoft.Maui.Controls;
    using UIKit;

    /// <summary>
    /// The UIKit recognizers on a loaded gesture-aware control's platform view (for a cell, the
    /// cell's view). Their actions build the iOS event args and report them to the control's
    /// listener.
    /// </summary>
    internal class iOSGestureRecognizers
    {
        private static readonly ConcurrentDictionary<object, iOSGestureRecognizers> added = new();

        private readonly object element;
        private readonly UIView view;
        private readonly UIGestureRecognizer[] recognizers;

        /// <summary>
        /// The args of the gesture in progress, one field per kind, null between gestures.
        /// </summary>
        private PanEventArgs panArgs;
        private PinchEventArgs pinchArgs;
        private RotateEventArgs rotateArgs;
        private iOSMouseEventArgs mouseArgs;
        private long longPressStart;

        private iOSGestureRecognizers(object element, UIView view)
        {
            this.element = element;
            this.view = view;
            recognizers = new UIGestureRecognizer[]
            {
                new TouchRecognizer(this),
                new UITapGestureRecognizer(OnDoubleTap) { NumberOfTapsRequired = 2 },
                new UILongPressGestureRecognizer(OnLongPress),
                new UIPanGestureRecognizer(OnPan),
                new UIPanGestureRecognizer(OnScrollWheel) { MaximumNumberOfTouches = 0, AllowedScrollTypesMask = UIScrollTypeMask.All },
                new UIPinchGestureRecognizer(OnPinch),
                new UIRotationGestureRecognizer(OnRotate),
                new UIHoverGestureRecognizer(OnHover),
            };
            foreach (var recognizer in recognizers)
            {
                view.AddGestureRecognizer(recognizer);
            }
        }

        /// <summary>
        /// Puts the recognizers on the platform view of the element's handler, in place of any it
        /// had.
        /// </summary>
        public static void Add(object element)
        {
            Remove(element);
            if ((element as Element)?.Handler?.PlatformView is UIView view)
            {
                added[element] = new iOSGestureRecognizers(element, view);
            }
        }

        public static void Remove(object element)
        {
            if (added.TryRemove(element, out var gestures))
            {
                foreach (var recognizer in gestures.recognizers)
                {
                    gestures.view.RemoveGestureRecognizer(recognizer);
                }
            }
        }

        private IGestureListener Listener => LoadedHelper.GetListener(element);

        private static bool InProgress(UIGestureRecognizer gr) => gr.State == UIGestureRecognizerState.Began || gr.State == UIGestureRecognizerState.Changed;

        private void OnDoubleTap(UITapGestureRecognizer gr)
        {
            if (gr.State == UIGestureRecognizerState.Ended)
            {
                Listener?.OnDoubleTapped(new iOSTapEventArgs(gr, 2));
            }
        }

        /// <summary>
        /// Duration is 0 while the press begins, then the milliseconds it was held since.
        /// </summary>
        private void OnLongPress(UILongPressGestureRecognizer gr)
        {
            if (gr.State == UIGestureRecognizerState.Began)
            {
                longPressStart = Stopwatch.GetTimestamp();
                Listener?.OnLongPressing(new iOSLongPressEventArgs(gr));
            }
            else if (!InProgress(gr))
            {
                Listener?.OnLongPressed(new iOSLongPressEventArgs(gr, (long)Stopwatch.GetElapsedTime(longPressStart).TotalMilliseconds));
            }
        }

        /// <summary>
        /// A pan that ends faster than iOS.Settings.SwipeVelocityThreshold is also a swipe.
        /// </summary>
        private void OnPan(UIPanGestureRecognizer gr)
        {
            var args = new iOSPanEventArgs(gr, panArgs);
            if (InProgress(gr))
            {
                panArgs = args;
                Listener?.OnPanning(args);
                return;
            }

            panArgs = null;
            Listener?.OnPanned(args);
            var direction = iOSEventArgsHelper.GetSwipeDirection(gr);
            if (direction != Direction.NotClear)
            {
                Listener?.OnSwiped(new iOSSwipeEventArgs(gr, direction, args));
            }
        }

        private void OnScrollWheel(UIPanGestureRecognizer gr)
        {
            if (InProgress(gr))
            {
                Listener?.OnScrollWheelChanged(new iOSScrollWheelEventArgs(gr));
            }
        }

        private void OnPinch(UIPinchGestureRecognizer gr)
        {
            var args = new iOSPinchEventArgs(gr, pinchArgs ?? new PinchEventArgs());
            if (InProgress(gr))
            {
                pinchArgs = args;
                Listener?.OnPinching(args);
                return;
            }

            pinchArgs = null;
            Listener?.OnPinched(args);
        }

        private void OnRotate(UIRotationGestureRecognizer gr)
        {
            var args = new iOSRotateEventArgs(gr, rotateArgs);
            if (InProgress(gr))
            {
                rotateArgs = args;
                Listener?.OnRotating(args);
                return;
            }

            rotateArgs = null;
            Listener?.OnRotated(args);
        }

        /// <summary>
        /// The pointer comes into the view (Began), moves in it (Changed) and leaves it.
        /// </summary>
        private void OnHover(UIHoverGestureRecognizer gr)
        {
            var args = new iOSMouseEventArgs(gr, mouseArgs);
            mouseArgs = InProgress(gr) ? args : null;
            if (gr.State == UIGestureRecognizerState.Began)
            {
                Listener?.OnMouseEntered(args);
            }
            else if (gr.State == UIGestureRecognizerState.Changed)
            {
                Listener?.OnMouseMoved(args);
            }
            else
            {
                Listener?.OnMouseExited(args);
            }
        }

        /// <summary>
        /// Sees each finger go down and up: down and tapping as it goes down; up as it goes up, and
        /// tapped unless it was held longer than Settings.MsUntilTapped.
        /// </summary>
        private class TouchRecognizer
            : UITapGestureRecognizer
        {
            private readonly iOSGestureRecognizers owner;
            private long downAt;

            public TouchRecognizer(iOSGestureRecognizers owner)
            {
                this.owner = owner;
            }

            public override void TouchesBegan(NSSet touches, UIEvent evt)
            {
                base.TouchesBegan(touches, evt);
                downAt = Stopwatch.GetTimestamp();
                owner.Listener?.OnDown(new iOSDownUpEventArgs(this, touches.ToArray<UITouch>()));
                owner.Listener?.OnTapping(new iOSTapEventArgs(this, 1));
            }

            public override void TouchesEnded(NSSet touches, UIEvent evt)
            {
                base.TouchesEnded(touches, evt);
                owner.Listener?.OnUp(new iOSDownUpEventArgs(this, touches.ToArray<UITouch>()));
                if (Stopwatch.GetElapsedTime(downAt).TotalMilliseconds <= CALVINEX.Gestures.Settings.MsUntilTapped)
                {
                    owner.Listener?.OnTapped(new iOSTapEventArgs(this, 1));
                }
            }
        }
    }
}

using Foundation;
using UIKit;
using CarScannerMaui.Controls;

namespace CarScannerMaui.iOS.Handlers;

// ---------------------------------------------------------------------------
// SettingsGestureRecognizer
//
// Problem: UIScrollView sits above its parent in UIKit's hit-test tree.
// When a CollectionView or ScrollView is nested inside a SettingsGestureGrid,
// touches inside the grid that overlap the scroll region are routed to the
// scroll view's own gesture recognizers. The grid's recognizer never sees them.
//
// Solution: a plain UIGestureRecognizer instance added directly to the grid's
// UIView via AddGestureRecognizer(). It only observes touches and forwards
// them to the settings gesture sink; it never claims them.
// ---------------------------------------------------------------------------
internal sealed class SettingsGestureRecognizer : UIGestureRecognizer
{
    /// <summary>
    /// Only one touch is tracked at a time; it is held until that touch ends or is cancelled.
    /// </summary>
    private UITouch? _activeTouch;
    private bool _gestureActive;
    private ISettingsGestureSink? _gestureSink;

    public SettingsGestureRecognizer()
    {
    }

    public ISettingsGestureSink? GestureSink
    {
        set => _gestureSink = value;
    }

    public override void TouchesBegan(NSSet touches, UIEvent evt)
    {
        base.TouchesBegan(touches, evt);

        // Later fingers are ignored while the first is tracked, so a second touch cannot replace
        // it.
        if (_activeTouch is not null)
        {
            // Already tracking a touch — another is arriving (e.g. 2nd/3rd
            // finger).
            return;
        }

        var touch = touches.AnyObject as UITouch;
        // Tracking starts only when exactly one touch begins; a multi-finger start is never
        // tracked.
        if (touch is null || touches.Count != 1)
        {
            // Multiple simultaneous touches — not our gesture
            return;
        }

        _activeTouch = touch;
        _gestureActive = true;

        // The point is in the grid's own coordinates and is sent with the grid's size so the sink
        // can judge where the tap landed.
        var point = touch.LocationInView(View);
        _gestureSink?.OnSettingsTapBegan(point.X, point.Y, View!.Bounds.Width, View.Bounds.Height);
        // Deliberately not changing State; we never fire the
        // gesture ourselves — MAUI's TapGestureRecognizer owns that.
    }

    public override void TouchesMoved(NSSet touches, UIEvent evt)
    {
        base.TouchesMoved(touches, evt);
        // No-op. We don't track movement.
    }

    public override void TouchesEnded(NSSet touches, UIEvent evt)
    {
        base.TouchesEnded(touches, evt);

        // End events for other fingers are ignored; only the tracked touch reports an end to the
        // sink.
        if (_activeTouch is null || !touches.Contains(_activeTouch))
            return;

        _gestureActive = false;
        _activeTouch = null;
        _gestureSink?.OnSettingsTapEnded();
    }

    public override void TouchesCancelled(NSSet touches, UIEvent evt)
    {
        base.TouchesCancelled(touches, evt);

        // The sink is told of a cancel here even when no touch was tracked.
        _gestureActive = false;
        _activeTouch = null;
        _gestureSink?.OnSettingsTapCancelled();
    }

    public override void Reset()
    {
        base.Reset();
        _gestureActive = false;
        _activeTouch = null;
    }

    internal void CancelActiveGesture()
    {
        // The guard means the sink hears one cancellation for each tracked touch at most.
        if (!_gestureActive) return;
        _gestureActive = false;
        _activeTouch = null;
        _gestureSink?.OnSettingsTapCancelled();
    }

    /// <summary>
    /// Clears tracking without notifying the sink.
    /// </summary>
    internal void ResetNativeGestureState()
    {
        _gestureActive = false;
        _activeTouch = null;
        Reset();
    }

    private void FailRecognizer()
    {
        _gestureActive = false;
        _activeTouch = null;
    }
}

/*
 * Drives a per-frame Tick event from a CADisplayLink, passing the seconds elapsed since the
 * previous frame. Start sets the running flag, then queues creation of the link on the main run
 * loop and unpauses it. Stop clears the flag and queues a pause, but keeps the link. Dispose may
 * be called from inside a Tick handler; teardown is then deferred until that callback returns.
 */
using System;
using System.Threading.Tasks;
using CarScannerMaui.Controls;
using CoreAnimation;
using Foundation;
using UIKit;

namespace CarScannerMaui;

internal sealed class IOSDisplayLinkTicker : IFrameTicker, IDisposable
{
    /// <summary>
    /// Created lazily and cleared by DisposeCore; PauseCore and DisposeCore copy it to a local
    /// before queuing work on it.
    /// </summary>
    private CADisplayLink? _displayLink;
    private bool _isRunning;
    private bool _disposed;
    /// <summary>
    /// True while OnDisplayLink runs handlers, so Dispose defers invalidation instead of tearing
    /// down the link mid-callback.
    /// </summary>
    private bool _inTick;
    private bool _disposePending;
    /// <summary>
    /// Zero means no frame has been seen since creation or the last resume.
    /// </summary>
    private double _lastTimestamp;

    public event Action<double>? Tick;

    public bool IsRunning
    {
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        get => _isRunning;
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Start()
    {
        if (_disposed) return;
        _isRunning = true;
        EnsureCreatedAndResume();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Stop()
    {
        _isRunning = false;
        // The link stays allocated, so a later Start only needs to unpause it.
        PauseCore();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void PauseCore()
    {
        var displayLink = _displayLink;
        // The pause is queued, so a frame may still fire first; OnDisplayLink drops it because
        // _isRunning is already false.
        ActionDispatcher.Enqueue(() => displayLink?.Paused = true);
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void OnDisplayLink()
    {
        // Blocks re-entry once a Dispose inside an earlier tick is waiting for that tick to
        // finish.
        if (_disposePending) return;
        if (!_isRunning || _disposed) return;

        _inTick = true;
        ExceptionNotifier.Section("IOSDisplayLink.OnDisplayLink", () =>
        {
            if (!_isRunning || _disposed) return;
            if (_displayLink is null) return;

            var timestamp = _displayLink.Timestamp;
            // _lastTimestamp is reset on resume, so the first delta after creation or a pause
            // uses the nominal frame duration.
            var delta = _lastTimestamp == 0 ? _displayLink.Duration : timestamp - _lastTimestamp;
            // Example: after a resume, the first frame reports Duration; frames at 10.000 and
            // 10.0167 then give 0.0167.
            _lastTimestamp = timestamp;
            Tick?.Invoke(delta);
        });
        _inTick = false;
        // Completes a Dispose that a Tick handler called during this frame.
        if (_disposePending) DisposeCore();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    public void Dispose()
    {
        _disposed = true;
        _isRunning = false;
        // Dropping subscribers means no later frame can reach them, even before the link is
        // invalidated.
        Tick = null;
        if (_inTick) { _disposePending = true; return; }
        DisposeCore();
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void DisposeCore()
    {
        var displayLink = _displayLink;
        // Clearing the field first makes OnDisplayLink stop at its null check before the queued
        // invalidate runs.
        _displayLink = null;
        ActionDispatcher.Enqueue(() =>
        {
            try
            {
                // Invalidate removes the link from its run loop; any failure is swallowed so the
                // native object is still disposed.
                displayLink?.Invalidate();
            }
            catch
            {
            }
            finally
            {
                displayLink?.Dispose();
            }
        });
    }

    [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
    private void EnsureCreatedAndResume()
    {
        // Creation runs after Start returns, and _isRunning is read only when the action runs, so
        // an intervening Stop leaves the link paused.
        Task.Run(() => ActionDispatcher.Enqueue(() =>
        {
            try
            {
                if (_disposed) return;
                if (_displayLink is null)
                {
                    _displayLink = UIScreen.MainScreen.CreateDisplayLink(OnDisplayLink);
                    _displayLink.FrameInterval = 1;
                    // Starts paused so frames begin only through the _isRunning branch below.
                    _displayLink.Paused = true;
                    _lastTimestamp = 0;
                    // Common modes keep frames arriving while the run loop is in tracking modes,
                    // such as during scrolling.
                    _displayLink.AddToRunLoop(NSRunLoop.Main, NSRunLoopMode.Common);
                }

                if (_isRunning)
                {
                    _lastTimestamp = 0;
                    _displayLink.Paused = false;
                }
            }
            catch
            {
            }
        }));
    }
}

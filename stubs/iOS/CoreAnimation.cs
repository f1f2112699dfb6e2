// Stand-in for the iOS SDK's CoreAnimation namespace: a view's layer, and the display link, which the
// main run loop fires once a frame (60 a second) while it is not paused.
using System.Diagnostics;
using CoreFoundation;
using CoreGraphics;
using Foundation;

namespace CoreAnimation;

public class CALayer : NSObject
{
	public System.Runtime.InteropServices.NFloat BorderWidth { get; set; }

	public CGColor? BorderColor { get; set; }
}

public class CADisplayLink : NSObject
{
	static readonly Stopwatch clock = Stopwatch.StartNew();
	readonly Action action;
	Timer? timer;

	CADisplayLink(Action action) { this.action = action; }

	public static CADisplayLink Create(Action action) => new(action);

	/// <summary>Seconds of the last frame, on the host's clock.</summary>
	public double Timestamp { get; private set; }

	/// <summary>Seconds between two frames of the screen.</summary>
	public double Duration => 1 / 60.0;

	public bool Paused { get; set; }

	public nint FrameInterval { get; set; } = 1;

	/// <summary>From now on each frame runs the action on the main queue, unless the link is paused.</summary>
	public void AddToRunLoop(NSRunLoop runloop, NSRunLoopMode mode)
	{
		var frame = TimeSpan.FromSeconds(Math.Max(1, (int)FrameInterval) / 60.0);
		timer ??= new Timer(_ => DispatchQueue.MainQueue.DispatchAsync(Fire), null, frame, frame);
	}

	void Fire()
	{
		if (timer == null || Paused)
			return;
		Timestamp = clock.Elapsed.TotalSeconds;
		action();
	}

	public void Invalidate()
	{
		timer?.Dispose();
		timer = null;
	}
}

// Stand-in for the iOS SDK's CoreFoundation namespace: the main dispatch queue, served by the thread
// that runs UIApplication.Main, and worker queues on the thread pool.
using System.Collections.Concurrent;

namespace CoreFoundation;

public class DispatchQueue
{
	static readonly BlockingCollection<Action> mainWork = new();
	static int mainThreadId = -1;

	public static DispatchQueue MainQueue { get; } = new DispatchQueue("main", isMain: true, 0);

	public static DispatchQueue DefaultGlobalQueue { get; } = new DispatchQueue("global");

	public static DispatchQueue GetGlobalQueue(DispatchQueuePriority priority) => DefaultGlobalQueue;

	readonly bool isMain;

	public DispatchQueue(string label, bool concurrent = false) { Label = label; }

	DispatchQueue(string label, bool isMain, int _) { Label = label; this.isMain = isMain; }

	public string Label { get; }

	/// <summary>True on the thread that serves the main queue.</summary>
	public static bool IsMainThread => Environment.CurrentManagedThreadId == mainThreadId;

	public void DispatchAsync(Action action)
	{
		if (isMain)
			mainWork.Add(action);
		else
			ThreadPool.QueueUserWorkItem(_ => action());
	}

	public void DispatchSync(Action action)
	{
		if (!isMain || IsMainThread)
		{
			action();
			return;
		}
		using var done = new ManualResetEventSlim();
		Exception? error = null;
		mainWork.Add(() =>
		{
			try { action(); }
			catch (Exception e) { error = e; }
			finally { done.Set(); }
		});
		done.Wait();
		if (error != null)
			throw error;
	}

	public void DispatchAfter(TimeSpan delay, Action action) =>
		Task.Delay(delay).ContinueWith(_ => DispatchAsync(action));

	/// <summary>The host's part: makes the calling thread the main thread and serves the main queue until the token is cancelled.</summary>
	public static void ServeMainQueue(CancellationToken token)
	{
		mainThreadId = Environment.CurrentManagedThreadId;
		SynchronizationContext.SetSynchronizationContext(new MainQueueContext());
		try
		{
			foreach (var work in mainWork.GetConsumingEnumerable(token))
				work();
		}
		catch (OperationCanceledException) { }
	}

	/// <summary>The main thread's context, as UIKit's: what is awaited there resumes on the main queue.</summary>
	sealed class MainQueueContext : SynchronizationContext
	{
		public override void Post(SendOrPostCallback d, object? state) => MainQueue.DispatchAsync(() => d(state));
	}
}

public enum DispatchQueuePriority { High = 2, Default = 0, Low = -2, Background = short.MinValue }

/// <summary>Counts work entered and left; Notify runs its action on the queue once the count is back at zero.</summary>
public class DispatchGroup
{
	readonly List<(DispatchQueue Queue, Action Action)> waiting = new();
	int count;

	public static DispatchGroup Create() => new();

	public void Enter()
	{
		lock (waiting)
			count++;
	}

	public void Leave()
	{
		(DispatchQueue Queue, Action Action)[] due;
		lock (waiting)
		{
			if (--count > 0)
				return;
			due = waiting.ToArray();
			waiting.Clear();
		}
		foreach (var (queue, action) in due)
			queue.DispatchAsync(action);
	}

	public void Notify(DispatchQueue queue, Action action)
	{
		lock (waiting)
		{
			if (count > 0)
			{
				waiting.Add((queue, action));
				return;
			}
		}
		queue.DispatchAsync(action);
	}
}

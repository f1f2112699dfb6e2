namespace CALVINEX.Gestures
{
    using System;
    using System.Collections.Concurrent;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Maui.ApplicationModel;

#if WINDOWS
    using Microsoft.Maui.Controls.PlatformConfiguration;
#elif ANDROID
    using Microsoft.Maui.Controls.PlatformConfiguration;
    using Microsoft.Maui.ApplicationModel;
#endif
#if IOS || MACCATALYST
    using Microsoft.Maui.Controls.PlatformConfiguration;
#endif

    internal static class TaskHelpers
    {
        /// <summary>
        /// The pending call of each debounced action.
        /// </summary>
        private static readonly ConcurrentDictionary<Delegate, CancellationTokenSource> pending = new();

        /// <summary>
        /// Debounces the specified action.
        /// </summary>
        /// <typeparam name="T1">The action's first argument type.</typeparam>
        /// <typeparam name="T2">The action's second argument type.</typeparam>
        /// <param name="arg1">The action's first argument.</param>
        /// <param name="arg2">The action's second argument.</param>
        /// <param name="action">The action to debounce.</param>
        /// <param name="dueTime">The debounce time.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void Debounce<T1, T2>(T1 arg1, T2 arg2, Action<T1, T2> action, TimeSpan dueTime)
        {
            // A new call within dueTime drops the one before it; only the last runs, on the main thread.
            var cancel = new CancellationTokenSource();
            pending.AddOrUpdate(action, cancel, (_, before) =>
            {
                before.Cancel();
                return cancel;
            });
            Task.Delay(dueTime, cancel.Token).ContinueWith(delay =>
            {
                if (!delay.IsCanceled && pending.TryRemove(new(action, cancel)))
                {
                    BeginInvokeOnMainThread(() => action(arg1, arg2));
                }
            }, TaskScheduler.Default);
        }

        /// <summary>
        /// Begins invoke of the main thread.
        /// </summary>
        /// <param name="action">The action to invoke.</param>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public static void BeginInvokeOnMainThread(Action action)
        {
            MainThread.BeginInvokeOnMainThread(() =>
            {
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    Log(e.ToString());
                }
            });
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private static void Log(string msg)
        {
            System.Diagnostics.Debug.WriteLine(msg);
        }
    }
}

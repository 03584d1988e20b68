// Stand-in for Android.OS.Looper and Handler: the app's one main thread, running queued work in order.
using System;
using System.Collections.Concurrent;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper
    {
        private readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        private readonly Thread thread;

        private Looper()
        {
            // Unlike Android, where the main looper runs on the process's first thread, this
            // stub's main thread is a separate background thread.
            thread = new Thread(() =>
            {
                foreach (var action in queue.GetConsumingEnumerable())
                    action();
            }) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        public static Looper MainLooper { get; } = new Looper();

        public bool IsCurrentThread => Thread.CurrentThread == thread;

        internal void Enqueue(Action action) => queue.Add(action);
    }

    public class Handler : Java.Lang.Object
    {
        private readonly Looper looper;

        public Handler(Looper looper) => this.looper = looper;

        public bool Post(Action action)
        {
            looper.Enqueue(action);
            return true;
        }

        public bool PostDelayed(Action action, long delayMillis)
        {
            System.Threading.Tasks.Task.Delay((int)delayMillis).ContinueWith(_ => looper.Enqueue(action));
            return true;
        }
    }
}

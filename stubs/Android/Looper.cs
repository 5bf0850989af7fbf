// Stands in for Android.OS.Looper: the phone's main (UI) thread, one thread running a queue of work, with a
// SynchronizationContext so that awaits started on it come back to it.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public sealed class Looper
    {
        static Looper main;
        static readonly object mainGate = new object();

        readonly Queue<Action> queue = new Queue<Action>();
        readonly object gate = new object();
        readonly Thread thread;
        readonly Stopwatch clock = Stopwatch.StartNew();
        long lastWork;
        int running;
        int pendingOperations;

        Looper()
        {
            thread = new Thread(Loop) { IsBackground = true, Name = "main" };
            thread.Start();
        }

        /// <summary>The main thread's looper; the thread starts the first time it is asked for.</summary>
        public static Looper MainLooper
        {
            get
            {
                lock (mainGate)
                    return main ?? (main = new Looper());
            }
        }

        public static Looper MyLooper() => main != null && Thread.CurrentThread == main.thread ? main : null;

        public Thread Thread => thread;

        public bool IsCurrentThread => Thread.CurrentThread == thread;

        /// <summary>Errors from posted work end up here (the Device prints them); without a handler they are written to stderr.</summary>
        public static event EventHandler<Exception> UnhandledException;

        public void Post(Action action)
        {
            lock (gate)
            {
                queue.Enqueue(action);
                Monitor.PulseAll(gate);
            }
        }

        /// <summary>Posts the action after the delay.</summary>
        public void PostDelayed(Action action, TimeSpan delay)
        {
            Timer timer = null;
            timer = new Timer(_ => { timer.Dispose(); Post(action); }, null, delay, Timeout.InfiniteTimeSpan);
        }

        /// <summary>Runs the function on the main thread and returns its result (directly when already on it).</summary>
        public T Invoke<T>(Func<T> function)
        {
            if (IsCurrentThread)
                return function();
            T result = default;
            Exception error = null;
            using (var done = new ManualResetEventSlim())
            {
                Post(() =>
                {
                    try { result = function(); }
                    catch (Exception e) { error = e; }
                    finally { done.Set(); }
                });
                done.Wait();
            }
            if (error != null)
                throw new AggregateException(error);
            return result;
        }

        public void Invoke(Action action) => Invoke<object>(() => { action(); return null; });

        /// <summary>
        /// Waits until the main thread is idle: its queue empty, the async void work started on it (click handlers,
        /// commands, OnAppearing...) finished, or waiting for the user (a dialog), or quiet for quietLimit; nothing
        /// run for settle. False on timeout.
        /// </summary>
        public bool WaitIdle(TimeSpan timeout, int baselineOperations, TimeSpan quietLimit, Func<bool> waitingForUser = null)
        {
            var settle = TimeSpan.FromMilliseconds(40);
            var end = clock.Elapsed + timeout;
            lock (gate)
            {
                while (true)
                {
                    var now = clock.Elapsed;
                    var quiet = now - TimeSpan.FromTicks(Interlocked.Read(ref lastWork));
                    bool empty = queue.Count == 0 && running == 0;
                    if (empty && quiet >= settle && (Volatile.Read(ref pendingOperations) <= baselineOperations || quiet >= quietLimit
                        || (waitingForUser != null && waitingForUser())))
                        return true;
                    if (now >= end)
                        return false;
                    Monitor.Wait(gate, 20);
                }
            }
        }

        /// <summary>Async void methods started on the main thread and not finished yet.</summary>
        public int PendingOperations => Volatile.Read(ref pendingOperations);

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new MainThreadContext(this));
            while (true)
            {
                Action action;
                lock (gate)
                {
                    while (queue.Count == 0)
                        Monitor.Wait(gate);
                    action = queue.Dequeue();
                    running = 1;
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    var handler = UnhandledException;
                    if (handler != null)
                        handler(this, e);
                    else
                        Console.Error.WriteLine("main thread: " + e);
                }
                finally
                {
                    SynchronizationContext.SetSynchronizationContext(SynchronizationContext.Current as MainThreadContext ?? new MainThreadContext(this));
                    lock (gate)
                    {
                        running = 0;
                        Interlocked.Exchange(ref lastWork, clock.Elapsed.Ticks);
                        Monitor.PulseAll(gate);
                    }
                }
            }
        }

        sealed class MainThreadContext : SynchronizationContext
        {
            readonly Looper looper;

            public MainThreadContext(Looper looper) { this.looper = looper; }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state) => looper.Invoke(() => d(state));

            public override void OperationStarted() => Interlocked.Increment(ref looper.pendingOperations);

            public override void OperationCompleted()
            {
                Interlocked.Decrement(ref looper.pendingOperations);
                looper.Post(() => { });
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}

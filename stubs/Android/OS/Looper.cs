// Stand-in for Mono.Android: the main looper is one queue of work that the device pumps on its thread.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;

namespace Android.OS
{
    public class Looper : Java.Lang.Object
    {
        class Work
        {
            public long Due;
            public long Seq;
            public Action Action;
            public object Token;
        }

        static readonly object gate = new object();
        static readonly List<Work> queue = new List<Work>();
        static readonly Stopwatch clock = Stopwatch.StartNew();
        static long seq;
        static long lastActivity;
        static int uiThread = -1;

        public static Looper MainLooper { get; } = new Looper();

        internal static List<Exception> Crashes { get; } = new List<Exception>();

        internal static bool IsUiThread
        {
            get { return Thread.CurrentThread.ManagedThreadId == uiThread; }
        }

        internal static void BindUiThread()
        {
            uiThread = Thread.CurrentThread.ManagedThreadId;
        }

        internal static void Post(Action action, long delayMillis = 0, object token = null)
        {
            lock (gate)
            {
                queue.Add(new Work { Due = clock.ElapsedMilliseconds + Math.Max(0, delayMillis), Seq = seq++, Action = action, Token = token });
                lastActivity = clock.ElapsedMilliseconds;
            }
        }

        internal static void RunOnUiThread(Action action)
        {
            if (IsUiThread)
            {
                action();
            }
            else
            {
                Post(action);
            }
        }

        internal static void Clear()
        {
            lock (gate)
            {
                queue.Clear();
                Crashes.Clear();
            }
        }

        // Runs due work until the queue stays empty and nothing was posted for quietMillis; work due
        // within horizonMillis is waited for; gives up after 20 s of steady work.
        internal static void Pump(int quietMillis, int horizonMillis)
        {
            long start = clock.ElapsedMilliseconds;
            while (clock.ElapsedMilliseconds - start < 20000)
            {
                Work next = null;
                long now;
                lock (gate)
                {
                    now = clock.ElapsedMilliseconds;
                    foreach (var w in queue)
                    {
                        if (w.Due <= now && (next == null || w.Due < next.Due || (w.Due == next.Due && w.Seq < next.Seq)))
                        {
                            next = w;
                        }
                    }
                    if (next != null)
                    {
                        queue.Remove(next);
                    }
                }
                if (next != null)
                {
                    Run(next.Action);
                    lock (gate)
                    {
                        lastActivity = clock.ElapsedMilliseconds;
                    }
                    continue;
                }
                Run(Android.Views.ViewGroup.LayoutDirty);
                bool waiting;
                lock (gate)
                {
                    waiting = queue.Exists(w => w.Due <= now + horizonMillis)
                        || now - lastActivity < quietMillis
                        || ThreadPool.PendingWorkItemCount > 0;
                }
                if (!waiting)
                {
                    return;
                }
                Thread.Sleep(5);
            }
        }

        static void Run(Action action)
        {
            if (action == null)
            {
                return;
            }
            // The exception is logged and kept in Crashes, and pumping goes on, where Android
            // would end the process.
            try
            {
                action();
            }
            catch (Exception e)
            {
                Console.WriteLine("E/AndroidRuntime: FATAL EXCEPTION: main " + e);
                lock (gate)
                {
                    Crashes.Add(e);
                }
            }
        }
    }
}

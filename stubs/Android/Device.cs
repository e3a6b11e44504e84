// Stand-in for the Android device: its main looper (the UI thread), its storage folder, the
// activity stack, and the intents that other apps would take (printed and kept in a list).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Threading;
using Android.App;
using Android.Content;

namespace Android
{
    public static class Device
    {
        static readonly BlockingCollection<Action> queue = new BlockingCollection<Action>();
        static readonly Thread looper;
        static readonly List<Activity> activities = new List<Activity>();

        /// <summary>
        /// The device's folder; the storage folder and the app's files live under it.
        /// </summary>
        public static string Folder { get; set; } = Path.Combine(Path.GetTempPath(), "android-device");

        /// <summary>
        /// Intents no activity of the app takes: viewing a file, dialling, mail, media scans.
        /// </summary>
        public static ConcurrentQueue<Intent> Intents { get; } = new ConcurrentQueue<Intent>();

        static Device()
        {
            looper = new Thread(Loop) { IsBackground = true, Name = "main" };
            looper.Start();
        }

        public static bool IsMainThread => Thread.CurrentThread == looper;

        public static void Post(Action action) => queue.Add(action);

        /// <summary>
        /// The activity stack, the top last.
        /// </summary>
        public static Activity[] Activities
        {
            get { lock (activities) return activities.ToArray(); }
        }

        public static Activity CurrentActivity
        {
            get { lock (activities) return activities.Count == 0 ? null : activities[activities.Count - 1]; }
        }

        internal static void StartActivity(Intent intent)
        {
            if (intent.Component == null)
            {
                Console.WriteLine("intent: " + intent);
                Intents.Enqueue(intent);
                return;
            }
            Post(() =>
            {
                var activity = (Activity)Activator.CreateInstance(intent.Component);
                lock (activities)
                {
                    // An activity marked NoHistory is finished once another one comes in front of it.
                    activities.RemoveAll(a => a.GetType().GetCustomAttribute<ActivityAttribute>().NoHistory);
                    activities.Add(activity);
                }
                activity.Create();
            });
        }

        internal static void Finish(Activity activity)
        {
            lock (activities) activities.Remove(activity);
            CurrentActivity?.Resume();
        }

        /// <summary>
        /// The user presses the back button.
        /// </summary>
        public static void PressBack() => Post(() => CurrentActivity?.OnBackPressed());

        static void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext());
            foreach (var action in queue.GetConsumingEnumerable())
            {
                try
                {
                    action();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("main thread: " + ex);
                }
            }
        }

        class LooperContext : SynchronizationContext
        {
            public override void Post(SendOrPostCallback d, object state) => Device.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (IsMainThread)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEventSlim())
                {
                    Device.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }
}

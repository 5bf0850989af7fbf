// Stands in for Android.App: the application context, activities and their attributes, the activity manager that
// delivers intents, pending intents and the alarm manager.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Android.Content;
using Android.Content.PM;
using Android.OS;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        static readonly Application context = new Application();
        string packageName;

        /// <summary>The application context.</summary>
        public static Context Context => context;

        /// <summary>
        /// Falls back to the fixed "com.device.app" until Launch sets a name, while on Android the
        /// package name always comes from the app's manifest.
        /// </summary>
        public override string PackageName => packageName ?? "com.device.app";

        /// <summary>The package name comes from the launched app's assembly.</summary>
        internal static void SetPackage(string name) { context.packageName = name; }
    }

    public class Activity : ContextWrapper
    {
        public Intent Intent { get; set; }

        public bool IsFinishing { get; private set; }

        /// <summary>
        /// These lifecycle callbacks have empty bodies in this stub, so an override that skips the
        /// base call goes unnoticed; Android throws SuperNotCalledException in that case.
        /// </summary>
        protected virtual void OnCreate(Bundle savedInstanceState) { }

        protected virtual void OnStart() { }

        protected virtual void OnResume() { }

        protected virtual void OnPause() { }

        protected virtual void OnStop() { }

        protected virtual void OnDestroy() { }

        protected virtual void OnNewIntent(Intent intent) { }

        public virtual void OnBackPressed() => Finish();

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults) { }

        public override void StartActivity(Intent intent) => ActivityManager.Start(intent);

        public void RunOnUiThread(Action action)
        {
            if (Looper.MainLooper.IsCurrentThread)
                action();
            else
                Looper.MainLooper.Post(action);
        }

        public virtual void Finish()
        {
            if (IsFinishing)
                return;
            IsFinishing = true;
            ActivityManager.Finished(this);
        }

        internal void Create(Intent intent)
        {
            Intent = intent;
            // The saved state is always null here, whereas Android hands a recreated activity the
            // Bundle it saved earlier.
            OnCreate(null);
            // The activity already on top is not paused or stopped before the new one starts,
            // unlike Android, which pauses the current activity first.
            OnStart();
            OnResume();
        }

        internal void NewIntent(Intent intent) => OnNewIntent(intent);

        internal void Destroy()
        {
            OnPause();
            OnStop();
            OnDestroy();
        }
    }

    /// <summary>
    /// Delivers intents the way the system does for this one app: activities in a back stack (single top and
    /// clear top get OnNewIntent), broadcasts to a new receiver instance, view intents recorded as opened by the phone.
    /// Everything runs on the main thread.
    /// </summary>
    public static class ActivityManager
    {
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<string> openedUris = new List<string>();

        /// <summary>Activities of the app, the one on top last.</summary>
        public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToList(); } }

        /// <summary>Addresses the app handed to other apps (browser, store...), in order.</summary>
        public static IReadOnlyList<string> OpenedUris { get { lock (openedUris) return openedUris.ToList(); } }

        public static event EventHandler<Activity> ActivityFinished;

        /// <summary>Starts the app the way the launcher does: a MAIN/LAUNCHER intent to the activity type.</summary>
        public static void Launch(Type activityType)
        {
            ForceStop();
            Application.SetPackage("com." + activityType.Assembly.GetName().Name.ToLowerInvariant());
            var intent = new Intent(Intent.ActionMain) { ComponentType = activityType };
            intent.AddFlags(ActivityFlags.NewTask);
            Start(intent);
        }

        /// <summary>What "force stop" does: the app's activities are destroyed, its alarms, pending intents and notifications dropped.</summary>
        public static void ForceStop()
        {
            foreach (var activity in Enumerable.Reverse(Activities.ToList()))
            {
                lock (stack)
                    stack.Remove(activity);
                activity.Destroy();
            }
            AlarmManager.Instance.CancelAll();
            PendingIntent.CancelAll();
            NotificationManager.Instance.CancelAll();
            lock (openedUris)
                openedUris.Clear();
        }

        public static void Start(Intent intent)
        {
            if (intent == null)
                throw new ArgumentNullException(nameof(intent));
            var copy = new Intent(intent);
            OnMain(() => Deliver(copy));
        }

        static void Deliver(Intent intent)
        {
            var type = intent.ComponentType;
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                // Any intent that carries data but names no activity type is recorded as opened,
                // whatever its scheme. Android resolves it against installed apps and throws
                // ActivityNotFoundException when none matches.
                if (intent.Data == null)
                    throw new ActivityNotFoundException("No Activity found to handle " + intent);
                lock (openedUris)
                    openedUris.Add(intent.Data.ToString());
                return;
            }
            var mode = type.GetCustomAttribute<ActivityAttribute>()?.LaunchMode ?? LaunchMode.Multiple;
            Activity top, existing;
            lock (stack)
            {
                top = stack.LastOrDefault();
                existing = stack.LastOrDefault(a => a.GetType() == type);
            }
            if (existing != null && (mode == LaunchMode.SingleTask || mode == LaunchMode.SingleInstance
                || (intent.Flags & ActivityFlags.ClearTop) != 0))
            {
                List<Activity> above;
                lock (stack)
                    above = stack.Skip(stack.IndexOf(existing) + 1).ToList();
                foreach (var a in Enumerable.Reverse(above))
                    a.Finish();
                if (mode == LaunchMode.Multiple && (intent.Flags & ActivityFlags.SingleTop) == 0)
                {
                    existing.Finish();
                    Create(type, intent);
                }
                else
                    existing.NewIntent(intent);
            }
            else if (top != null && top.GetType() == type
                && (mode == LaunchMode.SingleTop || (intent.Flags & ActivityFlags.SingleTop) != 0))
                top.NewIntent(intent);
            else
                Create(type, intent);
        }

        static void Create(Type type, Intent intent)
        {
            var activity = (Activity)Activator.CreateInstance(type);
            lock (stack)
                stack.Add(activity);
            activity.Create(intent);
        }

        internal static void Finished(Activity activity)
        {
            OnMain(() =>
            {
                lock (stack)
                    stack.Remove(activity);
                activity.Destroy();
                ActivityFinished?.Invoke(null, activity);
            });
        }

        /// <summary>Sends a broadcast: to the receiver type the intent names, else to the app's receivers whose IntentFilter has its action.</summary>
        public static void Broadcast(Intent intent)
        {
            var copy = new Intent(intent);
            OnMain(() =>
            {
                IEnumerable<Type> receivers;
                if (copy.ComponentType != null)
                    receivers = new[] { copy.ComponentType };
                else
                    receivers = Activities.Select(a => a.GetType().Assembly).Distinct()
                        .SelectMany(a => a.GetTypes())
                        .Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract
                            && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(copy.Action)));
                foreach (var type in receivers.ToList())
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application.Context, copy);
            });
        }

        static void OnMain(Action action)
        {
            var looper = Looper.MainLooper;
            if (looper.IsCurrentThread)
                action();
            else
                looper.Post(action);
        }
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message) { }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public bool MainLauncher { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public string Label { get; set; }
        public string Theme { get; set; }
        public string Icon { get; set; }
        public string RoundIcon { get; set; }
        public string Name { get; set; }
        public bool Exported { get; set; }
        public bool NoHistory { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Label { get; set; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions) { Actions = actions; }
        public string[] Actions { get; }
        public string[] Categories { get; set; }
        public string DataScheme { get; set; }
    }

    [Flags]
    public enum PendingIntentFlags
    {
        OneShot = 0x40000000,
        NoCreate = 0x20000000,
        CancelCurrent = 0x10000000,
        UpdateCurrent = 0x08000000,
        Immutable = 0x04000000,
        Mutable = 0x02000000,
    }

    /// <summary>An intent handed to the system to be sent later (by a notification tap or an alarm), with the app's identity.</summary>
    public sealed class PendingIntent
    {
        static readonly List<PendingIntent> live = new List<PendingIntent>();

        readonly bool broadcast;
        readonly int requestCode;
        Intent intent;

        PendingIntent(bool broadcast, int requestCode, Intent intent)
        {
            this.broadcast = broadcast;
            this.requestCode = requestCode;
            this.intent = intent;
        }

        public bool IsCancelled { get; private set; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            Get(false, requestCode, intent, flags);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            Get(true, requestCode, intent, flags);

        /// <summary>Android's rules: one live PendingIntent per kind, request code and filter-equal intent (extras not compared).</summary>
        static PendingIntent Get(bool broadcast, int requestCode, Intent intent, PendingIntentFlags flags)
        {
            lock (live)
            {
                // The context argument is ignored, so every pending intent belongs to the one app.
                // On Android, the context's package is part of a pending intent's identity.
                var existing = live.FirstOrDefault(p => p.broadcast == broadcast && p.requestCode == requestCode && p.intent.FilterEquals(intent));
                if (existing != null)
                {
                    if ((flags & PendingIntentFlags.CancelCurrent) != 0)
                        existing.CancelLocked();
                    else
                    {
                        if ((flags & PendingIntentFlags.UpdateCurrent) != 0)
                            existing.intent = new Intent(intent);
                        return existing;
                    }
                }
                if ((flags & PendingIntentFlags.NoCreate) != 0)
                    return null;
                var created = new PendingIntent(broadcast, requestCode, new Intent(intent));
                live.Add(created);
                return created;
            }
        }

        internal bool SameTarget(PendingIntent other) =>
            other != null && broadcast == other.broadcast && requestCode == other.requestCode && intent.FilterEquals(other.intent);

        public void Cancel()
        {
            lock (live)
                CancelLocked();
        }

        internal static void CancelAll()
        {
            lock (live)
                foreach (var p in live.ToList())
                    p.CancelLocked();
        }

        void CancelLocked()
        {
            IsCancelled = true;
            live.Remove(this);
        }

        public void Send()
        {
            if (IsCancelled)
                throw new CanceledException();
            if (broadcast)
                ActivityManager.Broadcast(intent);
            else
                ActivityManager.Start(new Intent(intent).AddFlags(ActivityFlags.NewTask));
        }

        public override string ToString() => "PendingIntent{" + (broadcast ? "broadcast " : "activity ") + requestCode + " " + intent + "}";

        public class CanceledException : Exception
        {
        }
    }

    public enum AlarmType
    {
        RtcWakeup = 0,
        Rtc = 1,
        ElapsedRealtimeWakeup = 2,
        ElapsedRealtime = 3,
    }

    /// <summary>Alarms fire their PendingIntent at their time (a timer; the wall clock for RTC types, uptime for elapsed ones).</summary>
    public class AlarmManager
    {
        internal static readonly AlarmManager Instance = new AlarmManager();
        static readonly System.Diagnostics.Stopwatch uptime = System.Diagnostics.Stopwatch.StartNew();

        readonly List<(PendingIntent Operation, Timer Timer)> alarms = new List<(PendingIntent, Timer)>();

        AlarmManager() { }

        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            Cancel(operation);
            // The wakeup and non-wakeup types differ here only in which clock they use. On
            // Android, a non-wakeup alarm waits until the device is awake.
            long now = type == AlarmType.Rtc || type == AlarmType.RtcWakeup
                ? DateTimeOffset.UtcNow.ToUnixTimeMilliseconds()
                : uptime.ElapsedMilliseconds;
            // The timer fires at the exact time, while Android's Set has delivered alarms
            // inexactly since API 19 and may batch them later.
            var delay = Math.Max(0, triggerAtMillis - now);
            lock (alarms)
            {
                Timer timer = null;
                timer = new Timer(_ => Fire(operation, timer), null, Timeout.Infinite, Timeout.Infinite);
                alarms.Add((operation, timer));
                timer.Change(delay, Timeout.Infinite);
            }
        }

        void Fire(PendingIntent operation, Timer timer)
        {
            lock (alarms)
            {
                var index = alarms.FindIndex(a => a.Timer == timer);
                if (index < 0)
                    return;
                alarms.RemoveAt(index);
            }
            timer.Dispose();
            if (!operation.IsCancelled)
                operation.Send();
        }

        internal void CancelAll()
        {
            lock (alarms)
            {
                foreach (var alarm in alarms)
                    alarm.Timer.Dispose();
                alarms.Clear();
            }
        }

        public void Cancel(PendingIntent operation)
        {
            lock (alarms)
            {
                foreach (var alarm in alarms.Where(a => a.Operation == operation || a.Operation.SameTarget(operation)).ToList())
                {
                    alarm.Timer.Dispose();
                    alarms.Remove(alarm);
                }
            }
        }
    }
}

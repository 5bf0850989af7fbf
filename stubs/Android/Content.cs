// Stands in for Android.Content (Context, Intent, BroadcastReceiver), Android.Content.PM and Android.Net.Uri.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Android.Content
{
    public abstract class Context
    {
        public const string AlarmService = "alarm";
        public const string NotificationService = "notification";

        /// <summary>
        /// Gives the shared system Resources object instead of the app's own resources, which
        /// Android's Context.Resources returns.
        /// </summary>
        public virtual Android.Content.Res.Resources Resources => Android.Content.Res.Resources.System;

        public virtual string PackageName => Android.App.Application.Context.PackageName;

        /// <summary>
        /// Only the alarm and notification service names give a service here; other service names
        /// that Android serves, such as the connectivity service, give null in this stub.
        /// </summary>
        public virtual object GetSystemService(string name)
        {
            switch (name)
            {
                case AlarmService: return Android.App.AlarmManager.Instance;
                case NotificationService: return Android.App.NotificationManager.Instance;
                default: return null;
            }
        }

        /// <summary>Starts an activity of this app (component intents), or hands a view intent to the phone (recorded in <see cref="Android.App.ActivityManager.OpenedUris"/>).</summary>
        public virtual void StartActivity(Intent intent) => Android.App.ActivityManager.Start(intent);

        public virtual void SendBroadcast(Intent intent) => Android.App.ActivityManager.Broadcast(intent);
    }

    /// <summary>
    /// Android's ContextWrapper forwards every call to a base context passed to its constructor;
    /// this one takes no base context and just inherits Context's behaviour.
    /// </summary>
    public class ContextWrapper : Context
    {
    }

    /// <summary>A message to an activity or a broadcast receiver: action, data, target component, flags, extras.</summary>
    public class Intent
    {
        public const string ActionMain = "android.intent.action.MAIN";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ActionBootCompleted = "android.intent.action.BOOT_COMPLETED";
        public const string CategoryLauncher = "android.intent.category.LAUNCHER";

        Android.OS.Bundle extras;

        public Intent() { }

        public Intent(string action) { Action = action; }

        public Intent(string action, Android.Net.Uri uri) { Action = action; Data = uri; }

        /// <summary>
        /// The package context is ignored, whereas Android takes the component's package from it.
        /// </summary>
        public Intent(Context packageContext, Type type) { ComponentType = type; }

        public Intent(Intent other)
        {
            Action = other.Action;
            Data = other.Data;
            ComponentType = other.ComponentType;
            Flags = other.Flags;
            if (other.extras != null)
                extras = new Android.OS.Bundle(other.extras);
        }

        public string Action { get; set; }

        public Android.Net.Uri Data { get; set; }

        /// <summary>The activity or receiver class the intent is addressed to (Android's component name).</summary>
        public Type ComponentType { get; set; }

        public ActivityFlags Flags { get; set; }

        /// <summary>Null while no extra was put, as on Android.</summary>
        public Android.OS.Bundle Extras => extras == null ? null : new Android.OS.Bundle(extras);

        public Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }

        public Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }

        Android.OS.Bundle Put() => extras ?? (extras = new Android.OS.Bundle());

        public Intent PutExtra(string name, string value) { Put().PutString(name, value); return this; }

        public Intent PutExtra(string name, int value) { Put().PutInt(name, value); return this; }

        public Intent PutExtra(string name, bool value) { Put().PutBoolean(name, value); return this; }

        public Intent PutExtra(string name, long value) { Put().PutLong(name, value); return this; }

        public Intent PutExtras(Android.OS.Bundle values)
        {
            foreach (var key in values.KeySet())
                Put().Put(key, values.Get(key));
            return this;
        }

        public bool HasExtra(string name) => extras != null && extras.ContainsKey(name);

        public string GetStringExtra(string name) => extras?.GetString(name);

        public int GetIntExtra(string name, int defaultValue) => extras == null ? defaultValue : extras.GetInt(name, defaultValue);

        public bool GetBooleanExtra(string name, bool defaultValue) => extras == null ? defaultValue : extras.GetBoolean(name, defaultValue);

        public long GetLongExtra(string name, long defaultValue) => extras == null ? defaultValue : extras.GetLong(name, defaultValue);

        /// <summary>Android's Intent.filterEquals: action, data and component, not extras.</summary>
        public bool FilterEquals(Intent other) =>
            other != null && Action == other.Action && ComponentType == other.ComponentType
            && Equals(Data?.ToString(), other.Data?.ToString());

        public override string ToString() =>
            "Intent { " + (Action != null ? "act=" + Action + " " : "") + (Data != null ? "dat=" + Data + " " : "")
            + (ComponentType != null ? "cmp=" + ComponentType.FullName + " " : "") + (extras != null ? "(has extras) " : "") + "}";
    }

    [Flags]
    public enum ActivityFlags
    {
        NoHistory = 0x40000000,
        SingleTop = 0x20000000,
        NewTask = 0x10000000,
        ClearTop = 0x04000000,
        ReorderToFront = 0x00020000,
        ClearTask = 0x00008000,
    }

    /// <summary>Receives broadcast intents (alarms, boot); created anew for each broadcast, as on Android.</summary>
    public abstract class BroadcastReceiver
    {
        public abstract void OnReceive(Context context, Intent intent);
    }
}

namespace Android.Content.PM
{
    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3,
    }

    [Flags]
    public enum ConfigChanges
    {
        Mcc = 1, Mnc = 2, Locale = 4, Touchscreen = 8, Keyboard = 16, KeyboardHidden = 32, Navigation = 64,
        Orientation = 128, ScreenLayout = 256, UiMode = 512, ScreenSize = 1024, SmallestScreenSize = 2048,
        Density = 4096, LayoutDirection = 8192, FontScale = 1073741824,
    }

    public enum ScreenOrientation
    {
        Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5,
    }

    public enum Permission
    {
        Denied = -1,
        Granted = 0,
    }
}

namespace Android.Content.Res
{
    public class Resources
    {
        public static Resources System { get; } = new Resources();
    }
}

namespace Android.Net
{
    public class Uri
    {
        readonly string text;

        Uri(string text) { this.text = text; }

        public static Uri Parse(string uriString) => new Uri(uriString ?? throw new ArgumentNullException(nameof(uriString)));

        public string Scheme { get { var i = text.IndexOf(':'); return i > 0 ? text.Substring(0, i) : null; } }

        public override string ToString() => text;
    }
}

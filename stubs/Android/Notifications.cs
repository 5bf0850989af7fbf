// Stands in for Android.App notifications (NotificationManager, Notification, NotificationChannel) and
// AndroidX.Core.App.NotificationCompat: posted notifications are kept for the phone's screen to show and tap.
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Graphics;
using Android.OS;
using PendingIntent = Android.App.PendingIntent;
using NotificationFlags = Android.App.NotificationFlags;

namespace Android.App
{
    public class Notification
    {
        public const string ExtraTitle = "android.title";
        public const string ExtraText = "android.text";
        public const string ExtraProgress = "android.progress";
        public const string ExtraProgressMax = "android.progressMax";
        public const string ExtraProgressIndeterminate = "android.progressIndeterminate";

        public Bundle Extras { get; } = new Bundle();
        public PendingIntent ContentIntent { get; set; }
        public NotificationFlags Flags { get; set; }
        public string ChannelId { get; set; }
        public int Icon { get; set; }
        public Bitmap LargeIcon { get; set; }
        public NotificationDefaults Defaults { get; set; }
    }

    [Flags]
    public enum NotificationFlags
    {
        OngoingEvent = 2,
        AutoCancel = 16,
    }

    [Flags]
    public enum NotificationDefaults
    {
        Sound = 1,
        Vibrate = 2,
        Lights = 4,
    }

    public enum NotificationImportance
    {
        None = 0, Min = 1, Low = 2, Default = 3, High = 4, Max = 5,
    }

    public class NotificationChannel
    {
        public NotificationChannel(string id, Java.Lang.ICharSequence name, NotificationImportance importance)
        {
            Id = id;
            Name = name?.ToString();
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public string Description { get; set; }
    }

    public class NotificationManager
    {
        internal static readonly NotificationManager Instance = new NotificationManager();

        readonly List<Android.Service.Notification.StatusBarNotification> posted = new List<Android.Service.Notification.StatusBarNotification>();
        readonly Dictionary<string, NotificationChannel> channels = new Dictionary<string, NotificationChannel>();

        NotificationManager() { }

        public void CreateNotificationChannel(NotificationChannel channel)
        {
            // Overwrites any stored channel with the same id, importance included, unlike Android,
            // where a later call cannot raise an existing channel's importance.
            lock (channels)
                channels[channel.Id] = channel;
        }

        public NotificationChannel GetNotificationChannel(string channelId)
        {
            lock (channels)
                return channels.TryGetValue(channelId, out var c) ? c : null;
        }

        /// <summary>Posts the notification, replacing the one with the same tag and id.</summary>
        public void Notify(string tag, int id, Notification notification)
        {
            lock (posted)
            {
                // Android 8 and later drops a notification whose channel was never created, and
                // rejects one without a valid small icon; this stub posts the notification without
                // checking its channel or icon.
                var at = posted.FindIndex(n => n.Tag == tag && n.Id == id);
                var entry = new Android.Service.Notification.StatusBarNotification(tag, id, notification);
                if (at >= 0)
                    posted[at] = entry;
                else
                    posted.Add(entry);
            }
        }

        public void Notify(int id, Notification notification) => Notify(null, id, notification);

        public void Cancel(string tag, int id)
        {
            lock (posted)
                posted.RemoveAll(n => n.Tag == tag && n.Id == id);
        }

        public void Cancel(int id) => Cancel(null, id);

        public void CancelAll()
        {
            lock (posted)
                posted.Clear();
        }

        /// <summary>The notifications in the status bar, oldest first.</summary>
        public Android.Service.Notification.StatusBarNotification[] GetActiveNotifications()
        {
            lock (posted)
                return posted.ToArray();
        }

        /// <summary>What the phone does when the user taps a notification: sends its content intent, removes it when auto-cancel.</summary>
        public void Tap(Android.Service.Notification.StatusBarNotification entry)
        {
            if ((entry.Notification.Flags & NotificationFlags.AutoCancel) != 0)
                Cancel(entry.Tag, entry.Id);
            entry.Notification.ContentIntent?.Send();
        }
    }
}

namespace Android.Service.Notification
{
    public class StatusBarNotification
    {
        public StatusBarNotification(string tag, int id, Android.App.Notification notification)
        {
            Tag = tag;
            Id = id;
            Notification = notification;
            PostTime = DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
        }

        public string Tag { get; }
        public int Id { get; }
        public Android.App.Notification Notification { get; }
        public long PostTime { get; }
    }
}

namespace AndroidX.Core.App
{
    public class NotificationCompat
    {
        public class Builder
        {
            readonly string channelId;
            string title, text;
            PendingIntent contentIntent;
            bool autoCancel;
            Bitmap largeIcon;
            int smallIcon, defaults, progressMax, progress;
            bool indeterminate, hasProgress;

            /// <summary>
            /// The context is not used here.
            /// </summary>
            public Builder(Context context, string channelId) { this.channelId = channelId; }

            public Builder SetContentTitle(string title) { this.title = title; return this; }
            public Builder SetContentText(string text) { this.text = text; return this; }
            public Builder SetContentIntent(PendingIntent intent) { contentIntent = intent; return this; }
            public Builder SetAutoCancel(bool autoCancel) { this.autoCancel = autoCancel; return this; }
            public Builder SetLargeIcon(Bitmap icon) { largeIcon = icon; return this; }
            public Builder SetSmallIcon(int icon) { smallIcon = icon; return this; }
            public Builder SetDefaults(int defaults) { this.defaults = defaults; return this; }

            public Builder SetProgress(int max, int progress, bool indeterminate)
            {
                progressMax = max;
                this.progress = progress;
                this.indeterminate = indeterminate;
                hasProgress = max != 0 || indeterminate;
                return this;
            }

            public Android.App.Notification Build()
            {
                var n = new Android.App.Notification
                {
                    ChannelId = channelId,
                    ContentIntent = contentIntent,
                    Flags = autoCancel ? NotificationFlags.AutoCancel : 0,
                    Icon = smallIcon,
                    LargeIcon = largeIcon,
                    Defaults = (Android.App.NotificationDefaults)defaults,
                };
                n.Extras.PutString(Android.App.Notification.ExtraTitle, title);
                n.Extras.PutString(Android.App.Notification.ExtraText, text);
                if (hasProgress)
                {
                    n.Extras.PutInt(Android.App.Notification.ExtraProgressMax, progressMax);
                    n.Extras.PutInt(Android.App.Notification.ExtraProgress, progress);
                    n.Extras.PutBoolean(Android.App.Notification.ExtraProgressIndeterminate, indeterminate);
                }
                return n;
            }
        }
    }
}

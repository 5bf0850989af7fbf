/*
 * Posts and schedules local Android notifications for appointments and service orders, plus
 * progress and store-link notifications, and passes the values of an opened notification to shared
 * code through an event. The send methods either show a notification at once or, given a time, put
 * the same extras on a broadcast intent for AlarmHandler and set a wake-up alarm for that moment.
 * The show methods build a notification whose tap opens MainActivity with those extras, and
 * ReceiveNotification wraps such values in NotificationEventArgs. The system NotificationManager
 * and one builder live in fields, so progress updates rely on an earlier call having created them.
 */
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.OS;
using AndroidX.Core.App;
using Java.Lang;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using ObsaBex.Notification;
using System;
using System.Collections.Generic;
using Application = Android.App.Application;
using String = System.String;

[assembly: Xamarin.Forms.Dependency(typeof(AndroidNotificationManager))]
namespace ObsaBex.Notification
{
    public class AndroidNotificationManager : INotificationManager
    {
        const string channelId = "default";
        const string channelName = "Default";
        const string channelDescription = "The default channel for notifications.";

        /// <summary>
        /// Extra keys written on every intent built here; they are public so the code reading the
        /// intents can use the same names.
        /// </summary>
        public const string TitleKey = "title";
        public const string MessageKey = "message";
        public const string NomeAtendimento = "nome_atendimento";
        public const string IdAtendimento = "id_atendimento";
        public const string IdOrdemServico = "id_ordem_servico";
        public const string IdNumOS = "id_num_os";

        bool channelInitialized = false;
        /// <summary>
        /// Counts notification ids for this object only and starts again at 0 on each new instance,
        /// unlike the request codes below.
        /// </summary>
        private int messageId = 0;
        /// <summary>
        /// Raised on every PendingIntent this class creates, so no two share a request code. With a
        /// shared code and the same target, CancelCurrent would drop the earlier alarm, because
        /// extras are not compared. It is kept in the preferences, so it goes on after the process
        /// restarts instead of starting again at 0.
        /// </summary>
        private int pendingIntentId { get => int.Parse(Xamarin.Essentials.Preferences.Get(nameof(pendingIntentId), "0")); set => Xamarin.Essentials.Preferences.Set(nameof(pendingIntentId), value.ToString()); }
        /// <summary>
        /// Callers set tag and _id before the progress and store-link calls. The (tag, _id) pair
        /// names the posted notification, so ProgressBarNotification updates the one that
        /// ShowNotificationProgress posted only while both stay unchanged. A non-null msg replaces
        /// the text on each progress update.
        /// </summary>
        public int _id { get; set; }
        public string tag { get; set; }
        public string msg { get; set; }

        NotificationManager _manager;
        NotificationCompat.Builder _notificationBuilder;

        public event EventHandler NotificationReceived;

        /// <summary>
        /// Holds the first object built. Later objects skip channel creation in the constructor and
        /// are not stored here.
        /// </summary>
        public static AndroidNotificationManager Instance { get; private set; }

        public AndroidNotificationManager()
        {
            Initialize();
        }

        public void Initialize()
        {
            // The first instance creates the channel and takes the static slot. Any later instance
            // leaves Instance pointing at the first.
            if (Instance == null)
            {                
                CreateNotificationChannel();
                Instance = this;
            }
        }

        public void SendNotificationAtendimento(string nome_atendimento, string id_atendimento, DateTime? notifyTime = null)
        {
            // Ensures _manager is set and, on API 26 and up, that the channel exists before any
            // notification refers to channelId.
            if (!channelInitialized)
                CreateNotificationChannel();

            if (notifyTime != null)
            {
                // The alarm targets AlarmHandler and not the activity, so the broadcast can build
                // the notification when the alarm fires, using these extras.
                Intent intent = new Intent(Application.Context, typeof(AlarmHandler));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra(TitleKey, "Novo Atendimento");
                intent.PutExtra(MessageKey, $"{nome_atendimento} foi agendando para você.");
                intent.PutExtra(IdAtendimento, id_atendimento);
                intent.PutExtra(NomeAtendimento, nome_atendimento);

                PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, pendingIntentId++, intent, PendingIntentFlags.CancelCurrent | PendingIntentFlags.Immutable);
                long triggerTime = GetNotifyTime(notifyTime.Value);
                AlarmManager alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
                // RtcWakeup reads triggerTime as wall-clock milliseconds since the Unix epoch and
                // wakes the device if it is asleep.
                alarmManager.Set(AlarmType.RtcWakeup, triggerTime, pendingIntent);
            }
            else
            {
                ShowAtendimento(nome_atendimento, id_atendimento);
            }
        }

        public void SendNotificationOS(string id_ordem_servico, string id_num_os, DateTime? notifyTime = null)
        {
            if (!channelInitialized)
                CreateNotificationChannel();

            if (notifyTime != null)
            {
                List<int> list_idNotificationOS = new List<int>();

                // With no single order number, id_ordem_servico is taken as a ';'-separated list
                // of ids and only its count is used. For example, "12;34;" gives two entries,
                // because the empty piece is dropped, and the message reads "2 O.S(s)…". A
                // non-numeric entry makes Convert.ToInt32 throw. If both arguments are null, the
                // count is 0.
                if(id_num_os == null && id_ordem_servico != null)
                {
                    string[] codigos = id_ordem_servico.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                    foreach(var code in codigos)                    
                        list_idNotificationOS.Add(Convert.ToInt32(code));
                }

                var titleNotification = (id_num_os != null) ? "Nova O.S" : "Novas O.S(s)";
                var message = (id_num_os == null) ? $"{list_idNotificationOS.Count} O.S(s) foram alocadas para você." : $"O.S nº {id_num_os} foi alocada para você.";

                Intent intent = new Intent(Application.Context, typeof(AlarmHandler));
                intent.AddFlags(ActivityFlags.ClearTop);
                intent.PutExtra(TitleKey, titleNotification);
                intent.PutExtra(MessageKey, message);
                intent.PutExtra(IdOrdemServico, id_ordem_servico);
                // The raw list string and the number travel as extras, so whoever opens the
                // notification gets the ids and not only the count.
                intent.PutExtra(IdNumOS, id_num_os);

                PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, pendingIntentId++, intent, PendingIntentFlags.CancelCurrent | PendingIntentFlags.Immutable);
                long triggerTime = GetNotifyTime(notifyTime.Value);
                AlarmManager alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
                alarmManager.Set(AlarmType.RtcWakeup, triggerTime, pendingIntent);
            }
            else
            {
                ShowOS(id_ordem_servico, id_num_os);
            }
        }

        /// <summary>
        /// Appointment data wins: the order branch is checked only when id_atendimento is null. If
        /// both ids are null, no event is raised. The event sender is always null.
        /// </summary>
        public void ReceiveNotification(string nome_atendimento, string id_atendimento, string id_ordem_servico, string id_num_os)
        {
            if (id_atendimento != null)
            {
                var args = new NotificationEventArgs()
                {
                    IdAtendimento = id_atendimento,
                    NomeAtendimento = nome_atendimento
                };

                NotificationReceived?.Invoke(null, args);
            }
            else if (id_ordem_servico != null)
            {
                var args = new NotificationEventArgs()
                {
                    IdOrdemServico = id_ordem_servico,
                    idNumOS = id_num_os
                };

                NotificationReceived?.Invoke(null, args);
            }
        }

        public void ShowAtendimento(string nome_atendimento,string id_atendimento)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra(TitleKey, "Novo Atendimento");
            intent.PutExtra(MessageKey, $"{nome_atendimento} foi agendando para você.");
            intent.PutExtra(IdAtendimento, id_atendimento);
            intent.PutExtra(NomeAtendimento, nome_atendimento);

            // Request codes come from the shared persistent counter, so each pending intent keeps
            // its own extras. Immutable keeps the extras fixed.
            PendingIntent pendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, pendingIntentId++, intent, PendingIntentFlags.Immutable);
            Android.App.Notification notification = new NotificationCompat.Builder(Android.App.Application.Context, channelId)
                .SetContentIntent(pendingIntent)
                .SetContentTitle("Novo Atendimento")
                .SetAutoCancel(true)
                .SetContentText($"{nome_atendimento} foi agendando para você.")
                .SetLargeIcon(BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, Resource.Mipmap.icon))
                .SetSmallIcon(Resource.Mipmap.icon)
                .SetDefaults(3)
                .Build();

            // The tag "Atendimento" with a fresh messageId keeps each appointment notification
            // separate instead of replacing the previous one.
            _manager.Notify("Atendimento", messageId++, notification);
        }

        public void ShowOS(string id_ordem_servico, string id_num_os)
        {
            List<int> list_idNotificationOS = new List<int>();

            // Uses the same count-or-number rule as SendNotificationOS, so an immediate
            // notification and a scheduled one have the same title and text.
            if (id_num_os == null && id_ordem_servico != null)
            {
                string[] codigos = id_ordem_servico.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);

                foreach (var code in codigos)
                    list_idNotificationOS.Add(Convert.ToInt32(code));
            }

            var titleNotification = (id_num_os != null) ? "Nova O.S" : "Novas O.S(s)";
            var message = (id_num_os == null) ? $"{list_idNotificationOS.Count} O.S(s) foram alocadas para você." : $"O.S nº {id_num_os} foi alocada para você.";

            Intent intent = new Intent(Android.App.Application.Context, typeof(MainActivity));
            intent.AddFlags(ActivityFlags.ClearTop);
            intent.PutExtra(TitleKey, titleNotification);
            intent.PutExtra(MessageKey, message);
            intent.PutExtra(IdOrdemServico, id_ordem_servico);
            intent.PutExtra(IdNumOS, id_num_os);

            PendingIntent pendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, pendingIntentId++, intent, PendingIntentFlags.Immutable);
          
            // Stored in the shared builder field, so a later progress update acts on this builder
            // unless ShowNotificationProgress has replaced it.
            _notificationBuilder = new NotificationCompat.Builder(Android.App.Application.Context, channelId)
                .SetContentIntent(pendingIntent)
                .SetContentTitle(titleNotification)
                .SetAutoCancel(true)
                .SetContentText(message)
                .SetLargeIcon(BitmapFactory.DecodeResource(Android.App.Application.Context.Resources, Resource.Mipmap.icon))
                .SetSmallIcon(Resource.Mipmap.icon)
                .SetDefaults(3);

            var notification = _notificationBuilder.Build();

            // The tag "OS" separates these from appointment notifications that share messageId
            // values.
            _manager.Notify("OS", messageId++, notification);
        }

        /// <summary>
        /// id must be the request code used when the alarm was scheduled. Pending intents match on
        /// component and request code and not on extras, so a bare intent to AlarmHandler finds the
        /// scheduled one, which Cancel then removes from AlarmManager.
        /// </summary>
        public void DeleteNotification(int id)
        {
            Intent intent = new Intent(Android.App.Application.Context, typeof(AlarmHandler));

            PendingIntent pendingIntent = PendingIntent.GetBroadcast(Android.App.Application.Context, id, intent, PendingIntentFlags.CancelCurrent | PendingIntentFlags.Immutable);
            AlarmManager alarmManager = Android.App.Application.Context.GetSystemService(Context.AlarmService) as AlarmManager;
            alarmManager.Cancel(pendingIntent);
        }

        private void CreateNotificationChannel()
        {
            _manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            // Notification channels exist only from API 26. Below that, only _manager is set and
            // the flag is still raised.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var channelNameJava = new Java.Lang.String(channelName);
                var channel = new NotificationChannel(channelId, channelNameJava, NotificationImportance.Default)
                {
                    Description = channelDescription
                };

                _manager.CreateNotificationChannel(channel);
            }

            channelInitialized = true;
        }

        /// <summary>
        /// Treats an Unspecified or Local time as local, converts it to UTC, then takes off the
        /// seconds between year 1 and 1970 and turns the ticks into milliseconds. For example,
        /// 1970-01-01 00:00:01 UTC becomes 1000.
        /// </summary>
        private long GetNotifyTime(DateTime notifyTime)
        {
            DateTime utcTime = TimeZoneInfo.ConvertTimeToUtc(notifyTime);
            double epochDiff = (new DateTime(1970, 1, 1) - DateTime.MinValue).TotalSeconds;
            long utcAlarmTime = utcTime.AddSeconds(-epochDiff).Ticks / TimeSpan.TicksPerMillisecond;
            return utcAlarmTime; // milliseconds
        }
        /// <summary>
        /// Posts an indeterminate-free bar at 0 of maxProgress and refreshes _manager and
        /// _notificationBuilder. Call this before ProgressBarNotification.
        /// </summary>
        public void ShowNotificationProgress(string title, string message, int maxProgress)
        {
            _manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            _notificationBuilder = new NotificationCompat.Builder(Android.App.Application.Context, channelId)
            .SetContentTitle(title)
            .SetContentText(message)
            .SetSmallIcon(Resource.Mipmap.icon)
            .SetProgress(maxProgress, 0, false);
            _manager.Notify(tag, _id, _notificationBuilder.Build());
        }

        /// <summary>
        /// Reuses the builder and manager from the last show call. Calling it before any of them
        /// leaves these fields null.
        /// </summary>
        public void ProgressBarNotification(int total, int current_progress)
        {
            _notificationBuilder.SetProgress(total, current_progress, false);

            if (msg != null)
            {
                _notificationBuilder.SetContentText(msg);
            }

            _manager.Notify(tag, _id, _notificationBuilder.Build());
        }

        public void ShowNotification(string title, string message)
        {
            _manager = (NotificationManager)Android.App.Application.Context.GetSystemService(Context.NotificationService);

            _notificationBuilder = new NotificationCompat.Builder(Android.App.Application.Context, channelId)
            .SetContentTitle(title)
            .SetContentText(message)
            .SetSmallIcon(Resource.Mipmap.icon);

            // The tap opens the app's own store listing through a market URI. Request code 0 is
            // fixed here and does not use the counter.
            var uri = Android.Net.Uri.Parse("market://details?id=" + Android.App.Application.Context.PackageName);

            Intent myIntent = new Intent(Intent.ActionView, uri);
            PendingIntent pendingIntent = PendingIntent.GetActivity(Android.App.Application.Context, 0, myIntent, PendingIntentFlags.Immutable);
            _notificationBuilder.SetContentIntent(pendingIntent);

            _manager.Notify(tag, _id, _notificationBuilder.Build());
        }
    }

    /// <summary>
    /// Registered for the boot-completed broadcast. Because Exported is false, only the system or
    /// this app can deliver to it, and it only compares the action.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false, Label = "Reboot complete receiver")]
    [IntentFilter(new[] { Intent.ActionBootCompleted })]
    public class BootReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            bool isBootCompleted = intent.Action == Intent.ActionBootCompleted;
        }
    }
}

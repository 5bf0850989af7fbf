/*
 * Starts the Android app and forwards tapped-notification data to the shared handler: OnCreate
 * initializes Xamarin.Forms, loads App, then checks the launch intent, while OnNewIntent checks
 * intents sent to the running activity.
 */
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using JalleNex.Portable;
using JalleNex.Portable.Interfaces;
using ObsaBex.Notification;
using Xamarin.Forms;

namespace ObsaBex
{
    /// <summary>
    /// Atividade de entrada do app: inicia o Xamarin.Forms, carrega o App e repassa ao
    /// INotificationManager os extras de uma notificação tocada.
    /// </summary>
    [Activity(Label = "JalleNex", MainLauncher = true, LaunchMode = LaunchMode.SingleTop)]
    public class MainActivity : global::Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            // Forms must be initialized before App is constructed and loaded.
            global::Xamarin.Forms.Forms.Init(this, savedInstanceState);
            LoadApplication(new App());
            TrataNotificacao(Intent);
        }

        /// <summary>
        /// With SingleTop launch mode, a notification tap while this activity is on top arrives
        /// here instead of creating a new instance.
        /// </summary>
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            TrataNotificacao(intent);
        }

        void TrataNotificacao(Intent intent)
        {
            // An intent with no extras forwards nothing.
            if (intent?.Extras == null)
                return;

            // Any extra that is absent is passed as a null string.
            DependencyService.Get<INotificationManager>().ReceiveNotification(
                intent.GetStringExtra(AndroidNotificationManager.NomeAtendimento),
                intent.GetStringExtra(AndroidNotificationManager.IdAtendimento),
                intent.GetStringExtra(AndroidNotificationManager.IdOrdemServico),
                intent.GetStringExtra(AndroidNotificationManager.IdNumOS));
        }
    }
}

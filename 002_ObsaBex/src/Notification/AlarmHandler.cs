using Android.Content;
using Android.App;
using ObsaBex.Notification;

namespace ObsaBex.Notification
{
    [BroadcastReceiver(Enabled = true, Exported = false, Label = "Local Notifications Broadcast Receiver")]
    public class AlarmHandler : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {

            // Any intent with extras triggers both notifications; missing keys reach them as null
            // strings.
            if (intent?.Extras != null)
            {
                // Uses the shared manager when one exists, otherwise creates a new one so an alarm
                // that arrives after the process restarted can still post notifications.
                var notificationManager = AndroidNotificationManager.Instance ?? new AndroidNotificationManager();

                string nome_atendimento = intent.GetStringExtra("nome_atendimento");
                string id_atendimento = intent.GetStringExtra("id_atendimento");
                notificationManager.ShowAtendimento(nome_atendimento, id_atendimento);

                string id_ordem_servico = intent.GetStringExtra("id_ordem_servico");
                string id_num_os = intent.GetStringExtra("id_num_os");
                // Always runs after the service call notification, even when the intent carried no
                // work order extras.
                notificationManager.ShowOS(id_ordem_servico, id_num_os);

            }
        }
    }
}

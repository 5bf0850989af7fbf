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

            // Each notification is posted only when the intent carries its own id extra.
            if (intent?.Extras != null)
            {
                // Uses the shared manager when one exists, otherwise creates a new one so an alarm
                // that arrives after the process restarted can still post notifications.
                var notificationManager = AndroidNotificationManager.Instance ?? new AndroidNotificationManager();

                string nome_atendimento = intent.GetStringExtra("nome_atendimento");
                string id_atendimento = intent.GetStringExtra("id_atendimento");
                if (id_atendimento != null)
                    notificationManager.ShowAtendimento(nome_atendimento, id_atendimento);

                string id_ordem_servico = intent.GetStringExtra("id_ordem_servico");
                string id_num_os = intent.GetStringExtra("id_num_os");
                // Runs after the service call notification, only when the intent carried work order
                // extras.
                if (id_ordem_servico != null)
                    notificationManager.ShowOS(id_ordem_servico, id_num_os);

            }
        }
    }
}

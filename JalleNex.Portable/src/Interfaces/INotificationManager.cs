/*
 * Declares local notifications: a NotificationReceived event, sends that carry an id_atendimento
 * or an id_ordem_servico, and plain or progress notifications.
 */
using System;

namespace JalleNex.Portable.Interfaces
{
    public interface INotificationManager
    {
        event EventHandler NotificationReceived;

        /// <summary>
        /// _id, tag and msg are settable state on the manager itself, not per-call parameters.
        /// </summary>
        int _id { get; set; }
        string tag { get; set; }
        string msg { get; set; }

        void Initialize();

        /// <summary>
        /// notifyTime defaults to null, and all ids are passed as strings.
        /// </summary>
        void SendNotificationAtendimento(string nome_atendimento, string id_atendimento, DateTime? notifyTime = null);

        void SendNotificationOS(string id_ordem_servico, string id_num_os, DateTime? notifyTime = null);

        void ReceiveNotification(string nome_atendimento, string id_atendimento, string id_ordem_servico, string id_num_os);

        void ShowNotificationProgress(string title, string message, int maxProgress);

        void ShowNotification(string title, string message);

        /// <summary>
        /// This method takes its own total along with currentProgress, separate from the
        /// maxProgress given to ShowNotificationProgress.
        /// </summary>
        void ProgressBarNotification(int total, int currentProgress);
    }
}

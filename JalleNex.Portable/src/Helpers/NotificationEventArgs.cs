/*
 * Carries a notification's title and message, plus the identifiers it refers to, all as strings,
 * as event data.
 */
using System;

namespace JalleNex.Portable.Helpers
{
    public class NotificationEventArgs : EventArgs
    {
        public string Title { get; set; }
        public string Message { get; set; }
        public string IdAtendimento { get; set; }
        public string NomeAtendimento { get; set; }
        public string IdOrdemServico { get; set; }
        public string idNumOS { get; set; }
    }
}

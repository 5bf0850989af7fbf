/*
 * SQLite table row recording the synchronisation of a schedule for one app user. Each timestamp is
 * nullable, so download, upload, travel, check-in and check-out can each be missing independently.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    public class AgendamentoSicronizacao
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_agendamento_sincronizacao { get; set; }
        /// <summary>
        /// Nullable, so a row can exist without any linked scheduling id.
        /// </summary>
        public int? id_agendamento { get; set; }
        [NotNull]
        public int id_usuario_app { get; set; }
        public DateTime? datahora_download { get; set; }
        public DateTime? datahora_upload { get; set; }
        public DateTime? data_hora_deslocamento { get; set; }
        public DateTime? data_hora_check_in { get; set; }
        public DateTime? data_hora_check_out { get; set; }
    }
}

/*
 * SQLite table row that links one scheduling id to one service order id, and has its own
 * auto-increment local key.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class AgendamentoOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_agendamento_os { get; set; }
        [NotNull]
        public int id_agendamento { get; set; }
        [NotNull]
        public int id_ordem_servico { get; set; }
    }
}

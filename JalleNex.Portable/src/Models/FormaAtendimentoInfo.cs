/*
 * Maps a sqlite-net table with an auto-increment local ID and NotNull id_forma_atendimento,
 * descricao and id_empresa columns.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class FormaAtendimentoInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_forma_atendimento { get; set; }

        [NotNull]
        public string descricao { get; set; }

        [NotNull]
        public int id_empresa { get; set; }
    }
}

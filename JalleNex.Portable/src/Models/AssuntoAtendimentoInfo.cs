/*
 * Maps a sqlite-net table with a local auto-increment ID and three NotNull columns; only the
 * string descricao can actually be null.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class AssuntoAtendimentoInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_assunto_atendimento { get; set; }

        [NotNull]
        public string descricao { get; set; }

        [NotNull]
        public int id_empresa { get; set; }
    }
}

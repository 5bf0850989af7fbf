/*
 * SQLite table row for a maintenance object, with id, tag, description, location id and segment
 * id, plus an auto-increment local key.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class ObjetoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_objeto_manutencao { get; set; }
        [NotNull]
        public string tag_objeto_manutencao { get; set; }
        [NotNull]
        public string descricao_objeto_manutencao { get; set; }
        /// <summary>
        /// Refers to a LocalizacaoInfo row through that location's id_localizacao value.
        /// </summary>
        [NotNull]
        public int localizacao_id_localizacao { get; set; }
        [NotNull]
        public int id_segmento { get; set; }
    }
}

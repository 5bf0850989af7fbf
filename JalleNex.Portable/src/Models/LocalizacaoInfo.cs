/*
 * SQLite table row for a location, with id, tag, description and segment id required, plus an
 * auto-increment local key.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class LocalizacaoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_localizacao { get; set; }
        [NotNull]
        public string tag_localizacao { get; set; }
        [NotNull]
        public string descricao_localizacao { get; set; }
        [NotNull]
        public int id_segmento { get; set; }
        /// <summary>
        /// Plain int without NotNull; if never set it holds zero, as does id_cliente.
        /// </summary>
        public int idParent { get; set; }
        public int id_cliente { get; set; }
    }
}

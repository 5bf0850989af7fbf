using SQLite;

namespace JalleNex.Portable.Models
{
    public class PecaInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_pecas { get; set; }
        [NotNull]
        public string tag_pecas { get; set; }
        [NotNull]
        public string descricao_pecas { get; set; }
        /// <summary>
        /// Holds a component id by value; no foreign key is declared in SQLite.
        /// </summary>
        [NotNull]
        public int id_componente { get; set; }
        [NotNull]
        public int id_segmento { get; set; }
    }
}

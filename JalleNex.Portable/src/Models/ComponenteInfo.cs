/*
 * SQLite table row for a component, with its own id, code, description, owning object id and
 * segment id. It also has an auto-increment local key.
 */
using SQLite;

namespace JalleNex.Portable.Models
{
    public class ComponenteInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_componentes { get; set; }
        [NotNull]
        public string codigo_componentes { get; set; }
        [NotNull]
        public string descricao_componentes { get; set; }
        /// <summary>
        /// Links the component to an ObjetoInfo row through that object's id_objeto_manutencao
        /// value.
        /// </summary>
        [NotNull]
        public int objeto_manutencao_id_objeto_manutencao { get; set; }
        [NotNull]
        public int id_segmento { get; set; }
    }
}

/*
 * Defines a sqlite-net table caching service types, with its own auto-increment key beside the
 * required type id and name.
 */
using SQLite;


namespace JalleNex.Portable.Models
{
    public class TipoServicoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        [NotNull]
        public int id_tipo_servico { get; set; }

        [NotNull]
        public string nome_tipo_servico { get; set; }
        
    }
}

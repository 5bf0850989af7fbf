/*
 * Defines a sqlite-net table of units, with its own auto-increment key and a required unit id and
 * description.
 */
using SQLite;


namespace JalleNex.Portable.Models
{
    public class UnidadeInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        [NotNull]
        public int id_unidades { get; set; }

        [NotNull]
        public string descricao_unidades { get; set; }
        
    }
}

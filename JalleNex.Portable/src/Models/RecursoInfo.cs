using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Resource of the local reference tables.
    /// </summary>
    public class RecursoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_recurso { get; set; }

        public string descricao_recurso { get; set; }
    }
}

using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Client of the local reference tables.
    /// </summary>
    public class ClienteInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_cliente { get; set; }

        public string razao_social { get; set; }

        public string nome_fantasia { get; set; }
    }
}

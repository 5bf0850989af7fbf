using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Cause of the local reference tables.
    /// </summary>
    public class CausaInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_causa { get; set; }

        public string descricao_causa { get; set; }
    }
}

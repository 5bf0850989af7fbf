using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Bank account of the local reference tables.
    /// </summary>
    public class ContaInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_conta { get; set; }

        public string nome_conta { get; set; }
    }
}

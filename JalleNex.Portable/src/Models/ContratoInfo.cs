using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Client contract of the local reference tables.
    /// </summary>
    public class ContratoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_contrato_cliente { get; set; }

        public string numero_contrato { get; set; }
    }
}

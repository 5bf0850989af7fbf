using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Defect of the local reference tables.
    /// </summary>
    public class DefeitoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_defeito { get; set; }

        public string descricao_defeito { get; set; }
    }
}

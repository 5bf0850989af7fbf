using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Solution of the local reference tables.
    /// </summary>
    public class SolucaoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_solucao { get; set; }

        public string descricao_solucao { get; set; }
    }
}

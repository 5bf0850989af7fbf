using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Work instruction of the local reference tables.
    /// </summary>
    public class InstrucaoTrabalhoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_instrucao_trabalho { get; set; }

        public string titulo_instrucao_trabalho { get; set; }

        public string descricao_instrucao_trabalho { get; set; }
    }
}

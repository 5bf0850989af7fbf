using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One work instruction of a service order, stored locally.
    /// </summary>
    public class InstrucaoOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public string descricao_instrucao_trabalho { get; set; }

        public string titulo_instrucao_trabalho { get; set; }

        public int id_instrucao { get; set; }

        public int id_instrucao_trabalho_ordem_servico { get; set; }

        public int id_ordem_servico { get; set; }
    }
}

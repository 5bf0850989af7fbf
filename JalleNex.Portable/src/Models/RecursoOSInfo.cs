using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One resource of a service order, stored locally.
    /// </summary>
    public class RecursoOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_recurso { get; set; }

        public string descricao_recurso { get; set; }

        public int id_ordem_servico_has_recurso { get; set; }

        public int id_ordem_servico { get; set; }

        public double qtd_recurso { get; set; }
    }
}

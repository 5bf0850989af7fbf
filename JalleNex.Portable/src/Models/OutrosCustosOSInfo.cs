using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One "other cost" row of a service order, stored locally.
    /// </summary>
    public class OutrosCustosOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_tempo_outros_custos { get; set; }

        public int id_ordem_servico_tempo_outros_custos { get; set; }

        public double custo_tempo_outros_custos { get; set; }

        public string descricao_tempo_outros_custos { get; set; }

        public double quantidade { get; set; }

        public double custo_total_tempo_outros_custos { get; set; }

        /// <summary>The list shows the cost line of a row that has a cost: the unit cost, which the form requires of every
        /// saved row (the download keeps the unit cost but not the total).</summary>
        [Ignore]
        public bool visivelcusto => custo_tempo_outros_custos > 0;

        public double custo_tempo_outros_custos_unitario { get; set; }
    }
}

using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One item (product or service) of a quick quote, stored locally.
    /// </summary>
    public class ItensOrcamentoRapidoInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_itens_orcamento_rapido { get; set; }

        public int id_orcamento { get; set; }

        public string produto_servico { get; set; }

        public string detalhes { get; set; }

        public double quantidade { get; set; }

        public double valor { get; set; }

        public double valor_total { get; set; }
    }
}

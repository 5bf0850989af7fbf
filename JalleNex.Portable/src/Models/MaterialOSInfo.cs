/*
 * Local SQLite row for one material on a service order, with its quantity, optional unit and total
 * values, and the company and segment it belongs to.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One material used on a service order, stored locally.
    /// </summary>
    public class MaterialOSInfo
    {
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_loja { get; set; }

        public int id_ordem_servico_tempo_materiais { get; set; }

        public int id_tempo_materiais { get; set; }

        public int id_material_tempo_materiais { get; set; }

        public double qtd_material_tempo_materiais { get; set; }

        public string descr_materiais { get; set; }

        /// <summary>
        /// valor_material and valor_total are nullable and are not computed from the quantity here;
        /// whatever sets them has to keep the total consistent.
        /// </summary>
        public double? valor_material { get; set; }

        public double? valor_total { get; set; }

        public bool usado { get; set; }

        public string filtro_agrupamento { get; set; }

        public int? id_valor_venda { get; set; }

        public double? qtd_estoque_atual { get; set; }

        public int idEmpresa { get; set; }

        public int idSegmento { get; set; }
    }
}

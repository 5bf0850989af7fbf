/*
 * Maps a sqlite-net table whose auto-increment ID is local. The NotNull columns come first, and
 * the rest may be left unset.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    public class LancamentoContadorInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int idSegmento { get; set; }

        [NotNull]
        public int id_contador { get; set; }

        [NotNull]
        public int id_loc_obj_comp_pec { get; set; }

        [NotNull]
        public string tipo { get; set; }

        [NotNull]
        public DateTime data_apontamento_contador { get; set; }

        [NotNull]
        public DateTime data_hora_leitura_contador { get; set; }

        /// <summary>
        /// Both readings are stored as given; the class neither orders them nor computes their
        /// difference.
        /// </summary>
        [NotNull]
        public double valor_anterior_contador { get; set; }

        [NotNull]
        public double valor_proximo_contador { get; set; }

        [NotNull]
        public string operador_contador { get; set; }

        /// <summary>
        /// data_hora_saida and data_hora_chegada have no NotNull and are not nullable, so an unset
        /// value is stored as DateTime.MinValue.
        /// </summary>
        public DateTime data_hora_saida { get; set; }

        public DateTime data_hora_chegada { get; set; }

        public string origem_contador { get; set; }

        public string destino_contador { get; set; }

        public string obs_contador { get; set; }

        public int id_ordem_servico { get; set; }

        public int? id_tipo_combustivel { get; set; }

        /// <summary>
        /// quant_litro is int? while valor_litro and valor_total are double?, and valor_total is
        /// not derived from them here.
        /// </summary>
        public int? quant_litro { get; set; }

        public double? valor_litro { get; set; }

        public double? valor_total { get; set; }

        public double? quilometragem_atual { get; set; }

        public DateTime? Data_abastecimento { get; set; }
    }
}

/*
 * SQLite table row holding a quick quote together with the client, service order and payment
 * fields shown with it. NotNull marks the columns the table requires. Nullable types let values
 * such as discounts, totals, start and end dates, seller and linked location, object, component
 * and part ids be absent. Flags near the end store whether the total, service value and payment
 * date are shown.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// Fixes the table name to OrcamentoRapidoInfo instead of leaving it to the class name.
    /// </summary>
    [Table("OrcamentoRapidoInfo")]
    public class OrcamentoRapidoInfo
    {
        /// <summary>
        /// The local key is assigned by SQLite on insert and is separate from id_orcamento below.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }
        [NotNull]
        public int id_orcamento { get; set; }
        [NotNull]
        public string num_orcamento { get; set; }
        /// <summary>
        /// Nullable discounts and totals stay NULL when not given, unlike valor_orcamento, which is
        /// a required plain double.
        /// </summary>
        public double? valor_desconto_mat { get; set; }
        public double? valor_desconto { get; set; }
        public double? valor_total { get; set; }
        [NotNull]
        public double valor_orcamento { get; set; }
        [NotNull]
        public string problema_orcamento { get; set; }
        [NotNull]
        public int tipo_orcamento { get; set; }
        [NotNull]
        public int quantidade_parcelas_mat { get; set; }
        [NotNull]
        public double? valor_total_material { get; set; }
        public int? id_vendedor { get; set; }
        [NotNull]
        public int id_cliente { get; set; }
        [NotNull]
        public string situacao { get; set; }
        [NotNull]
        public string nome_solicitante { get; set; }
        [NotNull]
        public DateTime data_cadastro { get; set; }
        public DateTime? data_inicio { get; set; }
        public DateTime? data_fim { get; set; }
        /// <summary>
        /// Plain DateTime properties without nullability; if never set they hold DateTime.MinValue.
        /// </summary>
        public DateTime data_solicitaca_ordem_servico { get; set; }
        public DateTime data_programa_ordem_servico { get; set; }
        public string detalhamento_servico { get; set; }
        public string cabecalho { get; set; }
        public string email_envio { get; set; }
        public string nome_fantasia { get; set; }
        public string email_cliente { get; set; }
        public string cnpj_cpf { get; set; }
        public string telefone_cliente { get; set; }
        public string nomeCompleto { get; set; }
        public int id_ordem_servico { get; set; }
        public int id_num_os { get; set; }
        public string tipo_ordem_servico { get; set; }
        public string situacao_ordem_servico { get; set; }
        [NotNull]
        public int idEmpresa { get; set; }
        [NotNull]
        public int idSegmento { get; set; }
        public int quantidade_parcelas { get; set; }
        public int intervalo_parcelas { get; set; }
        public DateTime data_pagamento { get; set; }
        public string cor { get; set; }
        public int id_equipe { get; set; }
        public int ids_resp_app { get; set; }
        public string filtro_data_atendimento { get; set; }
        /// <summary>
        /// Despite the id name, this is stored as a string.
        /// </summary>
        public string id_situacao { get; set; }
        public int? id_local_ordem_servico { get; set; }
        public int? id_objeto_ordem_servico { get; set; }
        public int? id_componente_ordem_servico { get; set; }
        public int? id_peca_ordem_servico { get; set; }
        /// <summary>
        /// These bool flags default to false when not set.
        /// </summary>
        public bool cliente_nfe { get; set; }
        public bool mostrar_valor_total_orcamento { get; set; }
        public bool monstrar_valor_servico { get; set; }
        public bool mostrar_data_pagamento { get; set; }
    }
}

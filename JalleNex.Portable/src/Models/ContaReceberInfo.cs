/*
 * Carries one record's data as auto-properties with no sqlite-net attributes and no logic. Some
 * ids are plain ints defaulting to 0, while others are nullable ints that stay null when absent.
 */
using System;
using Xamarin.Forms;

namespace JalleNex.Portable.Models
{
    public class ContaReceberInfo
    {
        public string descricao { get; set; }

        public int id_categoria_receita { get; set; }

        public string descricao_categoria_receita { get; set; }

        public int? id_cliente { get; set; }

        public int? id_nota { get; set; }

        public int id_conta { get; set; }

        public string nome_conta { get; set; }

        public string nome_cliente { get; set; }

        public int? id_fornecedor { get; set; }

        public string nome_fornecedor { get; set; }

        public int? id_centro_custo { get; set; }

        public string nome_centro_custo { get; set; }

        public int id_conta_receber { get; set; }

        /// <summary>
        /// Both dates are non-nullable, so an unset value reads DateTime.MinValue; only
        /// data_recebido can be null.
        /// </summary>
        public DateTime data_competencia { get; set; }

        public DateTime data_vencimento { get; set; }

        public double valor { get; set; }

        public int? id_conciliacao { get; set; }

        public bool recebido { get; set; }

        public DateTime? data_recebido { get; set; }

        /// <summary>
        /// desconto, juro_multa and valor_recebido are stored independently; valor_recebido is not
        /// derived from valor here.
        /// </summary>
        public double? desconto { get; set; }

        public double? juro_multa { get; set; }

        public double? valor_recebido { get; set; }

        public string observacao { get; set; }

        /// <summary>
        /// Null until assigned; the getter returns the same array instance, not a copy.
        /// </summary>
        public byte[] file_image { get; set; }

        public int num_parcela { get; set; }

        public string situacao { get; set; }

        public int? id_orcamento { get; set; }
    }
}

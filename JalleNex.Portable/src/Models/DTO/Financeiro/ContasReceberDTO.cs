/*
 * Carries one ContasReceber record as plain properties with no logic, mirroring ContasPagarDTO
 * with receipt fields and added description fields.
 */
using System;

namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class ContasReceberDTO
    {
        /// <summary>
        /// ID and IdContaReceber are two separate int properties; nothing here copies one into the
        /// other.
        /// </summary>
        public int ID { get; set; }
        public int IdContaReceber { get; set; }
        public string Descricao { get; set; }
        public string NumTitulo { get; set; }
        public int IdCategoriaReceita { get; set; }
        /// <summary>
        /// DescricaoCategoriaReceita is a separate string from IdCategoriaReceita and is not
        /// derived from it here.
        /// </summary>
        public string DescricaoCategoriaReceita { get; set; }
        public DateTime DataCompetencia { get; set; }
        public DateTime DataVencimento { get; set; }
        public double Valor { get; set; }
        /// <summary>
        /// Recebido, DataRecebido and ValorRecebido are set independently; none is computed from
        /// another.
        /// </summary>
        public bool Recebido { get; set; }
        public DateTime? DataRecebido { get; set; }
        public double? Desconto { get; set; }
        public double? JuroMulta { get; set; }
        public double? ValorRecebido { get; set; }
        public int? IdFornecedor { get; set; }
        public int? IdCentroCusto { get; set; }
        public string Observacao { get; set; }
        public int? IdContrato { get; set; }
        public int? IdOrcamento { get; set; }
        public int NumParcela { get; set; }
        public string Situacao { get; set; }
        public int? IdOrdemServico { get; set; }
        public int? IdCliente { get; set; }
        public int? IdVendasPdv { get; set; }
        public int? IdFormaPagamento { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public string Fitid { get; set; }
        public int? IdConciliacao { get; set; }
        public int? IdNota { get; set; }
        public string Tipo { get; set; }
        public double? OutrosAcrescimos { get; set; }
        public int? IdCaixa { get; set; }
        public int? IdContaConciliacao { get; set; }
        /// <summary>
        /// Alterar is a plain bool defaulting to false; no code in this class reads it.
        /// </summary>
        public bool Alterar { get; set; }
    }
}

/*
 * Carries one ContasPagar record as plain properties with no logic. Ids, dates, Valor, Pago and
 * NumParcela are non-nullable and default to 0, false or DateTime.MinValue when unset.
 */
using System;

namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class ContasPagarDTO
    {
        public int IdContaPagar { get; set; }
        public string Descricao { get; set; }
        public string NumTitulo { get; set; }
        public int IdCategoriaDespesa { get; set; }
        public DateTime DataCompetencia { get; set; }
        public DateTime DataVencimento { get; set; }
        public double Valor { get; set; }
        /// <summary>
        /// Pago is kept apart from DataPagamento and ValorPago, and nothing here keeps them in step
        /// with each other.
        /// </summary>
        public bool Pago { get; set; }
        public DateTime? DataPagamento { get; set; }
        public double? Desconto { get; set; }
        public double? JuroMulta { get; set; }
        /// <summary>
        /// Nullable amounts stay null rather than 0 when absent, so sums over them need a null
        /// check.
        /// </summary>
        public double? ValorPago { get; set; }
        public int? IdFornecedor { get; set; }
        public string Observacao { get; set; }
        public int NumParcela { get; set; }
        public string Situacao { get; set; }
        public int? IdCompras { get; set; }
        public int? IdFormaPagamento { get; set; }
        public string Fitid { get; set; }
        public int? IdDevolucaoPdv { get; set; }
        public int? IdConciliacao { get; set; }
        public int? IdOrcamento { get; set; }
        public int? IdFuncionario { get; set; }
        public double? OutrosAcrescimos { get; set; }
        public int? IdOrdemServico { get; set; }
        public string Tipo { get; set; }
        public int? IdCaixa { get; set; }
        public int? IdContaConciliacao { get; set; }
    }
}

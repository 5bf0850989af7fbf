/*
 * Carries one FormaPagamento record as plain properties. Counts and IdConta are non-nullable ints,
 * rates are double?, and IdFormaPagamentoNf is a string.
 */
namespace JalleNex.Portable.Models.DTO.Financeiro
{
    public class FormaPagamentoDTO
    {
        public int IdFormaPagamento { get; set; }
        public string DescricaoFormaPagamento { get; set; }
        public int IdConta { get; set; }
        public int DisponivelEm { get; set; }
        public int ConfirmacaoAutomatica { get; set; }
        /// <summary>
        /// NumMaximoParcelas defaults to 0 when unset, while IntervaloParcelas and PrimeiraParcela
        /// stay null.
        /// </summary>
        public int NumMaximoParcelas { get; set; }
        public int? IntervaloParcelas { get; set; }
        public int? PrimeiraParcela { get; set; }
        public bool DisponivelPdv { get; set; }
        public double? TaxaBanco { get; set; }
        public double? TaxaOperadora { get; set; }
        public double? MultaPorAtraso { get; set; }
        public double? CorrecaoPorAtraso { get; set; }
        public bool Padrao { get; set; }
        public string IdFormaPagamentoNf { get; set; }
        /// <summary>
        /// Ativo defaults to false when unset.
        /// </summary>
        public bool Ativo { get; set; }
    }
}

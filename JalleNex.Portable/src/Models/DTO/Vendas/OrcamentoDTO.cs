/*
 * Holds one quote as a Request-derived property bag with no logic. It mixes header and body texts,
 * money amounts, per-cost-group risk margins and totals, and many boolean flags whose names start
 * with Mostrar. Nullable amounts and margins separate "not given" from zero, while ValorOrcamento
 * and the flags are plain value types that default to 0 and false.
 */
using System;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.Models.DTO.Vendas
{
    public class OrcamentoDTO : Request
    {
        #region Propriedades

        public int IdOrcamento { get; set; }
        public string NumOrcamento { get; set; }
        /// <summary>
        /// Both discounts are nullable, so a quote without a discount keeps null rather than 0.
        /// </summary>
        public double? ValorDescontoMat { get; set; }
        public double? ValorDesconto { get; set; }
        /// <summary>
        /// ValorOrcamento is a non-nullable double, so an unset value is 0 and cannot be told apart
        /// from a zero quote.
        /// </summary>
        public double ValorOrcamento { get; set; }
        public string ProblemaOrcamento { get; set; }
        public string Cabecalho { get; set; }
        public string ConsideracoesOrcamento { get; set; }
        public DateTime DataCadastro { get; set; }
        public DateTime? DataInicio { get; set; }
        public DateTime? DataFim { get; set; }
        public int IdCliente { get; set; }
        public string DetalhamentoServico { get; set; }
        public string LocalExecucao { get; set; }
        public string Materiais { get; set; }
        public string Recursos { get; set; }
        public string Imposto { get; set; }
        public string Frete { get; set; }
        public string Garantia { get; set; }
        public string ValidadeProposta { get; set; }
        public string Horario { get; set; }
        public string ControleServicos { get; set; }
        public string NomeSolicitante { get; set; }
        /// <summary>
        /// Each Mostrar* flag, and MonstrarValorServico and MostraValorFrete, is a plain bool that
        /// defaults to false when not set.
        /// </summary>
        public bool MostrarValorTotalOrcamento { get; set; }
        public bool MonstrarValorServico { get; set; }
        public bool MostrarValorVendaMaterial { get; set; }
        public bool MostrarValorVendaMaoObra { get; set; }
        public bool MostrarValorVendaOutrosCustos { get; set; }
        /// <summary>
        /// The four risk margins are nullable whole numbers, one per cost group, so fractional
        /// margins cannot be held.
        /// </summary>
        public int? MargemRiscoServico { get; set; }
        public int? MargemRiscoMaterial { get; set; }
        public int? MargemRiscoMaoObra { get; set; }
        public int? MargemRiscoOutrosCustos { get; set; }
        public string EmailEnvio { get; set; }
        public string ObsMat { get; set; }
        public string Obs { get; set; }
        public string Situacao { get; set; }
        /// <summary>
        /// TipoOrcamento is a bare int code; no values are defined here.
        /// </summary>
        public int TipoOrcamento { get; set; }
        public bool MostrarTabelaMaterial { get; set; }
        public bool MostrarTabelaMaoObra { get; set; }
        public bool MostrarTabelaServicos { get; set; }
        public bool MostrarTabelaOutrosCustos { get; set; }
        /// <summary>
        /// The per-group totals, freight and service value are nullable doubles, so any of them may
        /// be absent independently.
        /// </summary>
        public double? ValorTotalServico { get; set; }
        public double? ValorTotalMaterial { get; set; }
        public double? ValorTotalMaoObra { get; set; }
        public double? ValorTotalOutrosCustos { get; set; }
        public double? ValorFrete { get; set; }
        public bool MostraValorFrete { get; set; }
        public double? ValorServico { get; set; }
        public bool MostrarLocalExecucao { get; set; }
        public bool MostrarMaterial { get; set; }
        public bool MostrarRecurso { get; set; }
        public bool MostrarValorTotalMaterial { get; set; }
        public bool MostrarValorTotalOutrosCustos { get; set; }
        public bool MostrarImposto { get; set; }
        public bool MostrarFrete { get; set; }
        public bool MostrarValidade { get; set; }
        public bool MostrarGarantia { get; set; }
        public bool MostrarHorario { get; set; }
        public bool MostrarControles { get; set; }
        public bool MostrarConsideracoes { get; set; }
        public string TelefoneCliente { get; set; }
        public int? IdVendedor { get; set; }
        public bool PagamentoSeparado { get; set; }
        public string OutrosCustos { get; set; }
        public bool MostrarDataPagamento { get; set; }
        public string ObservacaoPagamento { get; set; }
        public bool MostrarObservacaoPagamento { get; set; }
        public int? IdAtendimento { get; set; }

        #endregion
    }
}

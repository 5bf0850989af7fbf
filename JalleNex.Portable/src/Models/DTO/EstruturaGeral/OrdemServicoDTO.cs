/*
 * Carries one service order and derives display strings from it: money in pt-BR currency, dates as
 * day/month/year hour:minute, and a status label. The label is worked out from the status code,
 * the rejection, scheduled and closing dates, and today's local date. The nullable fields drive
 * most of the branches, and a missing value shows as a dashed placeholder.
 */
using System;
using System.Globalization;

namespace JalleNex.Portable.Models.DTO.EstruturaGeral
{
    public class OrdemServicoDTO
    {
        #region Propriedades

        public int IdOrdemServico { get; set; }
        public int IdNumOs { get; set; }
        public int IdEmpresa { get; set; }
        public int? IdLocalOrdemServico { get; set; }
        public int? IdObjetoOrdemServico { get; set; }
        public int? IdComponenteOrdemServico { get; set; }
        public int? IdPecaOrdemServico { get; set; }
        public string NecessidadeOrdemServico { get; set; }
        public DateTime? DataProgramaOrdemServico { get; set; }
        public int? IdTipoServicoOrdemServico { get; set; }
        public int IdSolicitanteOrdemServico { get; set; }
        public string ObsOrdemServico { get; set; }
        public int? IdDefeitoOrdemServico { get; set; }
        public string Defeito { get; set; }
        public int? IdCausaOrdemServico { get; set; }
        public string Causa { get; set; }
        public int? IdSolucaoOrdemServico { get; set; }
        public string Solucao { get; set; }
        public string TextoDefeitoOrdemServico { get; set; }
        public string TextoCausaOrdemServico { get; set; }
        public string TextoSolucaoOrdemServico { get; set; }
        public string SituacaoOrdemServico { get; set; }
        /// <summary>
        /// The request date is non-nullable, so DataHoraSolicitacao always formats a value, which
        /// is DateTime.MinValue if unset.
        /// </summary>
        public DateTime DataSolicitacaOrdemServico { get; set; }
        public string RecomendacoesOrdemServico { get; set; }
        public int? IdCriticidadeProducaoIdCriticidadeProducao { get; set; }
        public string CriticidadeProducao { get; set; }
        public int? IdCriticidadeSegurancaIdCriticidadeSeguranca { get; set; }
        public string CriticidadeSeguranca { get; set; }
        public string MotivoRejeicaoOrdemServico { get; set; }
        public DateTime? DataFechamentoOs { get; set; }
        public int? IdUsuarioRejeitou { get; set; }
        public DateTime? DataRejeicaoOs { get; set; }
        public int? IdProgramador { get; set; }
        public int IdSegmentoOrdemServico { get; set; }
        public string UsuarioSolicitanteOrdemServico { get; set; }
        public string TipoOrdemServico { get; set; }
        public int? NumSemana { get; set; }
        public int? IdArt { get; set; }
        public string NumArt { get; set; }
        public int? IdContratoCliente { get; set; }
        public string NumContrato { get; set; }
        public int? IdPlanoPreventivo { get; set; }
        public int? IdOrcamento { get; set; }
        public string NumOrcamento { get; set; }
        public double? ValorOrdemServico { get; set; }
        public double? ValorMaterialOs { get; set; }
        public string TipoItem { get; set; }
        public double? ValorFrete { get; set; }
        public int? IdAtendimento { get; set; }
        public int? IdCliente { get; set; }
        public string Codigo { get; set; }
        public DateTime? DataPrevisaoFinal { get; set; }

        #endregion

        #region Métodos

        /// <summary>
        /// When the value is null, the lifted comparison null &gt; 0 is false, so null and values
        /// of zero or less both give "--------". For 1234.5 the result is "R$ 1.234,50".
        /// </summary>
        public string ValorOS => ValorOrdemServico > 0 && ValorOrdemServico != null
            ? ((double)ValorOrdemServico).ToString("C", new CultureInfo("pt-BR"))
            : "--------";

        /// <summary>
        /// Follows the same rule as ValorOS, applied to the material value.
        /// </summary>
        public string ValorMaterialOS => ValorMaterialOs > 0 && ValorMaterialOs != null
            ? ((double)ValorMaterialOs).ToString("C", new CultureInfo("pt-BR"))
            : "--------";

        /// <summary>
        /// In a custom format, "/" and ":" are replaced by the current culture's date and time
        /// separators, so the output is not fixed to slashes.
        /// </summary>
        public string DataHoraSolicitacao => DataSolicitacaOrdemServico.ToString("dd/MM/yyyy HH:mm");

        /// <summary>
        /// A null scheduled date gives the same dashed placeholder that the money fields use.
        /// </summary>
        public string DataHoraProgramacao => DataProgramaOrdemServico
            .HasValue
            ? ((DateTime) DataProgramaOrdemServico).ToString("dd/MM/yyyy HH:mm")
            : "--------";

        public string DataHoraFechamento => DataFechamentoOs
            .HasValue
            ? ((DateTime) DataFechamentoOs).ToString("dd/MM/yyyy HH:mm")
            : "--------";

        public string DataHoraPrevisaoFinal => DataPrevisaoFinal
            .HasValue
            ? ((DateTime) DataPrevisaoFinal).ToString("dd/MM/yyyy HH:mm")
            : "--------";

        /// <summary>
        /// The checks run in order and the first match wins, so moving a branch changes the result.
        /// Rejection and status codes come first, then "Concluída", then a comparison of today with
        /// the scheduled day.
        /// </summary>
        public string SituacaoOS
        {
            get
            {
                // Drops the time of day from both values and returns "-1", "1" or "0" as strings,
                // depending on whether the first day is earlier than, later than or equal to the
                // second.
                string compararDatasSemHora(DateTime data1, DateTime data2)
                {
                    DateTime siteData1 = new DateTime(data1.Year, data1.Month, data1.Day);
                    DateTime siteData2 = new DateTime(data2.Year, data2.Month, data2.Day);

                    if (siteData1 < siteData2)
                        return "-1";
                    if (siteData1 > siteData2)
                        return "1";

                    return "0";
                }

                if (DataRejeicaoOs == null && SituacaoOrdemServico == "S")
                    return "Em Aberto";

                // Because && binds tighter than ||, status "J" returns "Cancelada" even when there
                // is no rejection date, while "K" also needs one.
                if (DataRejeicaoOs != null && SituacaoOrdemServico == "K" || SituacaoOrdemServico == "J")
                    return "Cancelada";

                if (DataRejeicaoOs != null && SituacaoOrdemServico == "R")
                    return "Rejeitada";

                // "Concluída" needs a closing date, no rejection date and one of the six listed
                // codes. A closed order with any other code falls through to the checks below.
                if (DataRejeicaoOs == null && DataFechamentoOs != null)
                {
                    if (SituacaoOrdemServico == "L" ||
                        SituacaoOrdemServico == "M" ||
                        SituacaoOrdemServico == "F" ||
                        SituacaoOrdemServico == "C" ||
                        SituacaoOrdemServico == "Q" ||
                        SituacaoOrdemServico == "U")
                    {
                        return "Concluída";
                    }
                }

                // With no schedule, closing or rejection date the order counts as open, and this
                // check runs before any comparison of dates.
                if (DataRejeicaoOs == null && DataProgramaOrdemServico == null && DataFechamentoOs == null)
                    return "Em Aberto";

                // Compares today with the scheduled day. "-1" means today is earlier, so the order
                // is not yet due; this stays null when no date is scheduled.
                var diasDiferenca = DataProgramaOrdemServico.HasValue
                    ? compararDatasSemHora(DateTime.Now.ToLocalTime(),
                        new DateTime(DataProgramaOrdemServico.Value.Year,
                            DataProgramaOrdemServico.Value.Month,
                            DataProgramaOrdemServico.Value.Day))
                    : null;

                if (DataRejeicaoOs == null && (DataProgramaOrdemServico != null && diasDiferenca == "-1") &&
                    DataFechamentoOs == null)
                {
                    return "Em Execução";
                }

                // Unlike the previous branch, this one and the next do not check the rejection
                // date. Scheduled on the 10th and checked on the 12th gives "1" and therefore
                // "Vencida".
                if (DataProgramaOrdemServico != null && diasDiferenca == "1" && DataFechamentoOs == null)
                    return "Vencida";

                if (DataProgramaOrdemServico != null && diasDiferenca == "0" && DataFechamentoOs == null)
                    return "Para Hoje";

                // This fallback covers cases such as a rejection date with a code other than K, J
                // or R and no scheduled date.
                return "Em Execução";
            }
        }

        #endregion
    }
}

/*
 * Maps a service order's status code and its rejection, closing and programmed dates to a display
 * colour and a status label, maps a priority id to a colour and label, and lists a set of status
 * codes. CorSituacaoOS runs its checks in a fixed order and returns at the first match, so a
 * record that fits several cases gets the earliest one. Date checks compare calendar days only.
 * FormImagemOSViewModel wraps a single ImagemView and raises a change notification when it is set.
 */
using System;
using System.Collections.Generic;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Models;

namespace JalleNex.Portable.ViewModels.OrdemServico
{
	public class Funcoes
	{
		public static CorSituacao CorSituacaoOS(OSInfo record)
        {
            //Dias data Programação OS
            DateTime dataEspecifica = DateTime.Now;

            // Returns 0 when both dates are the same day, 1 when data1 is a later day, and 2 when
            // data1 is an earlier day; time of day is ignored.
            int CompararDatasSemHora(DateTime data1, DateTime data2)
            {
                // Cria um novo DateTime com a mesma data, mas com o tempo zerado
                DateTime data1SemHora = new DateTime(data1.Year, data1.Month, data1.Day);
                DateTime data2SemHora = new DateTime(data2.Year, data2.Month, data2.Day);

                // Compara as datas sem considerar as horas
                if (data1SemHora.Ticks == data2SemHora.Ticks)
                {
                    return 0; // Retorna 0 se as datas são iguais
                }
                else if (data1SemHora > data2SemHora)
                {
                    return 1; // Retorna 1 se data1 é mais recente
                }
                else // data1SemHora < data2SemHora
                {
                    return 2; // Retorna 2 se data1 é mais antiga
                }
            }

            // Fallback when no case below matches, for example a closed order whose status code is
            // not in the concluded list.
            var corsituacaoOs = new CorSituacao
            {
                Cor = "#6C757D",
                Situacao = "O.S Em Aberto"
            };

            if (record.data_rejeicao_os == null && record.data_programa_ordem_servico == null && record.situacao_ordem_servico == "S")
            {
                return new CorSituacao
                {
                    Cor = "#ff6503",
                    Situacao = "Solicitação em Aberto"
                };
            }

            // Because && binds tighter than ||, "J" always returns Cancelada, while "K" does so
            // only when a rejection date is set.
            if (record.data_rejeicao_os != null && record.situacao_ordem_servico == "K" || record.situacao_ordem_servico == "J")
            {
                return new CorSituacao
                {
                    Cor = "#9c27b0",
                    Situacao = "Cancelada"
                };
            }

            if (record.data_rejeicao_os != null && record.situacao_ordem_servico == "R")
            {
                return new CorSituacao
                {
                    Cor = "#212529",
                    Situacao = "Rejeitada"
                };
            }

            // Concluded needs a closing date, no rejection date and one of these six codes; a
            // closed order with any other code falls through.
            if (record.data_rejeicao_os == null && record.data_fechamento_os != null && (record.situacao_ordem_servico == "L" || record.situacao_ordem_servico == "M" || record.situacao_ordem_servico == "F" || record.situacao_ordem_servico == "C" || record.situacao_ordem_servico == "Q" || record.situacao_ordem_servico == "U"))
            {
                return new CorSituacao
                {
                    Cor = "#198754",
                    Situacao = "Concluída"
                };
            }

            // Today is compared with the programmed day: 1 means that day has passed, 0 means it
            // is today, and 2 means it is in the future; no programmed date also yields 2.
            // Example: today the 10th and programmed the 8th at 15:00 gives 1.
            var comparacao = record.data_programa_ordem_servico != null ? CompararDatasSemHora(dataEspecifica, new DateTime(record.data_programa_ordem_servico.Value.Year, record.data_programa_ordem_servico.Value.Month, record.data_programa_ordem_servico.Value.Day)) : 2;

            // Status "M" with nothing closed or rejected and no past or current programmed day
            // must be caught here, before the broader check below would label it open.
            if (record.data_rejeicao_os == null && record.data_fechamento_os == null && record.situacao_ordem_servico == "M" && comparacao == 2)
            {
                return new CorSituacao
                {
                    Cor = "#0d6efd",
                    Situacao = "Em Execução"
                };
            }
        
            if (record.data_rejeicao_os == null && record.data_fechamento_os == null  && comparacao == 2)
            {
                return new CorSituacao
                {
                    Cor = "#ff6503",
                    Situacao = "O.S Em Aberto"
                };
            }

            // Reached with comparacao 1 only when the earlier checks did not match; an open order
            // whose programmed day has passed is labelled overdue.
            if (record.data_programa_ordem_servico != null && comparacao == 1)
            {
                if (record.data_fechamento_os == null)
                {
                    return new CorSituacao
                    {
                        Cor = "#dc3545",
                        Situacao = "Vencida"
                    };
                }
            }

            if (record.data_programa_ordem_servico != null && comparacao == 0)
            {
                if (record.data_fechamento_os == null)
                {
                    return new CorSituacao
                    {
                        Cor = "#FFC107",
                        Situacao = "Para Hoje"
                    };
                }
            }

            return corsituacaoOs;
        }

        /// <summary>
        /// Only ids 1, 2 and 3 are mapped; null or any other value gets empty colour and label.
        /// </summary>
        public static CorPrioridade CorPrioridadeOS(int? id_prioridade)
        {
            var corPrioridadeOs = new CorPrioridade
            {
                Cor = "",
                Prioridade = ""
            };

            if (id_prioridade == 1)
            {
                return new CorPrioridade
                {
                    Cor = "#F63311",
                    Prioridade = "Alta"
                };
            }

            if (id_prioridade == 2)
            {
                return new CorPrioridade
                {
                    Cor = "#ffc107",
                    Prioridade = "Média"
                };
            }

            if (id_prioridade == 3)
            {
                return new CorPrioridade
                {
                    Cor = "#198754",
                    Prioridade = "Baixa"
                };
            }

            return corPrioridadeOs;
        }

        /// <summary>
        /// A new list is built on each call, so a caller can change it without affecting others. It
        /// omits "L" and "M", which CorSituacaoOS counts as concluded when a closing date exists.
        /// </summary>
        public static List<string> SituacaoOSFechas()
        {
            List<string> situacoes = new List<string> { "F", "C", "U", "Q", "K", "J", "R" };

            return situacoes;

        }
    }

    public class FormImagemOSViewModel : BaseViewModel
    {
        /// <summary>
        /// Public setter; assigning it directly skips the change notification that Imagem raises.
        /// </summary>
        public ImagemView imagem { get; set; }
        public ImagemView Imagem
        {
            get => imagem;
            set
            {
                // Notification is raised only when the value differs by !=, so setting the same
                // instance again is silent.
                if (imagem != value)
                {
                    imagem = value;
                    OnPropertyChanged();
                }
            }
        }

        public FormImagemOSViewModel(ImagemView model) : base()
        {
            Imagem = model;

            // Raised explicitly because the setter stays silent when model equals the initial null
            // value; for any other model, Imagem is notified twice.
            OnPropertyChanged(nameof(Imagem));
        }
    }
}

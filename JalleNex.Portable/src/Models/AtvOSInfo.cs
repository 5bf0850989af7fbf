/*
 * Row of the local SQLite table of service-order activities. ID is the local auto-increment key,
 * distinct from id_atividades_ordem_servico; id_ordem_servico ties the activity to its order.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One activity of a service order, stored locally.
    /// </summary>
    public class AtvOSInfo
    {
        /// <summary>
        /// SQLite assigns this key on insert; it is not the activity's own id.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int id_atividades_ordem_servico { get; set; }

        public int id_ordem_servico { get; set; }

        public int id_unidade { get; set; }

        public int executado_atvidade_os { get; set; }

        public string tarefa_verificar_atividades { get; set; }

        /// <summary>
        /// Nullable planned time. verifica_tempo_previsto_atividades formats it through
        /// Util.TempoDisponibilidade and, being [Ignore], is computed on each read and never mapped
        /// to a column.
        /// </summary>
        public int? tempo_previsto_atividades { get; set; }

        /// <summary>The planned time as "HH:mm", for the list.</summary>
        [Ignore]
        public string verifica_tempo_previsto_atividades => JalleNex.Portable.Controls.Util.TempoDisponibilidade(tempo_previsto_atividades);

        public string instrucao_trabalho_atividades { get; set; }

        public string exige_parada_atividades { get; set; }

        public string obs_atividades { get; set; }

        public int especialidade_id_especialista { get; set; }

        public string nome_especialista { get; set; }

        public int frequencia { get; set; }

        public string s_executado_atvidade_os { get; set; }
    }
}

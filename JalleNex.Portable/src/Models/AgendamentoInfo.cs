/*
 * Describes one row of a sqlite-net table. ID is an auto-incremented local primary key, NotNull
 * marks required columns, and nullable types map to columns that may hold no value.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    public class AgendamentoInfo
    {
        /// <summary>
        /// SQLite assigns ID on insert, separately from id_agendamento; nothing here makes
        /// id_agendamento unique, so two rows may carry the same value.
        /// </summary>
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_agendamento { get; set; }

        /// <summary>
        /// On int and DateTime, NotNull only adds the column constraint. On strings such as this
        /// one, a null value makes sqlite-net reject the insert.
        /// </summary>
        [NotNull]
        public string nome_atendimento { get; set; }

        [NotNull]
        public DateTime datahora_atendimento { get; set; }

        [NotNull]
        public int idSegmento { get; set; }

        [NotNull]
        public int id_usuario { get; set; }

        public string idsOS { get; set; }

        [NotNull]
        public int totalOS { get; set; }

        [NotNull]
        public string codigo_agendamento { get; set; }

        [NotNull]
        public string endereco_atendimento { get; set; }

        [NotNull]
        public string prioridade { get; set; }

        [NotNull]
        public string status { get; set; }

        [NotNull]
        public string tipo_check_in { get; set; }

        public string idsAgendamento { get; set; }

        public int? id_equipe { get; set; }

        public string imagem { get; set; }

        public DateTime? datahora_download { get; set; }

        public DateTime? datahora_upload { get; set; }

        public string filtro_data_atendimento { get; set; }

        public DateTime? data_inicio { get; set; }

        public DateTime? data_fim { get; set; }

        public string situacao { get; set; }

        public string tipo_estrutura { get; set; }

        public int? id_estrutura { get; set; }

        public string observacao { get; set; }

        /// <summary>
        /// This column has neither NotNull nor a nullable type, so an unset value is stored as 0.
        /// </summary>
        public int id_agendamento_sicronizacao { get; set; }
    }
}

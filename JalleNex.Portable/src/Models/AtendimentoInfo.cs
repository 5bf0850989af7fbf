/*
 * Maps a sqlite-net table whose local ID is auto-incremented. Required fields are NotNull columns,
 * and optional ones are typed as nullable ints, nullable DateTimes or strings.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    public class AtendimentoInfo
    {
        [AutoIncrement, PrimaryKey]
        public int ID { get; set; }

        [NotNull]
        public int id_atendimento { get; set; }

        [NotNull]
        public int id_cliente { get; set; }

        [NotNull]
        public DateTime data_atendimento { get; set; }

        [NotNull]
        public int id_empresa { get; set; }

        [NotNull]
        public int id_segmento { get; set; }

        [NotNull]
        public int id_forma_atendimento { get; set; }

        [NotNull]
        public int id_usuario { get; set; }

        [NotNull]
        public string descricao { get; set; }

        [NotNull]
        public int id_assunto { get; set; }

        [NotNull]
        public int id_situacao { get; set; }

        [NotNull]
        public string solicitante { get; set; }

        /// <summary>
        /// The nullable ints from here on store NULL when unset. By contrast, id_equipe and
        /// ids_resp_app below are plain ints and store 0.
        /// </summary>
        public int? id_num_os { get; set; }

        public int? id_ordem_servico { get; set; }

        public int? id_orcamento { get; set; }

        public string nomeCliente { get; set; }

        public string nomeUsuario { get; set; }

        public string formaAtendimento { get; set; }

        public string assunto { get; set; }

        public string tipo_ordem_servico { get; set; }

        public string situacao_ordem_servico { get; set; }

        public string num_orcamento { get; set; }

        public string situacao { get; set; }

        public string cor { get; set; }

        public string filtro_data_atendimento { get; set; }

        /// <summary>
        /// data_inicio and data_fim are strings here, and this class does no date conversion on
        /// them.
        /// </summary>
        public string data_inicio { get; set; }

        public string data_fim { get; set; }

        public DateTime? data_solicitaca_ordem_servico { get; set; }

        public DateTime? data_programa_ordem_servico { get; set; }

        /// <summary>
        /// This is a plain int without NotNull, so an unset team id is saved as 0 rather than NULL.
        /// </summary>
        public int id_equipe { get; set; }

        public int ids_resp_app { get; set; }

        public int? id_local_ordem_servico { get; set; }

        public int? id_objeto_ordem_servico { get; set; }

        public int? id_componente_ordem_servico { get; set; }

        public int? id_peca_ordem_servico { get; set; }

        /// <summary>
        /// cliente_nfe is a plain bool without NotNull, so an unset value is stored as false.
        /// </summary>
        public bool cliente_nfe { get; set; }
    }
}

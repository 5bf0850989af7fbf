/*
 * Carrier object for a complete service order: its header fields plus child lists for scheduling,
 * activities, resources, materials, specialities, instructions, labour, other costs, pending
 * items, downtimes and counters.
 */
using SQLite;
using System;
using System.Collections.Generic;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// A whole service order with its child lists, as downloaded from and sent to the web service. Not a table: BaixarOS spreads it over the local tables and EnviarOS gathers it back.
    /// </summary>
    public class TabelaOSInfo
    {
        /// <summary>
        /// The child properties carry [Ignore], since sqlite-net cannot store list or object
        /// properties as columns; any mapping of this type keeps to the header fields.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        /// <summary>
        /// Child row classes such as AtvOSInfo and ParadaOSInfo carry an id_ordem_servico field of
        /// the same name.
        /// </summary>
        public int id_ordem_servico { get; set; }

        public int id_agendamento { get; set; }

        public string descricao { get; set; }

        public int? id_num_os { get; set; }

        public int id_empresa { get; set; }

        public int id_segmento { get; set; }

        public int? id_cliente { get; set; }

        public int? id_local_ordem_servico { get; set; }

        public int? id_objeto_ordem_servico { get; set; }

        public int? id_componente_ordem_servico { get; set; }

        public int? id_peca_ordem_servico { get; set; }

        /// <summary>
        /// Same date rule as OSInfo: the request date is non-nullable and the other dates are
        /// nullable.
        /// </summary>
        public DateTime data_solicitaca_ordem_servico { get; set; }

        public DateTime? data_programa_ordem_servico { get; set; }

        public DateTime? data_fechamento_os { get; set; }

        public DateTime? data_rejeicao_os { get; set; }

        public string necessidade_ordem_servico { get; set; }

        public string situacao_ordem_servico { get; set; }

        public string tipo_ordem_servico { get; set; }

        public int id_solicitante_ordem_servico { get; set; }

        public string nome_solicitante { get; set; }

        public int? id_tipo_servico_ordem_servico { get; set; }

        public string nome_tipo_servico { get; set; }

        public string obs_ordem_servico { get; set; }

        public string recomendacoes_ordem_servico { get; set; }

        public int? id_causa_ordem_servico { get; set; }

        public int? id_solucao_ordem_servico { get; set; }

        public int? id_defeito_ordem_servico { get; set; }

        public string texto_causa_ordem_servico { get; set; }

        public string texto_solucao_ordem_servico { get; set; }

        public string texto_defeito_ordem_servico { get; set; }

        public int? id_art { get; set; }

        public int? id_contrato_cliente { get; set; }

        public double? valor_ordem_servico { get; set; }

        public double? valor_material_os { get; set; }

        public int? id_conta { get; set; }

        public int? id_forma_pagamento { get; set; }

        public int? id_categoria_receita { get; set; }

        public string tipo_estrutura { get; set; }

        /// <summary>
        /// sicronizar has no field of the same name in OSInfo.
        /// </summary>
        public bool sicronizar { get; set; }

        public int qtdeAtividade { get; set; }

        public int? id_prioridade { get; set; }

        public string funcionario { get; set; }

        /// <summary>
        /// agendamento is a single object, not a list, beside the plain id_agendamento.
        /// </summary>
        [Ignore]
        public AgendamentoInfo agendamento { get; set; }

        /// <summary>
        /// Each child list is null until it is set; a list missing from the received data stays
        /// null rather than empty.
        /// </summary>
        [Ignore]
        public List<AtvOSInfo> atividades { get; set; }

        [Ignore]
        public List<RecursoOSInfo> recursos { get; set; }

        [Ignore]
        public List<MaterialOSInfo> material { get; set; }

        [Ignore]
        public List<EspecialidadeOSInfo> especialidades { get; set; }

        [Ignore]
        public List<InstrucaoOSInfo> instrucao { get; set; }

        [Ignore]
        public List<MaoObraOSInfo> mao_obra { get; set; }

        [Ignore]
        public List<OutrosCustosOSInfo> outros_custos { get; set; }

        [Ignore]
        public List<PendenciaOSInfo> pendencia { get; set; }

        [Ignore]
        public List<ParadaOSInfo> parada { get; set; }

        /// <summary>
        /// contadores holds LancamentoContadorInfo items rather than ContadorInfo, so counter
        /// readings use a different type here than in the local counter table.
        /// </summary>
        [Ignore]
        public List<LancamentoContadorInfo> contadores { get; set; }
    }
}

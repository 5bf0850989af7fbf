/*
 * Local SQLite row holding a service order's header for offline lists and editing. Child rows such
 * as activities, materials and downtimes live in their own tables and carry an id_ordem_servico
 * field of the same name.
 */
using SQLite;
using System;

namespace JalleNex.Portable.Models
{
    /// <summary>
    /// One service order (O.S.) kept in the local SQLite table for offline work. ID is the local auto-increment key; the other fields come from the web service, plus the list extras the views bind (situacao/cor, prioridade/cor_prioridade, agendada, alterado).
    /// </summary>
    public class OSInfo
    {
        /// <summary>
        /// The local key; id_ordem_servico is the order's own id, and id_num_os is a separate
        /// nullable number.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int ID { get; set; }

        public int? id_cliente { get; set; }

        public int? id_local_ordem_servico { get; set; }

        public int? id_objeto_ordem_servico { get; set; }

        public int? id_componente_ordem_servico { get; set; }

        public int? id_peca_ordem_servico { get; set; }

        public string descricao { get; set; }

        public int id_ordem_servico { get; set; }

        public int? id_num_os { get; set; }

        /// <summary>
        /// The request date is a non-nullable DateTime that reads as DateTime.MinValue when unset.
        /// The scheduling, closing and rejection dates are nullable, so they can be absent.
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

        public string obs_ordem_servico { get; set; }

        public string recomendacoes_ordem_servico { get; set; }

        /// <summary>
        /// Cause, solution and defect each have a nullable id and a separate text field, stored
        /// independently of each other.
        /// </summary>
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

        public double? valor_frete { get; set; }

        /// <summary>
        /// Holds the company segment; the values 4 to 6 are the ones named in Segmentos.
        /// </summary>
        public int id_segmento { get; set; }

        public int qtdeAtividade { get; set; }

        public string cod_pedido { get; set; }

        public int? id_pedido { get; set; }

        public string codigo { get; set; }

        public int? id_prioridade { get; set; }

        /// <summary>
        /// id_orcamento is a plain int, so an unset quote id reads 0, not null.
        /// </summary>
        public int id_orcamento { get; set; }

        public int? id_estrutura { get; set; }

        public DateTime? data_previsao_final { get; set; }

        public string funcionario { get; set; }

        public string nome_tipo_servico { get; set; }

        /// <summary>
        /// cor, situacao, cor_prioridade and prioridade are display text for the list. They are
        /// stored as columns alongside the codes situacao_ordem_servico and id_prioridade.
        /// </summary>
        public string cor { get; set; }

        public string situacao { get; set; }

        public string cor_prioridade { get; set; }

        public string prioridade { get; set; }

        public string tipo_estrutura { get; set; }

        /// <summary>
        /// agendada, alterado, selecionar and qr are non-nullable bools stored as columns, so each
        /// reads false unless set.
        /// </summary>
        public bool agendada { get; set; }

        public int? id_conta { get; set; }

        public int? id_forma_pagamento { get; set; }

        public int? id_categoria_receita { get; set; }

        public bool alterado { get; set; }

        public string motivo_rejeicao_ordem_servico { get; set; }

        public int? id_usuario_rejeitou { get; set; }

        public int? id_grupo_atividade { get; set; }

        public int? id_equipe { get; set; }

        public int? ids_resp_app { get; set; }

        public string filtro_data_atendimento { get; set; }

        public int? id_mao_obra { get; set; }

        public bool selecionar { get; set; }

        public bool qr { get; set; }

        public DateTime? data_inicio { get; set; }

        public DateTime? data_fim { get; set; }

        public int id_empresa { get; set; }
    }
}

/*
 * Declares the awaitable contract for orcamento work. It lists OrcamentoRapidoInfo using start,
 * limit and nullable date bounds, and acts on one id_orcamento through GerarOSOrcamento and
 * AprovaOrc, both of which return strings. It also lists ComboValorVenda per id_loja.
 */
using JalleNex.Portable.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
    public interface IVendaService
    {
        Task<List<OrcamentoRapidoInfo>> ListaOrcamentos(int start, int limit, int idEmpresa, bool orcamentoCompartilhado, int id_cliente, int idUsuario, bool superUsuario, string num_orcamento, string filtro_data_atendimento, DateTime? datainicio, DateTime? datafim);
        /// <summary>
        /// data_programa_ordem_servico is required here, and ids_resp_app is an array, so several
        /// ids go in one call.
        /// </summary>
        Task<string> GerarOSOrcamento(int idEmpresa, int idSegmento, int idUsuario, int id_orcamento, DateTime data_solicitaca_ordem_servico, DateTime data_programa_ordem_servico, int? id_estrutura, string tipo_estrutura, int? id_equipe, int[] ids_resp_app, string observacao, DateTime? data_previsao_final, int? id_prioridade, int? id_tipo_servico_ordem_servico, int? id_grupo_atividade);
        Task<string> AprovaOrc(int idEmpresa, int id_orcamento);
        Task<List<ComboValorVenda>> ListaValorVenda(int idEmpresa, int id_loja);
    }
}

/*
 * Declares the awaitable contract for ordem_servico operations and the lookup lists that feed
 * them. Every member returns a Task, so callers await the result instead of blocking. Lookup
 * members return lists of Combo* or *Info models and take idEmpresa (or id_empresa) among their
 * arguments. Every Exclu* member reports its outcome only as a bool. Every Salva* member, together
 * with RejeitarOS, CancelarOS, ReabrirOS, UsarMaterial and AlterarStatusAtividade, returns a
 * string whose content is set by the implementing class.
 */
using JalleNex.Portable.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace JalleNex.Portable.Interfaces.WebService
{
    /// <summary>
    /// Any class implementing this interface must provide every member below, so adding or changing
    /// a signature here requires matching changes in each implementation.
    /// </summary>
    public interface IOrdemServicoService
    {

        /// <summary>
        /// Takes idEmpresa, idSegmento and idsHasEmpSeg. ListaCausa, ListaDefeito, ListaSolucao,
        /// ListaTipoServico, ListaComboFalha, ListaComboRecuso, ListaComboEspecialidade and
        /// ListaComboInstrucaoTrabalho take the same three values, so one set fills all of these
        /// lookups.
        /// </summary>
        Task<List<ComboArt>> ListaArt(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<List<AtvOSInfo>> ListaAtividadeOS(int idEmpresa, int id_ordem_servico);
        Task<List<ComboCategoriaReceita>> Listacategoria_receita(int idEmpresa);
        /// <summary>
        /// Unlike the neighbouring lookups, this takes idsHasEmpSeg without idSegmento.
        /// </summary>
        Task<List<ComboCheckListAtividade>> ListaGrupoAtividade(int idEmpresa, int idsHasEmpSeg);
        Task<List<ComboCausa>> ListaCausa(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        /// <summary>
        /// Passes idUsuario and the super_usuario flag through with the company and segment, as
        /// ListaComboLojaUnidade does.
        /// </summary>
        Task<List<ComboBox>> ListaCliente(int idEmpresa, int idSegmento, int idUsuario, bool super_usuario);
        Task<List<FuncionarioInfo>> ListaColaboradorOS(int idEmpresa, int idSegmento, int id_ordem_servico, int idsHasEmpSeg);
        /// <summary>
        /// Each lookup at this level is keyed by the id chosen one level up. ListaObjetoManutencao
        /// takes id_localizacao, this takes id_objeto, and ListaPeca takes id_componente. This
        /// mirrors the id_localizacao, id_objeto, id_componente and id_peca arguments of
        /// Salva_NovaOS and Salva_solicitacao.
        /// </summary>
        Task<List<ComboBox>> ListaComponente(int id_objeto, int idEmpresa);
        Task<List<ContadorInfo>> ListaComboContador(int idEmpresa, int id_loc_obj_comp, string tipo);
        /// <summary>
        /// v and text are both strings, so the compiler cannot catch them being passed in swapped
        /// order.
        /// </summary>
        Task<string> RejeitarOS(int idEmpresa, string v, string text, int idUsuario, int idSegmento);
        Task<List<ComboBox>> ListaPeca(int id_componente, int idEmpresa);
        Task<List<ComboLojaUnidade>> ListaComboLojaUnidade(int idEmpresa, int idSegmento, int idUsuario, bool super_usuario);
        /// <summary>
        /// id_cliente is int?, so callers may pass null here, while idEmpresa and idsHasEmpSeg must
        /// always be given.
        /// </summary>
        Task<List<ComboBox>> ListaLocalizacoes(int idEmpresa, int? id_cliente, int idsHasEmpSeg);
        Task<List<ComboBox>> ListaObjetoManutencao(int idEmpresa, int idSegmento, int id_localizacao);
        Task<string> CancelarOS(int idEmpresa, int id_ordem_servico, string text, int idUsuario);
        Task<string> SalvaInstrucaoTrabalhoOS(int idEmpresa, int id_ins_trab, int id_ordem_servico);
        Task<List<ParadaOSInfo>> ListaParadaOS(int idEmpresa, int id_ordem_servico);
        Task<List<ComboDefeito>> ListaDefeito(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<bool> ExcluirRecursoOS(int idEmpresa, int id_ordem_servico_has_recurso);
        Task<List<EspecialidadeOSInfo>> ListaEspecialidadeOS(int idEmpresa, int id_ordem_servico);
        Task<List<ComboSolucao>> ListaSolucao(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<bool> ExcluirTempoParadaObjOS(int idEmpresa, int id_tempo_parada_obj_manut);
        Task<bool> ExcluriInstrucaoTrabalhoOS(int idEmpresa, int id_instrucao_trabalho_ordem_servico);
        Task<bool> ExcluirTempoOutrosCustosOS(int idEmpresa, int id_tempo_outros_custos);
        Task<List<ComboEspecialidade>> ListaComboEspecialidade(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<bool> ExcluriEspecialidadeOS(int idEmpresa, int id_especialista_ordem_servico);
        Task<bool> ExcluriPendenciaOS(int idEmpresa, int id_pendencia_ordem_servico);

        Task<List<ComboRecurso>> ListaComboRecuso(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<List<ComboTipoServico>> ListaTipoServico(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<List<ComboTipoFalha>> ListaComboFalha(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        /// <summary>
        /// Unlike the other Exclu* members, this also needs the segment, a nullable id_orcamento
        /// and id_funcionario_tempo_mao_de_obra besides the row id.
        /// </summary>
        Task<bool> ExcluriTempoMaoObraOS(int idEmpresa, int IdSegmento, int id_tempo_mao_de_obra, int? id_orcamento, int id_funcionario_tempo_mao_de_obra);

        /// <summary>
        /// valor_total and valor_mat are both supplied by the caller, and nothing in the signature
        /// ties them to qtd_material_tempo_materiais. id_lote_validade and id_grade_variacao may be
        /// null.
        /// </summary>
        Task<string> Salva_MaterialOS(int idEmpresa, int id_ordem_servico, int id_material, double qtd_material_tempo_materiais, int? id_lote_validade, int id_loja_emp, bool isEnabled, double valor_total, double valor_mat, int? id_grade_variacao, int id_usuario);

        Task<bool> ExcluriTempoMaterialOS(int idEmpresa, int id_usuario, int id_tempo_materiais);
        /// <summary>
        /// The usado flag travels with both id_tempo_materiais and id_material, and id_loja names
        /// the store involved.
        /// </summary>
        Task<string> UsarMaterial(int idEmpresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario);
        Task<List<RecursoOSInfo>> ListaRecursoOS(int idEmpresa, int id_ordem_servico);
        /// <summary>
        /// custo, quantidade and custo_total_tempo_outros_custos are passed separately, so the
        /// caller supplies the total rather than the signature deriving it.
        /// </summary>
        Task<string> Salva_OutrosCustoOS(int idEmpresa, int id_ordem_servico, string text, double custo, double quantidade, double custo_total_tempo_outros_custos);
        Task<string> Salva_EspecialidadeOS(int idEmpresa, int id_esp, DateTime tempo_previsto, int id_ordem_servico);
        Task<List<PendenciaOSInfo>> ListaPendenciaOS(int idEmpresa, int id_ordem_servico);
        Task<string> Salva_PendenciaOS(int idEmpresa, int id_ordem_servico, string text, DateTime dataPrevisao, bool consertado, int id_usuario);
        Task<string> Altera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario);
        /// <summary>
        /// data_final_tempo_parada_obj_manut and id_tipo_falha may be null, while the start date is
        /// required. tempo_total is passed as a string, not a number.
        /// </summary>
        Task<string> Salva_ParadaOS(int idEmpresa, int idSegmento, int id_ordem_servico, DateTime data_inicio_tempo_parada_obj_manut, DateTime? data_final_tempo_parada_obj_manut, string tempo_total, bool isToggled, int? id_tipo_falha, string observacao);
        /// <summary>
        /// id_loja may be null, and filtro_agrupamento is a string. ListaComboFiltroAgrupamento
        /// returns the same ComboMaterial type from fewer arguments.
        /// </summary>
        Task<List<ComboMaterial>> ListaComboMateriais(int id_ordem_servico, int? id_loja, int idEmpresa, int idSegmento, int idsHasEmpSeg, int id_usuario, bool superUsuario, string filtro_agrupamento);
        Task<List<ComboMaterial>> ListaComboFiltroAgrupamento(int idEmpresa, int idSegmento, int idsHasEmpSeg, int id_usuario, bool superUsuario);
        Task<List<OutrosCustosOSInfo>> ListaOutrosCustoOS(int idEmpresa, int id_ordem_servico);
        Task<List<InstrucaoOSInfo>> ListaInstrucaoTrabalhoOS(int idEmpresa, int id_ordem_servico);
        /// <summary>
        /// arquivo is a string array, so several entries go in one call. Every location-level id
        /// and id_cliente may be null.
        /// </summary>
        Task<string> Salva_solicitacao(int? id_localizacao, DateTime date, int? id_objeto, int? id_componente, string nome_solicitante, string necessidade_ordem_servico, int idUsuario, int idEmpresa, int idSegmento, int? id_peca, string tipo, string[] arquivo, int? id_cliente, int? id_prioridade);
        Task<List<MaterialOSInfo>> ListaMaterialOS(int idEmpresa, int id_ordem_servico);
        Task<string> AlterarStatusAtividade(int idEmpresa, int id_ordem_servico, int status, int id_atividades_ordem_servico, int id_usuario, bool salva_pendencia_os, string obs_atividades);
        Task<List<MaoObraOSInfo>> ListaMaoObraOS(int idEmpresa, int id_ordem_servico);
        Task<List<ComboInstrucaoTrabalho>> ListaComboInstrucaoTrabalho(int idEmpresa, int idSegmento, int idsHasEmpSeg);
        Task<string> SalvaRecursoOS(int idEmpresa, int id_ordem_servico, int id_rec, int qt);
        Task<List<ComboMaoObra>> ListaComboColaborador(int idEmpresa, int idSegmento, bool pmoc, int idsHasEmpSeg);
        /// <summary>
        /// Takes twenty parameters, including start and limit, a List&lt;int&gt; of ids and several
        /// adjacent int? and DateTime? values. A positional call can therefore swap same-typed
        /// arguments without a compile error.
        /// </summary>
        Task<List<OSInfo>> ListaOSMobile(int start, int limit, int idUsuario, int idEmpresa, int idSegmento, List<int> id_ordem_servico, string tipo_estrutura, int? id_estrutura, DateTime? data_inicio, DateTime? data_fim, int? id_mao_obra, bool superUsuario, int idsHasEmpSeg, int? id_tipo_servico, string filtro_data_atendimento, int? id_num_os, bool agendada, string situacao_ordem_servico, string codigo, int? id_prioridade);
        /// <summary>
        /// Returns a single ComboMaterial rather than a list. idGradeVariacao and id_valor_venda
        /// may be null.
        /// </summary>
        Task<ComboMaterial> RetornaValorMaterial(int id_empresa, int id_material, int id_loja, int? idGradeVariacao, int? id_valor_venda);
        /// <summary>
        /// The nullable Id sits second to last and the required id_ordem_servico comes last.
        /// Fuel-related values are all nullable, while both reading dates and both counter values
        /// are required.
        /// </summary>
        Task<string> Salva_LancamentoContatoresOS(int idEmpresa, int id_contador, string tipo, DateTime data_apontamento_contador, DateTime data_hora_leitura_contador, DateTime? data_hora_saida, DateTime? data_hora_chegada, double valor_proximo_contador, double valor_leitura, string nomeUsuario, string origem_contador, string destino_contador, string obs_contador, DateTime? data_abastecimento, int? id_tipo_combustivel, int? quant_litro, double? valor_litro, double? valor_total, int? Id, int id_ordem_servico);
        Task<OSInfo> BuscaDadosOS(int id_ordem_servico, int idEmpresa);
        /// <summary>
        /// data_solicitaca_ordem_servico is a required DateTime while data_programa_ordem_servico
        /// may be null. Most lookup ids and money values accept null.
        /// </summary>
        Task<string> SalvaLancamentoOSGenerico(int idEmpresa, int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, int? id_tip_serv, string nome_solicitante, string obs_ordem_servico, int? id_defeito, string texto_defeito_ordem_servico, int? id_causa, string texto_causa_ordem_servico, int? id_solucao, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componente_ordem_servico, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int idUsuario, int? id_art, int? id_contrato_cliente, string necessidade_ordem_servico, int? id_peca_ordem_servico, double? valor_ordem_servico, double? valor_material_os, double? valor_frete, string codigo, DateTime? data_previsao_final, int? id_orcamento, int? id_prioridade);
        /// <summary>
        /// id_tempo_mao_obra is nullable, and valor_comissao is passed as a string while the cost
        /// values are double?.
        /// </summary>
        Task<string> Salva_MaoObraOS(int? id_tempo_mao_obra, int id_ordem_servico_tempo_maodeobra, int id_mao_obra, DateTime? dataInicio, DateTime? dataFim, double? custo, double? custoHoraTotal, string valor_comissao, int idEmpresa, string atividade_detalhada, DateTime? intervalo_almoco, bool colaborador_outras_os);
        /// <summary>
        /// Accepts id_tip_serv as int?, whereas Salva_ProgramarOS below requires it as a plain int.
        /// </summary>
        Task<string> Salva_NovaOS(int? id_localizacao, DateTime data_solicitaca_ordem_servico, int? id_objeto, int? id_componente, string necessidade_ordem_servico, string nome_solicitante, DateTime? data_programa_ordem_servico, int? id_tip_serv, string obs_ordem_servico, int? id_defeito, string texto_defeito_ordem_servico, int? id_causa, string texto_causa_ordem_servico, int? id_solucao, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int idUsuario, int idEmpresa, int idSegmento, int? id_peca, string tipo, string[] arquivo, int? id_atendimento, int? id_cliente, string codigo, int? id_art, DateTime? data_previsao_final, int? id_prioridade, int? id_grupo_atividade);
        Task<string> Salva_ProgramarOS(int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, string nome_solicitante, string recomendacoes_ordem_servico, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componente_ordem_servico, int? id_peca_ordem_servico, int id_tip_serv, string obs_ordem_servico, int idUsuario, int idEmpresa, int? id_prioridade);
        Task<string> Salva_TodasMaoObraOS(int id_ordem_servico, DateTime tempo, int idEmpresa);
        /// <summary>
        /// Carries id_contador, id_lancamento_dados_contadores and valor_proximo_contador together
        /// with the usual scheduling and user values.
        /// </summary>
        Task<string> PreparaNovaOS(int idEmpresa, int idSegmento, int id_contador, int id_lancamento_dados_contadores, string tipo, DateTime now, double valor_proximo_contador, DateTime? data_programa_ordem_servico, string v, string nomeUsuario, int idUsuario, int? id_prioridade);
        Task<string> ReabrirOS(int idEmpresa, int id_ordem_servico, int idUsuario);
        /// <summary>
        /// Despite taking a string parameter, this returns an OSInfo rather than a string.
        /// </summary>
        Task<OSInfo> geraUrl(string parametro, int idEmpresa);
        /// <summary>
        /// Unlike ListaOSMobile, both date bounds are required DateTime values here, and the
        /// segment link is named idsEmpHasSeg.
        /// </summary>
        Task<List<OSInfo>> BuscaOSAssinarFechar(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, int? id_estrutura, DateTime data_inicio, DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, int? id_prioridade);
    }
}

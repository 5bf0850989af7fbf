namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://workorders.example/", ConfigurationName="OrdemServicoWS.OrdemServicoSoap")]
    public interface OrdemServicoSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaOSMobile", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaOSMobile(ListaOSMobileRequest request, System.AsyncCallback callback, object asyncState);
        
        ListaOSMobileResponse EndListaOSMobile(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_solicitacao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_solicitacao(Salva_solicitacaoRequest request, System.AsyncCallback callback, object asyncState);

        Salva_solicitacaoResponse EndSalva_solicitacao(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_NovaOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_NovaOS(Salva_NovaOSRequest request, System.AsyncCallback callback, object asyncState);

        Salva_NovaOSResponse EndSalva_NovaOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/SalvaLancamentoOSGenerico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaLancamentoOSGenerico(SalvaLancamentoOSGenericoRequest request, System.AsyncCallback callback, object asyncState);

        SalvaLancamentoOSGenericoResponse EndSalvaLancamentoOSGenerico(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_EspecialidadeOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_EspecialidadeOS(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        string EndSalva_EspecialidadeOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_LancamentoContatoresOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_LancamentoContatoresOS(Salva_LancamentoContatoresOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Salva_LancamentoContatoresOSResponse EndSalva_LancamentoContatoresOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/PreparaNovaOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginPreparaNovaOS(PreparaNovaOSRequest request, System.AsyncCallback callback, object asyncState);
        
        PreparaNovaOSResponse EndPreparaNovaOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/Salva_MaterialOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_MaterialOS(Salva_MaterialOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Salva_MaterialOSResponse EndSalva_MaterialOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/Salva_MaoObraOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_MaoObraOS(Salva_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Salva_MaoObraOSResponse EndSalva_MaoObraOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_TodasMaoObraOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_TodasMaoObraOS(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        string EndSalva_TodasMaoObraOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Altera_MaoObraOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAltera_MaoObraOS(Altera_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Altera_MaoObraOSResponse EndAltera_MaoObraOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/Salva_OutrosCustoOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_OutrosCustoOS(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos, System.AsyncCallback callback, object asyncState);
        
        string EndSalva_OutrosCustoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Salva_PendenciaOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_PendenciaOS(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndSalva_PendenciaOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Altera_PendenciaOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAltera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndAltera_PendenciaOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/SalvaRecursoOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaRecursoOS(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso, System.AsyncCallback callback, object asyncState);
        
        string EndSalvaRecursoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/SalvaInstrucaoTrabalhoOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        string EndSalvaInstrucaoTrabalhoOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/Salva_ParadaOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_ParadaOS(Salva_ParadaOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Salva_ParadaOSResponse EndSalva_ParadaOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/Listacategoria_receita", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListacategoria_receita(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoCategoriaReceita[] EndListacategoria_receita(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaGrupoAtividade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaGrupoAtividade(int id_empresa, int id_emp_has_seg, System.AsyncCallback callback, object asyncState);
        
        InfoGrupoAtividade[] EndListaGrupoAtividade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaCliente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaCliente(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, System.AsyncCallback callback, object asyncState);
        
        InfoCliente[] EndListaCliente(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaLocalizacoes", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaLocalizacoes(ListaLocalizacoesRequest request, System.AsyncCallback callback, object asyncState);
        
        ListaLocalizacoesResponse EndListaLocalizacoes(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaTipoServico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaTipoServico(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoTipoServico[] EndListaTipoServico(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaDefeito", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaDefeito(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoDefeito[] EndListaDefeito(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaCausa", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaCausa(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoCausa[] EndListaCausa(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaSolucao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaSolucao(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoSolucoes[] EndListaSolucao(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComponente", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComponente(int id_objeto, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoComponente[] EndListaComponente(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaObjetoManutencao", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaObjetoManutencao(int id_empresa, int id_segmento, int id_localizacao, System.AsyncCallback callback, object asyncState);
        
        InfoObjetoManutencao[] EndListaObjetoManutencao(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaPeca", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaPeca(int id_componente, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoPecas[] EndListaPeca(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/geraUrl", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BegingeraUrl(string code, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        ParametroURL EndgeraUrl(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/CancelarOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginCancelarOS(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndCancelarOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ReabrirOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginReabrirOS(int id_empresa, int id_ordem_servico, int idUsuario, System.AsyncCallback callback, object asyncState);
        
        string EndReabrirOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/AlterarStatusAtividade", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlterarStatusAtividade(AlterarStatusAtividadeRequest request, System.AsyncCallback callback, object asyncState);
        
        AlterarStatusAtividadeResponse EndAlterarStatusAtividade(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action="https://workorders.example/RejeitarOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRejeitarOS(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento, System.AsyncCallback callback, object asyncState);
        
        string EndRejeitarOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaEspecialidadeOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaEspecialidadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoEspecialidadeOS[] EndListaEspecialidadeOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaMaterialOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaMaterialOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoMaterialOS[] EndListaMaterialOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ListaInstrucaoTrabalhoOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaInstrucaoTrabalhoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoInstrucaoTrabalhoOS[] EndListaInstrucaoTrabalhoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaMaoObraOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaMaoObraOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoMaoObraOS[] EndListaMaoObraOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ListaOutrosCustoOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaOutrosCustoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoOutrosCustoOS[] EndListaOutrosCustoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ListaRecursoOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaRecursoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoRecursoOS[] EndListaRecursoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ListaParadaOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaParadaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoParadaOS[] EndListaParadaOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaCentroCusto", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaCentroCusto(int id_empresa, int id_empresas_has_segmento, System.AsyncCallback callback, object asyncState);
        
        InfoCentroCusto[] EndListaCentroCusto(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaPendenciaOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaPendenciaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoPendenciaOS[] EndListaPendenciaOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaAtividadeOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaAtividadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        InfoAtividades[] EndListaAtividadeOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/TipoItemOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginTipoItemOS(int id_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        string EndTipoItemOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboContador", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboContador(int id_empresa, int _id, string tipo, System.AsyncCallback callback, object asyncState);
        
        InfoContadoresOS[] EndListaComboContador(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboEspecialidade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboEspecialidade(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoEspecialidadeOS[] EndListaComboEspecialidade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboLojaUnidade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboLojaUnidade(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, System.AsyncCallback callback, object asyncState);
        
        InfoLojas[] EndListaComboLojaUnidade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboInstrucaoTrabalho", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboInstrucaoTrabalho(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoInstrucaoTrabalhoOS[] EndListaComboInstrucaoTrabalho(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboColaborador", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboColaborador(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoColaborador[] EndListaComboColaborador(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaColaboradorOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaColaboradorOS(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);

        InfoColaborador[] EndListaColaboradorOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaArt", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaArt(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoART[] EndListaArt(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboFiltroAgrupamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboFiltroAgrupamento(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, System.AsyncCallback callback, object asyncState);
        
        InfoMaterialOS[] EndListaComboFiltroAgrupamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboMateriais", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboMateriais(ListaComboMateriaisRequest request, System.AsyncCallback callback, object asyncState);
        
        ListaComboMateriaisResponse EndListaComboMateriais(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboRecuso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboRecuso(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoRecursoOS[] EndListaComboRecuso(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboLote", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboLote(int id_materiais, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoLote[] EndListaComboLote(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboUnidade", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboUnidade(int _id, string tipo, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState);
        
        InfoUnidade[] EndListaComboUnidade(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboTipoCombustivel", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboTipoCombustivel(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        TipoCombustivel[] EndListaComboTipoCombustivel(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaComboFalha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaComboFalha(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoTipoFalha[] EndListaComboFalha(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluriEspecialidadeOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluriEspecialidadeOS(int id_empresa, int id_especialista_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluriEspecialidadeOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/VerificaQtdLoja", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginVerificaQtdLoja(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        bool EndVerificaQtdLoja(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluriInstrucaoTrabalhoOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluriInstrucaoTrabalhoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluriTempoMaterialOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluriTempoMaterialOS(int id_empresa, int id_usuario, int id_tempo_materiais, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluriTempoMaterialOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluriPendenciaOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluriPendenciaOS(int id_empresa, int id_pendencia_ordem_servico, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluriPendenciaOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ExcluriTempoMaoObraOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluriTempoMaoObraOS(ExcluriTempoMaoObraOSRequest request, System.AsyncCallback callback, object asyncState);
        
        ExcluriTempoMaoObraOSResponse EndExcluriTempoMaoObraOS(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluirTempoOutrosCustosOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluirTempoOutrosCustosOS(int id_empresa, int id_tempo_outros_custos, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluirTempoOutrosCustosOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluirRecursoOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluirRecursoOS(int id_empresa, int id_ordem_servico_has_recurso, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluirRecursoOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/ExcluirContadoresOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluirContadoresOS(int id_empresa, int id_lancamento_dados_contadores, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluirContadoresOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ExcluirTempoParadaObjOS", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluirTempoParadaObjOS(int id_empresa, int id_tempo_parada_obj_manut, System.AsyncCallback callback, object asyncState);
        
        bool EndExcluirTempoParadaObjOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/RetornaValorMaterial", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginRetornaValorMaterial(RetornaValorMaterialRequest request, System.AsyncCallback callback, object asyncState);
        
        RetornaValorMaterialResponse EndRetornaValorMaterial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/BuscaDadosOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginBuscaDadosOS(int id_ordem_servico, int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoOrdemServico EndBuscaDadosOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/Salva_ProgramarOS", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalva_ProgramarOS(Salva_ProgramarOSRequest request, System.AsyncCallback callback, object asyncState);
        
        Salva_ProgramarOSResponse EndSalva_ProgramarOS(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://workorders.example/ListaFuncionarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaFuncionarios(int idEmpresa, int idSegmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoFuncionarios[] EndListaFuncionarios(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/UsarMaterial", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUsarMaterial(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndUsarMaterial(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern = true, Action = "https://workorders.example/BuscaOSAssinarFechar", ReplyAction = "*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginBuscaOSAssinarFechar(BuscaOSAssinarFecharRequest request, System.AsyncCallback callback, object asyncState);
        
        BuscaOSAssinarFecharResponse EndBuscaOSAssinarFechar(System.IAsyncResult result);
    }
}

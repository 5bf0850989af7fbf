namespace JalleNex.Portable.OrdemServicoWS {
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaOSMobileDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaOSMobileDelegate;
        
        private System.Threading.SendOrPostCallback onListaOSMobileCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_solicitacaoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_solicitacaoDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_solicitacaoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_NovaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_NovaOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_NovaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalvaLancamentoOSGenericoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalvaLancamentoOSGenericoDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaLancamentoOSGenericoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_EspecialidadeOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_EspecialidadeOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_EspecialidadeOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_LancamentoContatoresOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_LancamentoContatoresOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_LancamentoContatoresOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginPreparaNovaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndPreparaNovaOSDelegate;
        
        private System.Threading.SendOrPostCallback onPreparaNovaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_MaterialOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_MaterialOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_MaterialOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_MaoObraOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_MaoObraOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_MaoObraOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_TodasMaoObraOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_TodasMaoObraOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_TodasMaoObraOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginAltera_MaoObraOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndAltera_MaoObraOSDelegate;
        
        private System.Threading.SendOrPostCallback onAltera_MaoObraOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_OutrosCustoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_OutrosCustoOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_OutrosCustoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_PendenciaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_PendenciaOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_PendenciaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginAltera_PendenciaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndAltera_PendenciaOSDelegate;
        
        private System.Threading.SendOrPostCallback onAltera_PendenciaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalvaRecursoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalvaRecursoOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaRecursoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalvaInstrucaoTrabalhoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalvaInstrucaoTrabalhoOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaInstrucaoTrabalhoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_ParadaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_ParadaOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_ParadaOSCompletedDelegate;

        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListacategoria_receitaDelegate;

        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListacategoria_receitaDelegate;

        private System.Threading.SendOrPostCallback onListacategoria_receitaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaGrupoAtividadeDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaGrupoAtividadeDelegate;
        
        private System.Threading.SendOrPostCallback onListaGrupoAtividadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaClienteDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaClienteDelegate;
        
        private System.Threading.SendOrPostCallback onListaClienteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaLocalizacoesDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaLocalizacoesDelegate;
        
        private System.Threading.SendOrPostCallback onListaLocalizacoesCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaTipoServicoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaTipoServicoDelegate;
        
        private System.Threading.SendOrPostCallback onListaTipoServicoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaDefeitoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaDefeitoDelegate;
        
        private System.Threading.SendOrPostCallback onListaDefeitoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaCausaDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaCausaDelegate;
        
        private System.Threading.SendOrPostCallback onListaCausaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaSolucaoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaSolucaoDelegate;
        
        private System.Threading.SendOrPostCallback onListaSolucaoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComponenteDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComponenteDelegate;
        
        private System.Threading.SendOrPostCallback onListaComponenteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaObjetoManutencaoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaObjetoManutencaoDelegate;
        
        private System.Threading.SendOrPostCallback onListaObjetoManutencaoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaPecaDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaPecaDelegate;
        
        private System.Threading.SendOrPostCallback onListaPecaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBegingeraUrlDelegate;

        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndgeraUrlDelegate;

        private System.Threading.SendOrPostCallback ongeraUrlCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginCancelarOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndCancelarOSDelegate;
        
        private System.Threading.SendOrPostCallback onCancelarOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginReabrirOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndReabrirOSDelegate;
        
        private System.Threading.SendOrPostCallback onReabrirOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginAlterarStatusAtividadeDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndAlterarStatusAtividadeDelegate;
        
        private System.Threading.SendOrPostCallback onAlterarStatusAtividadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginRejeitarOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndRejeitarOSDelegate;
        
        private System.Threading.SendOrPostCallback onRejeitarOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaEspecialidadeOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaEspecialidadeOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaEspecialidadeOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaMaterialOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaMaterialOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaMaterialOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaInstrucaoTrabalhoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaInstrucaoTrabalhoOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaInstrucaoTrabalhoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaMaoObraOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaMaoObraOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaMaoObraOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaOutrosCustoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaOutrosCustoOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaOutrosCustoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaRecursoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaRecursoOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaRecursoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaParadaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaParadaOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaParadaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaCentroCustoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaCentroCustoDelegate;
        
        private System.Threading.SendOrPostCallback onListaCentroCustoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaPendenciaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaPendenciaOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaPendenciaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaAtividadeOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaAtividadeOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaAtividadeOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginTipoItemOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndTipoItemOSDelegate;
        
        private System.Threading.SendOrPostCallback onTipoItemOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboContadorDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboContadorDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboContadorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboEspecialidadeDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboEspecialidadeDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboEspecialidadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboLojaUnidadeDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboLojaUnidadeDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboLojaUnidadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboInstrucaoTrabalhoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboInstrucaoTrabalhoDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboInstrucaoTrabalhoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboColaboradorDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboColaboradorDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboColaboradorCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaColaboradorOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaColaboradorOSDelegate;
        
        private System.Threading.SendOrPostCallback onListaColaboradorOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaArtDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaArtDelegate;
        
        private System.Threading.SendOrPostCallback onListaArtCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboFiltroAgrupamentoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboFiltroAgrupamentoDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboFiltroAgrupamentoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboMateriaisDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboMateriaisDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboMateriaisCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboRecusoDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboRecusoDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboRecusoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboLoteDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboLoteDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboLoteCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboUnidadeDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboUnidadeDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboUnidadeCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboTipoCombustivelDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboTipoCombustivelDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboTipoCombustivelCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaComboFalhaDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaComboFalhaDelegate;
        
        private System.Threading.SendOrPostCallback onListaComboFalhaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluriEspecialidadeOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluriEspecialidadeOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluriEspecialidadeOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginVerificaQtdLojaDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndVerificaQtdLojaDelegate;
        
        private System.Threading.SendOrPostCallback onVerificaQtdLojaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluriInstrucaoTrabalhoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluriInstrucaoTrabalhoOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluriInstrucaoTrabalhoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluriTempoMaterialOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluriTempoMaterialOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluriTempoMaterialOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluriPendenciaOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluriPendenciaOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluriPendenciaOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluriTempoMaoObraOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluriTempoMaoObraOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluriTempoMaoObraOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluirTempoOutrosCustosOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluirTempoOutrosCustosOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluirTempoOutrosCustosOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluirRecursoOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluirRecursoOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluirRecursoOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluirContadoresOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluirContadoresOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluirContadoresOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginExcluirTempoParadaObjOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndExcluirTempoParadaObjOSDelegate;
        
        private System.Threading.SendOrPostCallback onExcluirTempoParadaObjOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginRetornaValorMaterialDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndRetornaValorMaterialDelegate;
        
        private System.Threading.SendOrPostCallback onRetornaValorMaterialCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginBuscaDadosOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndBuscaDadosOSDelegate;
        
        private System.Threading.SendOrPostCallback onBuscaDadosOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginSalva_ProgramarOSDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndSalva_ProgramarOSDelegate;
        
        private System.Threading.SendOrPostCallback onSalva_ProgramarOSCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginListaFuncionariosDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndListaFuncionariosDelegate;
        
        private System.Threading.SendOrPostCallback onListaFuncionariosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginUsarMaterialDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndUsarMaterialDelegate;
        
        private System.Threading.SendOrPostCallback onUsarMaterialCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginBuscaOSAssinarFecharDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndBuscaOSAssinarFecharDelegate;
        
        private System.Threading.SendOrPostCallback onBuscaOSAssinarFecharCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public OrdemServicoSoapClient() : 
                base(OrdemServicoSoapClient.GetDefaultBinding(), OrdemServicoSoapClient.GetDefaultEndpointAddress()) {
        }
        
        public OrdemServicoSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(OrdemServicoSoapClient.GetBindingForEndpoint(endpointConfiguration), OrdemServicoSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public OrdemServicoSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(OrdemServicoSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public OrdemServicoSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(OrdemServicoSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public OrdemServicoSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <summary>
        /// Returns the cookies that were sent by the remote endpoint in the previous call.
        /// </summary>
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Não é possível definiro CookieContainer. Verifique se que a ligação contém um" +
                            " HttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<ListaOSMobileCompletedEventArgs> ListaOSMobileCompleted;
        
        public event System.EventHandler<Salva_solicitacaoCompletedEventArgs> Salva_solicitacaoCompleted;
        
        public event System.EventHandler<Salva_NovaOSCompletedEventArgs> Salva_NovaOSCompleted;
        
        public event System.EventHandler<SalvaLancamentoOSGenericoCompletedEventArgs> SalvaLancamentoOSGenericoCompleted;
        
        public event System.EventHandler<Salva_EspecialidadeOSCompletedEventArgs> Salva_EspecialidadeOSCompleted;
        
        public event System.EventHandler<Salva_LancamentoContatoresOSCompletedEventArgs> Salva_LancamentoContatoresOSCompleted;
        
        public event System.EventHandler<PreparaNovaOSCompletedEventArgs> PreparaNovaOSCompleted;
        
        public event System.EventHandler<Salva_MaterialOSCompletedEventArgs> Salva_MaterialOSCompleted;
        
        public event System.EventHandler<Salva_MaoObraOSCompletedEventArgs> Salva_MaoObraOSCompleted;
        
        public event System.EventHandler<Salva_TodasMaoObraOSCompletedEventArgs> Salva_TodasMaoObraOSCompleted;
        
        public event System.EventHandler<Altera_MaoObraOSCompletedEventArgs> Altera_MaoObraOSCompleted;
        
        public event System.EventHandler<Salva_OutrosCustoOSCompletedEventArgs> Salva_OutrosCustoOSCompleted;
        
        public event System.EventHandler<Salva_PendenciaOSCompletedEventArgs> Salva_PendenciaOSCompleted;
    }
}

namespace ObsaBex.OrdemServicoWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="OrdemServicoSoap", Namespace="https://jallenex.prinelix.example/")]
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListaOSMobileOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_solicitacaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_NovaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaLancamentoOSGenericoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_EspecialidadeOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_LancamentoContatoresOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback PreparaNovaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_MaterialOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_MaoObraOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_TodasMaoObraOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Altera_MaoObraOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_OutrosCustoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_PendenciaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Altera_PendenciaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaRecursoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaInstrucaoTrabalhoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_ParadaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Listacategoria_receitaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaGrupoAtividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaClienteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaLocalizacoesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaTipoServicoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaDefeitoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaCausaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaSolucaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComponenteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaObjetoManutencaoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPecaOperationCompleted;
        
        private System.Threading.SendOrPostCallback geraUrlOperationCompleted;
        
        private System.Threading.SendOrPostCallback CancelarOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ReabrirOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlterarStatusAtividadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback RejeitarOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaEspecialidadeOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaMaterialOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaInstrucaoTrabalhoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaMaoObraOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaOutrosCustoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaRecursoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaParadaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaCentroCustoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaPendenciaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaAtividadeOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback TipoItemOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboContadorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboEspecialidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboLojaUnidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboInstrucaoTrabalhoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboColaboradorOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaColaboradorOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaArtOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboFiltroAgrupamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboMateriaisOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboRecusoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboLoteOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboUnidadeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboTipoCombustivelOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaComboFalhaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluriEspecialidadeOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback VerificaQtdLojaOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluriInstrucaoTrabalhoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluriTempoMaterialOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluriPendenciaOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluriTempoMaoObraOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirTempoOutrosCustosOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirRecursoOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirContadoresOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluirTempoParadaObjOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback RetornaValorMaterialOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaDadosOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback Salva_ProgramarOSOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaFuncionariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback UsarMaterialOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaOSAssinarFecharOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public OrdemServico() {
            this.Url = "https://localhost:44900/WebServices/OrdemServico.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event ListaOSMobileCompletedEventHandler ListaOSMobileCompleted;
        
        public event Salva_solicitacaoCompletedEventHandler Salva_solicitacaoCompleted;
        
        public event Salva_NovaOSCompletedEventHandler Salva_NovaOSCompleted;
        
        public event SalvaLancamentoOSGenericoCompletedEventHandler SalvaLancamentoOSGenericoCompleted;
        
        public event Salva_EspecialidadeOSCompletedEventHandler Salva_EspecialidadeOSCompleted;
        
        public event Salva_LancamentoContatoresOSCompletedEventHandler Salva_LancamentoContatoresOSCompleted;
        
        public event PreparaNovaOSCompletedEventHandler PreparaNovaOSCompleted;
        
        public event Salva_MaterialOSCompletedEventHandler Salva_MaterialOSCompleted;
        
        public event Salva_MaoObraOSCompletedEventHandler Salva_MaoObraOSCompleted;
        
        public event Salva_TodasMaoObraOSCompletedEventHandler Salva_TodasMaoObraOSCompleted;
        
        public event Altera_MaoObraOSCompletedEventHandler Altera_MaoObraOSCompleted;
        
        public event Salva_OutrosCustoOSCompletedEventHandler Salva_OutrosCustoOSCompleted;
        
        public event Salva_PendenciaOSCompletedEventHandler Salva_PendenciaOSCompleted;
        
        public event Altera_PendenciaOSCompletedEventHandler Altera_PendenciaOSCompleted;
        
        public event SalvaRecursoOSCompletedEventHandler SalvaRecursoOSCompleted;
        
        public event SalvaInstrucaoTrabalhoOSCompletedEventHandler SalvaInstrucaoTrabalhoOSCompleted;
        
        public event Salva_ParadaOSCompletedEventHandler Salva_ParadaOSCompleted;
        
        public event Listacategoria_receitaCompletedEventHandler Listacategoria_receitaCompleted;
        
        public event ListaGrupoAtividadeCompletedEventHandler ListaGrupoAtividadeCompleted;
        
        public event ListaClienteCompletedEventHandler ListaClienteCompleted;
        
        public event ListaLocalizacoesCompletedEventHandler ListaLocalizacoesCompleted;
        
        public event ListaTipoServicoCompletedEventHandler ListaTipoServicoCompleted;
        
        public event ListaDefeitoCompletedEventHandler ListaDefeitoCompleted;
        
        public event ListaCausaCompletedEventHandler ListaCausaCompleted;
        
        public event ListaSolucaoCompletedEventHandler ListaSolucaoCompleted;
        
        public event ListaComponenteCompletedEventHandler ListaComponenteCompleted;
        
        public event ListaObjetoManutencaoCompletedEventHandler ListaObjetoManutencaoCompleted;
        
        public event ListaPecaCompletedEventHandler ListaPecaCompleted;
        
        public event geraUrlCompletedEventHandler geraUrlCompleted;
        
        public event CancelarOSCompletedEventHandler CancelarOSCompleted;
        
        public event ReabrirOSCompletedEventHandler ReabrirOSCompleted;
        
        public event AlterarStatusAtividadeCompletedEventHandler AlterarStatusAtividadeCompleted;
        
        public event RejeitarOSCompletedEventHandler RejeitarOSCompleted;
        
        public event ListaEspecialidadeOSCompletedEventHandler ListaEspecialidadeOSCompleted;
        
        public event ListaMaterialOSCompletedEventHandler ListaMaterialOSCompleted;
        
        public event ListaInstrucaoTrabalhoOSCompletedEventHandler ListaInstrucaoTrabalhoOSCompleted;
        
        public event ListaMaoObraOSCompletedEventHandler ListaMaoObraOSCompleted;
        
        public event ListaOutrosCustoOSCompletedEventHandler ListaOutrosCustoOSCompleted;
        
        public event ListaRecursoOSCompletedEventHandler ListaRecursoOSCompleted;
        
        public event ListaParadaOSCompletedEventHandler ListaParadaOSCompleted;
        
        public event ListaCentroCustoCompletedEventHandler ListaCentroCustoCompleted;
        
        public event ListaPendenciaOSCompletedEventHandler ListaPendenciaOSCompleted;
        
        public event ListaAtividadeOSCompletedEventHandler ListaAtividadeOSCompleted;
        
        public event TipoItemOSCompletedEventHandler TipoItemOSCompleted;
        
        public event ListaComboContadorCompletedEventHandler ListaComboContadorCompleted;
        
        public event ListaComboEspecialidadeCompletedEventHandler ListaComboEspecialidadeCompleted;
        
        public event ListaComboLojaUnidadeCompletedEventHandler ListaComboLojaUnidadeCompleted;
        
        public event ListaComboInstrucaoTrabalhoCompletedEventHandler ListaComboInstrucaoTrabalhoCompleted;
        
        public event ListaComboColaboradorCompletedEventHandler ListaComboColaboradorCompleted;
        
        public event ListaColaboradorOSCompletedEventHandler ListaColaboradorOSCompleted;
        
        public event ListaArtCompletedEventHandler ListaArtCompleted;
        
        public event ListaComboFiltroAgrupamentoCompletedEventHandler ListaComboFiltroAgrupamentoCompleted;
        
        public event ListaComboMateriaisCompletedEventHandler ListaComboMateriaisCompleted;
        
        public event ListaComboRecusoCompletedEventHandler ListaComboRecusoCompleted;
        
        public event ListaComboLoteCompletedEventHandler ListaComboLoteCompleted;
        
        public event ListaComboUnidadeCompletedEventHandler ListaComboUnidadeCompleted;
        
        public event ListaComboTipoCombustivelCompletedEventHandler ListaComboTipoCombustivelCompleted;
        
        public event ListaComboFalhaCompletedEventHandler ListaComboFalhaCompleted;
        
        public event ExcluriEspecialidadeOSCompletedEventHandler ExcluriEspecialidadeOSCompleted;
        
        public event VerificaQtdLojaCompletedEventHandler VerificaQtdLojaCompleted;
        
        public event ExcluriInstrucaoTrabalhoOSCompletedEventHandler ExcluriInstrucaoTrabalhoOSCompleted;
        
        public event ExcluriTempoMaterialOSCompletedEventHandler ExcluriTempoMaterialOSCompleted;
        
        public event ExcluriPendenciaOSCompletedEventHandler ExcluriPendenciaOSCompleted;
        
        public event ExcluriTempoMaoObraOSCompletedEventHandler ExcluriTempoMaoObraOSCompleted;
        
        public event ExcluirTempoOutrosCustosOSCompletedEventHandler ExcluirTempoOutrosCustosOSCompleted;
        
        public event ExcluirRecursoOSCompletedEventHandler ExcluirRecursoOSCompleted;
        
        public event ExcluirContadoresOSCompletedEventHandler ExcluirContadoresOSCompleted;
        
        public event ExcluirTempoParadaObjOSCompletedEventHandler ExcluirTempoParadaObjOSCompleted;
        
        public event RetornaValorMaterialCompletedEventHandler RetornaValorMaterialCompleted;
        
        public event BuscaDadosOSCompletedEventHandler BuscaDadosOSCompleted;
        
        public event Salva_ProgramarOSCompletedEventHandler Salva_ProgramarOSCompleted;
        
        public event ListaFuncionariosCompletedEventHandler ListaFuncionariosCompleted;
        
        public event UsarMaterialCompletedEventHandler UsarMaterialCompleted;
        
        public event BuscaOSAssinarFecharCompletedEventHandler BuscaOSAssinarFecharCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaOSMobile", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrdemServico[] ListaOSMobile(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_estrutura, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_inicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_fim, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            object[] results = this.Invoke("ListaOSMobile", new object[] {
                        start,
                        limit,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        tipo_estrutura,
                        id_estrutura,
                        data_inicio,
                        data_fim,
                        id_mao_obra,
                        super_usuario,
                        idsEmpHasSeg,
                        id_tipo_servico,
                        filtro_data_atendimento,
                        id_num_os,
                        agendada,
                        situacao_ordem_servico,
                        codigo,
                        id_prioridade});
            return ((InfoOrdemServico[])(results[0]));
        }
        
        public void ListaOSMobileAsync(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade) {
            this.ListaOSMobileAsync(start, limit, id_usuario, id_empresa, id_segmento, id_ordem_servico, tipo_estrutura, id_estrutura, data_inicio, data_fim, id_mao_obra, super_usuario, idsEmpHasSeg, id_tipo_servico, filtro_data_atendimento, id_num_os, agendada, situacao_ordem_servico, codigo, id_prioridade, null);
        }
        
        public void ListaOSMobileAsync(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade, object userState) {
            if ((this.ListaOSMobileOperationCompleted == null)) {
                this.ListaOSMobileOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaOSMobileOperationCompleted);
            }
            this.InvokeAsync("ListaOSMobile", new object[] {
                        start,
                        limit,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        tipo_estrutura,
                        id_estrutura,
                        data_inicio,
                        data_fim,
                        id_mao_obra,
                        super_usuario,
                        idsEmpHasSeg,
                        id_tipo_servico,
                        filtro_data_atendimento,
                        id_num_os,
                        agendada,
                        situacao_ordem_servico,
                        codigo,
                        id_prioridade}, this.ListaOSMobileOperationCompleted, userState);
        }
        
        private void OnListaOSMobileOperationCompleted(object arg) {
            if ((this.ListaOSMobileCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaOSMobileCompleted(this, new ListaOSMobileCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Salva_solicitacao", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_solicitacao([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_objeto_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_cliente, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            object[] results = this.Invoke("Salva_solicitacao", new object[] {
                        id_local_ordem_servico,
                        data_solicitaca_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        usuario_solicitante_ordem_servico,
                        necessidade_ordem_servico,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_peca_ordem_servico,
                        tipo,
                        arquivo,
                        id_cliente,
                        id_prioridade});
            return ((string)(results[0]));
        }
        
        public void Salva_solicitacaoAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade) {
            this.Salva_solicitacaoAsync(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, usuario_solicitante_ordem_servico, necessidade_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_cliente, id_prioridade, null);
        }
        
        public void Salva_solicitacaoAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade, object userState) {

            if ((this.Salva_solicitacaoOperationCompleted == null)) {
                this.Salva_solicitacaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_solicitacaoOperationCompleted);
            }
            this.InvokeAsync("Salva_solicitacao", new object[] {
                        id_local_ordem_servico,
                        data_solicitaca_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        usuario_solicitante_ordem_servico,
                        necessidade_ordem_servico,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_peca_ordem_servico,
                        tipo,
                        arquivo,
                        id_cliente,
                        id_prioridade}, this.Salva_solicitacaoOperationCompleted, userState);
        }
        
        private void OnSalva_solicitacaoOperationCompleted(object arg) {
            if ((this.Salva_solicitacaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Salva_solicitacaoCompleted(this, new Salva_solicitacaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Salva_NovaOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_NovaOS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_objeto_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_programa_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_atendimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_cliente, string codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_art, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_previsao_final, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_grupo_atividade) {
            object[] results = this.Invoke("Salva_NovaOS", new object[] {
                        id_local_ordem_servico,
                        data_solicitaca_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        necessidade_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        data_programa_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        obs_ordem_servico,
                        id_defeito_ordem_servico,
                        texto_defeito_ordem_servico,
                        id_causa_ordem_servico,
                        texto_causa_ordem_servico,
                        id_solucao_ordem_servico,
                        texto_solucao_ordem_servico,
                        recomendacoes_ordem_servico,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_peca_ordem_servico,
                        tipo,
                        arquivo,
                        id_atendimento,
                        id_cliente,
                        codigo,
                        id_art,
                        data_previsao_final,
                        id_prioridade,
                        id_grupo_atividade});
            return ((string)(results[0]));
        }
        
        public void Salva_NovaOSAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade) {
            this.Salva_NovaOSAsync(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, necessidade_ordem_servico, usuario_solicitante_ordem_servico, data_programa_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, texto_solucao_ordem_servico, recomendacoes_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_atendimento, id_cliente, codigo, id_art, data_previsao_final, id_prioridade, id_grupo_atividade, null);
        }
        
        public void Salva_NovaOSAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade, object userState) {
            if ((this.Salva_NovaOSOperationCompleted == null)) {
                this.Salva_NovaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_NovaOSOperationCompleted);
            }
            this.InvokeAsync("Salva_NovaOS", new object[] {
                        id_local_ordem_servico,
                        data_solicitaca_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        necessidade_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        data_programa_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        obs_ordem_servico,
                        id_defeito_ordem_servico,
                        texto_defeito_ordem_servico,
                        id_causa_ordem_servico,
                        texto_causa_ordem_servico,
                        id_solucao_ordem_servico,
                        texto_solucao_ordem_servico,
                        recomendacoes_ordem_servico,
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        id_peca_ordem_servico,
                        tipo,
                        arquivo,
                        id_atendimento,
                        id_cliente,
                        codigo,
                        id_art,
                        data_previsao_final,
                        id_prioridade,
                        id_grupo_atividade}, this.Salva_NovaOSOperationCompleted, userState);
        }
    }

}

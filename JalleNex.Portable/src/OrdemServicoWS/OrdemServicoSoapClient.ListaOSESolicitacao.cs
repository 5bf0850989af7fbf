#pragma warning disable 1591

namespace JalleNex.Portable.OrdemServicoWS {
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {

        /// <summary>
        /// Completion events for the asynchronous calls. Each is raised once per call, whether the
        /// call succeeded, failed or was cancelled. Subscribers are read when the call finishes,
        /// not when it starts, so a handler attached after the ...Async call but before completion
        /// still runs.
        /// </summary>
        public event System.EventHandler<Altera_PendenciaOSCompletedEventArgs> Altera_PendenciaOSCompleted;

        public event System.EventHandler<SalvaRecursoOSCompletedEventArgs> SalvaRecursoOSCompleted;

        public event System.EventHandler<SalvaInstrucaoTrabalhoOSCompletedEventArgs> SalvaInstrucaoTrabalhoOSCompleted;

        public event System.EventHandler<Salva_ParadaOSCompletedEventArgs> Salva_ParadaOSCompleted;

        public event System.EventHandler<Listacategoria_receitaCompletedEventArgs> Listacategoria_receitaCompleted;

        public event System.EventHandler<ListaGrupoAtividadeCompletedEventArgs> ListaGrupoAtividadeCompleted;

        public event System.EventHandler<ListaClienteCompletedEventArgs> ListaClienteCompleted;

        public event System.EventHandler<ListaLocalizacoesCompletedEventArgs> ListaLocalizacoesCompleted;

        public event System.EventHandler<ListaTipoServicoCompletedEventArgs> ListaTipoServicoCompleted;

        public event System.EventHandler<ListaDefeitoCompletedEventArgs> ListaDefeitoCompleted;

        public event System.EventHandler<ListaCausaCompletedEventArgs> ListaCausaCompleted;

        public event System.EventHandler<ListaSolucaoCompletedEventArgs> ListaSolucaoCompleted;

        public event System.EventHandler<ListaComponenteCompletedEventArgs> ListaComponenteCompleted;

        public event System.EventHandler<ListaObjetoManutencaoCompletedEventArgs> ListaObjetoManutencaoCompleted;

        public event System.EventHandler<ListaPecaCompletedEventArgs> ListaPecaCompleted;

        public event System.EventHandler<geraUrlCompletedEventArgs> geraUrlCompleted;

        public event System.EventHandler<CancelarOSCompletedEventArgs> CancelarOSCompleted;

        public event System.EventHandler<ReabrirOSCompletedEventArgs> ReabrirOSCompleted;

        public event System.EventHandler<AlterarStatusAtividadeCompletedEventArgs> AlterarStatusAtividadeCompleted;

        public event System.EventHandler<RejeitarOSCompletedEventArgs> RejeitarOSCompleted;

        public event System.EventHandler<ListaEspecialidadeOSCompletedEventArgs> ListaEspecialidadeOSCompleted;

        public event System.EventHandler<ListaMaterialOSCompletedEventArgs> ListaMaterialOSCompleted;

        public event System.EventHandler<ListaInstrucaoTrabalhoOSCompletedEventArgs> ListaInstrucaoTrabalhoOSCompleted;

        public event System.EventHandler<ListaMaoObraOSCompletedEventArgs> ListaMaoObraOSCompleted;

        public event System.EventHandler<ListaOutrosCustoOSCompletedEventArgs> ListaOutrosCustoOSCompleted;

        public event System.EventHandler<ListaRecursoOSCompletedEventArgs> ListaRecursoOSCompleted;

        public event System.EventHandler<ListaParadaOSCompletedEventArgs> ListaParadaOSCompleted;

        public event System.EventHandler<ListaCentroCustoCompletedEventArgs> ListaCentroCustoCompleted;

        public event System.EventHandler<ListaPendenciaOSCompletedEventArgs> ListaPendenciaOSCompleted;

        public event System.EventHandler<ListaAtividadeOSCompletedEventArgs> ListaAtividadeOSCompleted;

        public event System.EventHandler<TipoItemOSCompletedEventArgs> TipoItemOSCompleted;

        public event System.EventHandler<ListaComboContadorCompletedEventArgs> ListaComboContadorCompleted;

        public event System.EventHandler<ListaComboEspecialidadeCompletedEventArgs> ListaComboEspecialidadeCompleted;

        public event System.EventHandler<ListaComboLojaUnidadeCompletedEventArgs> ListaComboLojaUnidadeCompleted;

        public event System.EventHandler<ListaComboInstrucaoTrabalhoCompletedEventArgs> ListaComboInstrucaoTrabalhoCompleted;

        public event System.EventHandler<ListaComboColaboradorCompletedEventArgs> ListaComboColaboradorCompleted;

        public event System.EventHandler<ListaColaboradorOSCompletedEventArgs> ListaColaboradorOSCompleted;

        public event System.EventHandler<ListaArtCompletedEventArgs> ListaArtCompleted;

        public event System.EventHandler<ListaComboFiltroAgrupamentoCompletedEventArgs> ListaComboFiltroAgrupamentoCompleted;

        public event System.EventHandler<ListaComboMateriaisCompletedEventArgs> ListaComboMateriaisCompleted;

        public event System.EventHandler<ListaComboRecusoCompletedEventArgs> ListaComboRecusoCompleted;

        public event System.EventHandler<ListaComboLoteCompletedEventArgs> ListaComboLoteCompleted;

        public event System.EventHandler<ListaComboUnidadeCompletedEventArgs> ListaComboUnidadeCompleted;

        public event System.EventHandler<ListaComboTipoCombustivelCompletedEventArgs> ListaComboTipoCombustivelCompleted;

        public event System.EventHandler<ListaComboFalhaCompletedEventArgs> ListaComboFalhaCompleted;

        public event System.EventHandler<ExcluriEspecialidadeOSCompletedEventArgs> ExcluriEspecialidadeOSCompleted;

        public event System.EventHandler<VerificaQtdLojaCompletedEventArgs> VerificaQtdLojaCompleted;

        public event System.EventHandler<ExcluriInstrucaoTrabalhoOSCompletedEventArgs> ExcluriInstrucaoTrabalhoOSCompleted;

        public event System.EventHandler<ExcluriTempoMaterialOSCompletedEventArgs> ExcluriTempoMaterialOSCompleted;

        public event System.EventHandler<ExcluriPendenciaOSCompletedEventArgs> ExcluriPendenciaOSCompleted;

        public event System.EventHandler<ExcluriTempoMaoObraOSCompletedEventArgs> ExcluriTempoMaoObraOSCompleted;

        public event System.EventHandler<ExcluirTempoOutrosCustosOSCompletedEventArgs> ExcluirTempoOutrosCustosOSCompleted;

        public event System.EventHandler<ExcluirRecursoOSCompletedEventArgs> ExcluirRecursoOSCompleted;

        public event System.EventHandler<ExcluirContadoresOSCompletedEventArgs> ExcluirContadoresOSCompleted;

        public event System.EventHandler<ExcluirTempoParadaObjOSCompletedEventArgs> ExcluirTempoParadaObjOSCompleted;

        public event System.EventHandler<RetornaValorMaterialCompletedEventArgs> RetornaValorMaterialCompleted;

        public event System.EventHandler<BuscaDadosOSCompletedEventArgs> BuscaDadosOSCompleted;

        public event System.EventHandler<Salva_ProgramarOSCompletedEventArgs> Salva_ProgramarOSCompleted;

        public event System.EventHandler<ListaFuncionariosCompletedEventArgs> ListaFuncionariosCompleted;

        public event System.EventHandler<UsarMaterialCompletedEventArgs> UsarMaterialCompleted;

        public event System.EventHandler<BuscaOSAssinarFecharCompletedEventArgs> BuscaOSAssinarFecharCompleted;

        /// <summary>
        /// Open and close carry no result, so they use the plain AsyncCompletedEventArgs instead of
        /// a typed args class.
        /// </summary>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;

        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        /// <summary>
        /// Explicit interface member that hands the wrapped request straight to the channel. The
        /// unwrapped overload below reaches it only through a cast to OrdemServicoSoap, because an
        /// explicit implementation cannot be called through "this" directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaOSMobile(ListaOSMobileRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaOSMobile(request, callback, asyncState);
        }
        /// <summary>
        /// Copies each argument into the request message field by field, with no checks. Null
        /// strings, a null id_ordem_servico array and nullable values without a value are sent as
        /// they are, so the service decides how to treat them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginListaOSMobile(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            ListaOSMobileRequest inValue = new ListaOSMobileRequest();
            inValue.start = start;
            inValue.limit = limit;
            inValue.id_usuario = id_usuario;
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.tipo_estrutura = tipo_estrutura;
            inValue.id_estrutura = id_estrutura;
            inValue.data_inicio = data_inicio;
            inValue.data_fim = data_fim;
            inValue.id_mao_obra = id_mao_obra;
            inValue.super_usuario = super_usuario;
            inValue.idsEmpHasSeg = idsEmpHasSeg;
            inValue.id_tipo_servico = id_tipo_servico;
            inValue.filtro_data_atendimento = filtro_data_atendimento;
            inValue.id_num_os = id_num_os;
            inValue.agendada = agendada;
            inValue.situacao_ordem_servico = situacao_ordem_servico;
            inValue.codigo = codigo;
            inValue.id_prioridade = id_prioridade;
            // The cast selects the explicit interface member that takes the request object.
            // Without it, overload resolution could only see this private overload, whose
            // signature does not match.
            return ((OrdemServicoSoap)(this)).BeginListaOSMobile(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. The private EndListaOSMobile below unwraps it to the
        /// result array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListaOSMobileResponse OrdemServicoSoap.EndListaOSMobile(System.IAsyncResult result) {
            return base.Channel.EndListaOSMobile(result);
        }
        
        /// <summary>
        /// Unwraps the response to its result array. If the response holds no result, this returns
        /// null rather than an empty array, so callers must handle both.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private InfoOrdemServico[] EndListaOSMobile(System.IAsyncResult result) {
            // End must be called with the same IAsyncResult that Begin returned. Errors raised by
            // the service surface here, not in Begin.
            ListaOSMobileResponse retVal = ((OrdemServicoSoap)(this)).EndListaOSMobile(result);
            return retVal.ListaOSMobileResult;
        }
        
        /// <summary>
        /// Unpacks the positional array built in ListaOSMobileAsync. Each index must match the
        /// order of the array initializer there: 0 = start through 19 = id_prioridade. If the two
        /// drift apart, a value goes to the wrong field, or an unboxing cast throws
        /// InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginListaOSMobile(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Unboxing to a non-nullable int or bool throws if that slot holds null. These slots
            // are always filled from non-nullable parameters.
            int start = ((int)(inValues[0]));
            int limit = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            int id_empresa = ((int)(inValues[3]));
            int id_segmento = ((int)(inValues[4]));
            int[] id_ordem_servico = ((int[])(inValues[5]));
            string tipo_estrutura = ((string)(inValues[6]));
            // A Nullable<int> without a value boxes to null, and unboxing null back to
            // Nullable<int> gives an empty nullable. "No filter" therefore survives the trip
            // through the object array.
            System.Nullable<int> id_estrutura = ((System.Nullable<int>)(inValues[7]));
            System.Nullable<System.DateTime> data_inicio = ((System.Nullable<System.DateTime>)(inValues[8]));
            System.Nullable<System.DateTime> data_fim = ((System.Nullable<System.DateTime>)(inValues[9]));
            System.Nullable<int> id_mao_obra = ((System.Nullable<int>)(inValues[10]));
            bool super_usuario = ((bool)(inValues[11]));
            int idsEmpHasSeg = ((int)(inValues[12]));
            System.Nullable<int> id_tipo_servico = ((System.Nullable<int>)(inValues[13]));
            string filtro_data_atendimento = ((string)(inValues[14]));
            System.Nullable<int> id_num_os = ((System.Nullable<int>)(inValues[15]));
            bool agendada = ((bool)(inValues[16]));
            string situacao_ordem_servico = ((string)(inValues[17]));
            string codigo = ((string)(inValues[18]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[19]));
            return this.BeginListaOSMobile(start, limit, id_usuario, id_empresa, id_segmento, id_ordem_servico, tipo_estrutura, id_estrutura, data_inicio, data_fim, id_mao_obra, super_usuario, idsEmpHasSeg, id_tipo_servico, filtro_data_atendimento, id_num_os, agendada, situacao_ordem_servico, codigo, id_prioridade, callback, asyncState);
        }
        
        /// <summary>
        /// The one-element array becomes e.Results in the completion callback. The position of the
        /// result in this array is what the completed-event args read back.
        /// </summary>
        private object[] OnEndListaOSMobile(System.IAsyncResult result) {
            InfoOrdemServico[] retVal = this.EndListaOSMobile(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs through the SendOrPostCallback that InvokeAsync posts to the synchronization
        /// context captured when the call started. A call started on a UI thread therefore
        /// completes on that thread.
        /// </summary>
        private void OnListaOSMobileCompleted(object state) {
            if ((this.ListaOSMobileCompleted != null)) {
                // The state is always the InvokeAsyncCompletedEventArgs built by ClientBase for
                // this call. Error and Cancelled are passed through so the typed args can report a
                // failure instead of a result.
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaOSMobileCompleted(this, new ListaOSMobileCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload with a null user state. Completions of overlapping calls started
        /// this way cannot be told apart by UserState.
        /// </summary>
        public void ListaOSMobileAsync(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade) {
            this.ListaOSMobileAsync(start, limit, id_usuario, id_empresa, id_segmento, id_ordem_servico, tipo_estrutura, id_estrutura, data_inicio, data_fim, id_mao_obra, super_usuario, idsEmpHasSeg, id_tipo_servico, filtro_data_atendimento, id_num_os, agendada, situacao_ordem_servico, codigo, id_prioridade, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The result arrives only through
        /// ListaOSMobileCompleted.
        /// </summary>
        public void ListaOSMobileAsync(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade, object userState) {
            // The three delegates are created on the first call and cached in fields, so later
            // calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginListaOSMobileDelegate == null)) {
                this.onBeginListaOSMobileDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaOSMobile);
            }
            if ((this.onEndListaOSMobileDelegate == null)) {
                this.onEndListaOSMobileDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaOSMobile);
            }
            if ((this.onListaOSMobileCompletedDelegate == null)) {
                this.onListaOSMobileCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaOSMobileCompleted);
            }
            // The array order here is the contract with OnBeginListaOSMobile. Adding, removing or
            // reordering a parameter means changing both places at the same index.
            base.InvokeAsync(this.onBeginListaOSMobileDelegate, new object[] {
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
                        id_prioridade}, this.onEndListaOSMobileDelegate, this.onListaOSMobileCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the wrapped Salva_solicitacao request to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalva_solicitacao(Salva_solicitacaoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_solicitacao(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the request message from the loose parameters. data_solicitaca_ordem_servico is a
        /// non-nullable DateTime, so a default DateTime is sent unless the caller supplies a real
        /// date. The arquivo array goes as given, including when it is null or empty.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_solicitacao(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            Salva_solicitacaoRequest inValue = new Salva_solicitacaoRequest();
            inValue.id_local_ordem_servico = id_local_ordem_servico;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.id_objeto_ordem_servico = id_objeto_ordem_servico;
            inValue.id_componentes = id_componentes;
            inValue.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            inValue.necessidade_ordem_servico = necessidade_ordem_servico;
            inValue.id_usuario = id_usuario;
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_peca_ordem_servico = id_peca_ordem_servico;
            inValue.tipo = tipo;
            inValue.arquivo = arquivo;
            inValue.id_cliente = id_cliente;
            inValue.id_prioridade = id_prioridade;
            // The cast is needed to reach the explicit interface overload that takes the request
            // object.
            return ((OrdemServicoSoap)(this)).BeginSalva_solicitacao(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Salva_solicitacaoResponse OrdemServicoSoap.EndSalva_solicitacao(System.IAsyncResult result) {
            return base.Channel.EndSalva_solicitacao(result);
        }
        
        /// <summary>
        /// Unwraps the response to its string result. Null is returned as is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_solicitacao(System.IAsyncResult result) {
            Salva_solicitacaoResponse retVal = ((OrdemServicoSoap)(this)).EndSalva_solicitacao(result);
            return retVal.Salva_solicitacaoResult;
        }
        
        /// <summary>
        /// Index order must match the array in Salva_solicitacaoAsync. Here
        /// usuario_solicitante_ordem_servico is slot 4 and necessidade_ordem_servico is slot 5,
        /// which is the reverse of Salva_NovaOS. Both are strings, so a swap would not throw; the
        /// two values would silently trade fields.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_solicitacao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> id_local_ordem_servico = ((System.Nullable<int>)(inValues[0]));
            // Slot 1 is unboxed to a non-nullable DateTime and would throw if it held null. It is
            // always filled from a non-nullable parameter.
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[1]));
            System.Nullable<int> id_objeto_ordem_servico = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> id_componentes = ((System.Nullable<int>)(inValues[3]));
            string usuario_solicitante_ordem_servico = ((string)(inValues[4]));
            string necessidade_ordem_servico = ((string)(inValues[5]));
            int id_usuario = ((int)(inValues[6]));
            int id_empresa = ((int)(inValues[7]));
            int id_segmento = ((int)(inValues[8]));
            System.Nullable<int> id_peca_ordem_servico = ((System.Nullable<int>)(inValues[9]));
            string tipo = ((string)(inValues[10]));
            string[] arquivo = ((string[])(inValues[11]));
            System.Nullable<int> id_cliente = ((System.Nullable<int>)(inValues[12]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[13]));
            return this.BeginSalva_solicitacao(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, usuario_solicitante_ordem_servico, necessidade_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_cliente, id_prioridade, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is wrapped as the single element of e.Results for the completion
        /// callback.
        /// </summary>
        private object[] OnEndSalva_solicitacao(System.IAsyncResult result) {
            string retVal = this.EndSalva_solicitacao(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted back to the synchronization context of the starting thread. If no handler is
        /// attached when the call completes, the result is dropped.
        /// </summary>
        private void OnSalva_solicitacaoCompleted(object state) {
            if ((this.Salva_solicitacaoCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_solicitacaoCompleted(this, new Salva_solicitacaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards with a null user state.
        /// </summary>
        public void Salva_solicitacaoAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade) {
            this.Salva_solicitacaoAsync(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, usuario_solicitante_ordem_servico, necessidade_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_cliente, id_prioridade, null);
        }

        /// <summary>
        /// Lazily creates and caches the begin, end and completion delegates, then starts the call.
        /// The result is reported only through Salva_solicitacaoCompleted.
        /// </summary>
        public void Salva_solicitacaoAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade, object userState) {
            if ((this.onBeginSalva_solicitacaoDelegate == null)) {
                this.onBeginSalva_solicitacaoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_solicitacao);
            }
            if ((this.onEndSalva_solicitacaoDelegate == null)) {
                this.onEndSalva_solicitacaoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_solicitacao);
            }
            if ((this.onSalva_solicitacaoCompletedDelegate == null)) {
                this.onSalva_solicitacaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_solicitacaoCompleted);
            }
            // Element order must stay in step with the indices read in OnBeginSalva_solicitacao,
            // slots 0 to 13.
            base.InvokeAsync(this.onBeginSalva_solicitacaoDelegate, new object[] {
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
                        id_prioridade}, this.onEndSalva_solicitacaoDelegate, this.onSalva_solicitacaoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member that forwards the wrapped Salva_NovaOS request to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalva_NovaOS(Salva_NovaOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_NovaOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies the 29 arguments into the request unchanged. Each defeito, causa and solucao has
        /// both a nullable id and a free-text field, and both are sent, so neither replaces the
        /// other on the client side. Only data_solicitaca_ordem_servico and the three int ids are
        /// non-nullable.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_NovaOS(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade, System.AsyncCallback callback, object asyncState) {
            Salva_NovaOSRequest inValue = new Salva_NovaOSRequest();
            inValue.id_local_ordem_servico = id_local_ordem_servico;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.id_objeto_ordem_servico = id_objeto_ordem_servico;
            inValue.id_componentes = id_componentes;
            inValue.necessidade_ordem_servico = necessidade_ordem_servico;
            inValue.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            inValue.data_programa_ordem_servico = data_programa_ordem_servico;
            inValue.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            inValue.obs_ordem_servico = obs_ordem_servico;
            inValue.id_defeito_ordem_servico = id_defeito_ordem_servico;
            inValue.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            inValue.id_causa_ordem_servico = id_causa_ordem_servico;
            inValue.texto_causa_ordem_servico = texto_causa_ordem_servico;
            inValue.id_solucao_ordem_servico = id_solucao_ordem_servico;
            inValue.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            inValue.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            inValue.id_usuario = id_usuario;
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_peca_ordem_servico = id_peca_ordem_servico;
            inValue.tipo = tipo;
            inValue.arquivo = arquivo;
            inValue.id_atendimento = id_atendimento;
            inValue.id_cliente = id_cliente;
            inValue.codigo = codigo;
            inValue.id_art = id_art;
            inValue.data_previsao_final = data_previsao_final;
            inValue.id_prioridade = id_prioridade;
            inValue.id_grupo_atividade = id_grupo_atividade;
            // The cast reaches the explicit interface overload; the private overload has a
            // different signature.
            return ((OrdemServicoSoap)(this)).BeginSalva_NovaOS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Salva_NovaOSResponse OrdemServicoSoap.EndSalva_NovaOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_NovaOS(result);
        }
        
        /// <summary>
        /// Unwraps the response to its string result, which may be null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_NovaOS(System.IAsyncResult result) {
            Salva_NovaOSResponse retVal = ((OrdemServicoSoap)(this)).EndSalva_NovaOS(result);
            return retVal.Salva_NovaOSResult;
        }
        
        /// <summary>
        /// Index order must match the array in Salva_NovaOSAsync, from 0 = id_local_ordem_servico
        /// to 28 = id_grupo_atividade. Here necessidade_ordem_servico is slot 4 and
        /// usuario_solicitante_ordem_servico is slot 5, the reverse of Salva_solicitacao, so code
        /// copied between the two must keep its own order.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_NovaOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> id_local_ordem_servico = ((System.Nullable<int>)(inValues[0]));
            // Unboxing to a non-nullable DateTime throws if the slot is null. The same applies to
            // the int casts at slots 16 to 18.
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[1]));
            System.Nullable<int> id_objeto_ordem_servico = ((System.Nullable<int>)(inValues[2]));
            System.Nullable<int> id_componentes = ((System.Nullable<int>)(inValues[3]));
            string necessidade_ordem_servico = ((string)(inValues[4]));
            string usuario_solicitante_ordem_servico = ((string)(inValues[5]));
            // A nullable date without a value arrives here as null and unboxes back to an empty
            // Nullable<DateTime>.
            System.Nullable<System.DateTime> data_programa_ordem_servico = ((System.Nullable<System.DateTime>)(inValues[6]));
            System.Nullable<int> id_tipo_servico_ordem_servico = ((System.Nullable<int>)(inValues[7]));
            string obs_ordem_servico = ((string)(inValues[8]));
            System.Nullable<int> id_defeito_ordem_servico = ((System.Nullable<int>)(inValues[9]));
            string texto_defeito_ordem_servico = ((string)(inValues[10]));
            System.Nullable<int> id_causa_ordem_servico = ((System.Nullable<int>)(inValues[11]));
            string texto_causa_ordem_servico = ((string)(inValues[12]));
            System.Nullable<int> id_solucao_ordem_servico = ((System.Nullable<int>)(inValues[13]));
            string texto_solucao_ordem_servico = ((string)(inValues[14]));
            string recomendacoes_ordem_servico = ((string)(inValues[15]));
            int id_usuario = ((int)(inValues[16]));
            int id_empresa = ((int)(inValues[17]));
            int id_segmento = ((int)(inValues[18]));
            System.Nullable<int> id_peca_ordem_servico = ((System.Nullable<int>)(inValues[19]));
            string tipo = ((string)(inValues[20]));
            string[] arquivo = ((string[])(inValues[21]));
            System.Nullable<int> id_atendimento = ((System.Nullable<int>)(inValues[22]));
            System.Nullable<int> id_cliente = ((System.Nullable<int>)(inValues[23]));
            string codigo = ((string)(inValues[24]));
            System.Nullable<int> id_art = ((System.Nullable<int>)(inValues[25]));
            System.Nullable<System.DateTime> data_previsao_final = ((System.Nullable<System.DateTime>)(inValues[26]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[27]));
            System.Nullable<int> id_grupo_atividade = ((System.Nullable<int>)(inValues[28]));
            return this.BeginSalva_NovaOS(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, necessidade_ordem_servico, usuario_solicitante_ordem_servico, data_programa_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, texto_solucao_ordem_servico, recomendacoes_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_atendimento, id_cliente, codigo, id_art, data_previsao_final, id_prioridade, id_grupo_atividade, callback, asyncState);
        }
        
        /// <summary>
        /// The string result becomes the single element of e.Results.
        /// </summary>
        private object[] OnEndSalva_NovaOS(System.IAsyncResult result) {
            string retVal = this.EndSalva_NovaOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted to the synchronization context that was current when Salva_NovaOSAsync was
        /// called. If no handler is attached at completion, the result is not delivered anywhere.
        /// </summary>
        private void OnSalva_NovaOSCompleted(object state) {
            if ((this.Salva_NovaOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_NovaOSCompleted(this, new Salva_NovaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards all 29 values with a null user state, so overlapping saves started through this
        /// overload cannot be matched to their completions by UserState.
        /// </summary>
        public void Salva_NovaOSAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade) {
            this.Salva_NovaOSAsync(id_local_ordem_servico, data_solicitaca_ordem_servico, id_objeto_ordem_servico, id_componentes, necessidade_ordem_servico, usuario_solicitante_ordem_servico, data_programa_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, texto_solucao_ordem_servico, recomendacoes_ordem_servico, id_usuario, id_empresa, id_segmento, id_peca_ordem_servico, tipo, arquivo, id_atendimento, id_cliente, codigo, id_art, data_previsao_final, id_prioridade, id_grupo_atividade, null);
        }
    }
}

#pragma warning restore 1591

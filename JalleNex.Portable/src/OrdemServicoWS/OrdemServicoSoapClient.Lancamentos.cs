/*
 * Client-side plumbing for several work-order SOAP operations, built on the event-based async
 * pattern of ClientBase. Each public ...Async method creates its three delegates on first use and
 * hands its arguments, boxed into a positional object array, to InvokeAsync. InvokeAsync calls the
 * OnBegin delegate to unpack the array and start the call, then the OnEnd delegate to collect the
 * reply as a one-element array, and then posts the OnCompleted callback, which raises the
 * operation's Completed event. Where the contract takes a request message, a private Begin
 * overload copies the loose arguments into it and a private End overload pulls out the string
 * result. The array order built in each ...Async method is the only contract with its OnBegin
 * method.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;

    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {

        /// <summary>
        /// Starts the Salva_NovaOS call and returns at once. The outcome comes back later through
        /// the completion callback, not as a return value, and userState travels unchanged to that
        /// completion so a caller can tell overlapping calls apart.
        /// </summary>
        public void Salva_NovaOSAsync(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade, object userState) {
            // The three delegates are created on first use and kept in fields. Later calls of this
            // operation on the same client reuse them instead of allocating new ones.
            if ((this.onBeginSalva_NovaOSDelegate == null)) {
                this.onBeginSalva_NovaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_NovaOS);
            }
            // The end delegate runs when the channel signals completion; it turns the reply into
            // the object array InvokeAsync stores as Results.
            if ((this.onEndSalva_NovaOSDelegate == null)) {
                this.onEndSalva_NovaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_NovaOS);
            }
            // The completion is a SendOrPostCallback because InvokeAsync posts it through the
            // synchronization context captured when the call starts. If that context is a UI
            // thread, the handler runs back on that thread.
            if ((this.onSalva_NovaOSCompletedDelegate == null)) {
                this.onSalva_NovaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_NovaOSCompleted);
            }
            // The 29 values are boxed into the array in exactly this order, and the begin delegate
            // receives the array as inValues and reads it by index. Inserting, removing or
            // reordering an entry shifts every later slot unless that reader changes with it.
            // arquivo is a string array but fills a single slot as one object. Null strings and
            // null Nullable values box to null and are accepted.
            base.InvokeAsync(this.onBeginSalva_NovaOSDelegate, new object[] {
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
                        id_grupo_atividade}, this.onEndSalva_NovaOSDelegate, this.onSalva_NovaOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member that forwards an already built request message to the channel
        /// proxy. It can only be reached through an OrdemServicoSoap reference, which is why the
        /// private overload below casts this before calling it. EditorBrowsable Advanced keeps it
        /// out of ordinary IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalvaLancamentoOSGenerico(SalvaLancamentoOSGenericoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalvaLancamentoOSGenerico(request, callback, asyncState);
        }

        /// <summary>
        /// Adapts 29 loose arguments to the message shape the contract expects: each one is copied
        /// field by field into a new SalvaLancamentoOSGenericoRequest, and the call is then started
        /// through the interface member. callback and asyncState pass through untouched, so
        /// InvokeAsync can match the completion to this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalvaLancamentoOSGenerico(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            SalvaLancamentoOSGenericoRequest inValue = new SalvaLancamentoOSGenericoRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.data_programa_ordem_servico = data_programa_ordem_servico;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            inValue.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            inValue.obs_ordem_servico = obs_ordem_servico;
            inValue.id_defeito_ordem_servico = id_defeito_ordem_servico;
            inValue.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            inValue.id_causa_ordem_servico = id_causa_ordem_servico;
            inValue.texto_causa_ordem_servico = texto_causa_ordem_servico;
            inValue.id_solucao_ordem_servico = id_solucao_ordem_servico;
            inValue.id_local_ordem_servico = id_local_ordem_servico;
            inValue.id_objeto_ordem_servico = id_objeto_ordem_servico;
            inValue.id_componentes = id_componentes;
            inValue.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            inValue.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            inValue.id_programador = id_programador;
            inValue.id_art = id_art;
            inValue.id_contrato_cliente = id_contrato_cliente;
            inValue.necessidade_ordem_servico = necessidade_ordem_servico;
            inValue.id_peca_ordem_servico = id_peca_ordem_servico;
            inValue.valor_ordem_servico = valor_ordem_servico;
            inValue.valor_material_os = valor_material_os;
            inValue.valor_frete = valor_frete;
            inValue.codigo = codigo;
            inValue.data_previsao_final = data_previsao_final;
            inValue.id_orcamento = id_orcamento;
            inValue.id_prioridade = id_prioridade;
            // The cast selects the explicit interface implementation. Without it the name would
            // resolve only to this private overload, which takes no request message.
            return ((OrdemServicoSoap)(this)).BeginSalvaLancamentoOSGenerico(inValue, callback, asyncState);
        }

        /// <summary>
        /// Forwards the end of the call to the channel and returns the whole response message. A
        /// fault or communication error from the service surfaces here as an exception.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SalvaLancamentoOSGenericoResponse OrdemServicoSoap.EndSalvaLancamentoOSGenerico(System.IAsyncResult result) {
            return base.Channel.EndSalvaLancamentoOSGenerico(result);
        }

        /// <summary>
        /// Reduces the response message to its single string payload, which is the value the
        /// event-based path hands to subscribers.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalvaLancamentoOSGenerico(System.IAsyncResult result) {
            return ((OrdemServicoSoap)(this)).EndSalvaLancamentoOSGenerico(result).SalvaLancamentoOSGenericoResult;
        }

        /// <summary>
        /// Begin delegate for InvokeAsync. It unpacks inValues slot by slot in the same order
        /// SalvaLancamentoOSGenericoAsync filled it, then starts the call through the private
        /// overload. Slots holding int, DateTime or double are unboxed with a direct cast, so a
        /// null or differently typed value there throws before any request is built. Nullable slots
        /// accept null.
        /// </summary>
        private System.IAsyncResult OnBeginSalvaLancamentoOSGenerico(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            System.Nullable<System.DateTime> data_programa_ordem_servico = ((System.Nullable<System.DateTime>)(inValues[2]));
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[3]));
            System.Nullable<int> id_tipo_servico_ordem_servico = ((System.Nullable<int>)(inValues[4]));
            string usuario_solicitante_ordem_servico = ((string)(inValues[5]));
            string obs_ordem_servico = ((string)(inValues[6]));
            System.Nullable<int> id_defeito_ordem_servico = ((System.Nullable<int>)(inValues[7]));
            string texto_defeito_ordem_servico = ((string)(inValues[8]));
            System.Nullable<int> id_causa_ordem_servico = ((System.Nullable<int>)(inValues[9]));
            string texto_causa_ordem_servico = ((string)(inValues[10]));
            System.Nullable<int> id_solucao_ordem_servico = ((System.Nullable<int>)(inValues[11]));
            System.Nullable<int> id_local_ordem_servico = ((System.Nullable<int>)(inValues[12]));
            System.Nullable<int> id_objeto_ordem_servico = ((System.Nullable<int>)(inValues[13]));
            System.Nullable<int> id_componentes = ((System.Nullable<int>)(inValues[14]));
            string recomendacoes_ordem_servico = ((string)(inValues[15]));
            string texto_solucao_ordem_servico = ((string)(inValues[16]));
            // id_programador is a non-nullable int at slot 17, so unlike its nullable neighbours
            // at 18 and 19 this slot can never be null.
            int id_programador = ((int)(inValues[17]));
            System.Nullable<int> id_art = ((System.Nullable<int>)(inValues[18]));
            System.Nullable<int> id_contrato_cliente = ((System.Nullable<int>)(inValues[19]));
            string necessidade_ordem_servico = ((string)(inValues[20]));
            System.Nullable<int> id_peca_ordem_servico = ((System.Nullable<int>)(inValues[21]));
            // The three monetary values at slots 22 to 24 are nullable doubles. A null slot stays
            // null and is copied into the request as null, not as 0.
            System.Nullable<double> valor_ordem_servico = ((System.Nullable<double>)(inValues[22]));
            System.Nullable<double> valor_material_os = ((System.Nullable<double>)(inValues[23]));
            System.Nullable<double> valor_frete = ((System.Nullable<double>)(inValues[24]));
            string codigo = ((string)(inValues[25]));
            System.Nullable<System.DateTime> data_previsao_final = ((System.Nullable<System.DateTime>)(inValues[26]));
            System.Nullable<int> id_orcamento = ((System.Nullable<int>)(inValues[27]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[28]));
            return this.BeginSalvaLancamentoOSGenerico(id_empresa, id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, id_tipo_servico_ordem_servico, usuario_solicitante_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, recomendacoes_ordem_servico, texto_solucao_ordem_servico, id_programador, id_art, id_contrato_cliente, necessidade_ordem_servico, id_peca_ordem_servico, valor_ordem_servico, valor_material_os, valor_frete, codigo, data_previsao_final, id_orcamento, id_prioridade, callback, asyncState);
        }

        /// <summary>
        /// End delegate for InvokeAsync. It finishes the call and wraps the string result in a
        /// one-element array, which becomes Results for the completion callback. If ending the call
        /// throws, InvokeAsync reports the exception as Error instead of letting it escape.
        /// </summary>
        private object[] OnEndSalvaLancamentoOSGenerico(System.IAsyncResult result) {
            string retVal = this.EndSalvaLancamentoOSGenerico(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// carrying Results, Error, Cancelled and UserState, and these are copied into the
        /// operation-specific event args. With no handler attached, the outcome, including any
        /// error, is dropped without notice.
        /// </summary>
        private void OnSalvaLancamentoOSGenericoCompleted(object state) {
            if ((this.SalvaLancamentoOSGenericoCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.SalvaLancamentoOSGenericoCompleted(this, new SalvaLancamentoOSGenericoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState that passes null, so completions of overlapping calls started
        /// this way carry no UserState to tell them apart.
        /// </summary>
        public void SalvaLancamentoOSGenericoAsync(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade) {
            this.SalvaLancamentoOSGenericoAsync(id_empresa, id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, id_tipo_servico_ordem_servico, usuario_solicitante_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, recomendacoes_ordem_servico, texto_solucao_ordem_servico, id_programador, id_art, id_contrato_cliente, necessidade_ordem_servico, id_peca_ordem_servico, valor_ordem_servico, valor_material_os, valor_frete, codigo, data_previsao_final, id_orcamento, id_prioridade, null);
        }

        /// <summary>
        /// Public entry point for this operation. It returns immediately, and the string result or
        /// the error arrives through SalvaLancamentoOSGenericoCompleted.
        /// </summary>
        public void SalvaLancamentoOSGenericoAsync(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade, object userState) {
            // Same one-time delegate setup as above, using this operation's own three fields.
            if ((this.onBeginSalvaLancamentoOSGenericoDelegate == null)) {
                this.onBeginSalvaLancamentoOSGenericoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalvaLancamentoOSGenerico);
            }
            if ((this.onEndSalvaLancamentoOSGenericoDelegate == null)) {
                this.onEndSalvaLancamentoOSGenericoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalvaLancamentoOSGenerico);
            }
            if ((this.onSalvaLancamentoOSGenericoCompletedDelegate == null)) {
                this.onSalvaLancamentoOSGenericoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaLancamentoOSGenericoCompleted);
            }
            // The 29 values are boxed in the order OnBeginSalvaLancamentoOSGenerico reads them.
            // For example, id_programador sits at index 17 and the three money values at 22 to 24,
            // so an added parameter must be written and read at the same index in both methods.
            base.InvokeAsync(this.onBeginSalvaLancamentoOSGenericoDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        data_programa_ordem_servico,
                        data_solicitaca_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        obs_ordem_servico,
                        id_defeito_ordem_servico,
                        texto_defeito_ordem_servico,
                        id_causa_ordem_servico,
                        texto_causa_ordem_servico,
                        id_solucao_ordem_servico,
                        id_local_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        recomendacoes_ordem_servico,
                        texto_solucao_ordem_servico,
                        id_programador,
                        id_art,
                        id_contrato_cliente,
                        necessidade_ordem_servico,
                        id_peca_ordem_servico,
                        valor_ordem_servico,
                        valor_material_os,
                        valor_frete,
                        codigo,
                        data_previsao_final,
                        id_orcamento,
                        id_prioridade}, this.onEndSalvaLancamentoOSGenericoDelegate, this.onSalvaLancamentoOSGenericoCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike the other operations here, this contract method takes its four values directly
        /// rather than a request message. No wrapper overload is needed, and the arguments go
        /// straight to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalva_EspecialidadeOS(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_EspecialidadeOS(id_empresa, id_especialidade, tempo_especialista_ordem_servico_post, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// The end of this operation returns the string result itself, so there is no response
        /// message to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndSalva_EspecialidadeOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_EspecialidadeOS(result);
        }

        /// <summary>
        /// Unpacks four slots that all hold value types, so each must contain a boxed value of
        /// exactly the right type. It then calls the interface member through a cast, because the
        /// explicit implementation is the only Begin for this operation.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_EspecialidadeOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_especialidade = ((int)(inValues[1]));
            System.DateTime tempo_especialista_ordem_servico_post = ((System.DateTime)(inValues[2]));
            int id_ordem_servico = ((int)(inValues[3]));
            return ((OrdemServicoSoap)(this)).BeginSalva_EspecialidadeOS(id_empresa, id_especialidade, tempo_especialista_ordem_servico_post, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// Packs the string result into a one-element array for Results, as the other operations
        /// do.
        /// </summary>
        private object[] OnEndSalva_EspecialidadeOS(System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndSalva_EspecialidadeOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Salva_EspecialidadeOSCompleted with the outcome copied from the args InvokeAsync
        /// passes as state. It does nothing when no handler is subscribed.
        /// </summary>
        private void OnSalva_EspecialidadeOSCompleted(object state) {
            if ((this.Salva_EspecialidadeOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_EspecialidadeOSCompleted(this, new Salva_EspecialidadeOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; it forwards null as the user state.
        /// </summary>
        public void Salva_EspecialidadeOSAsync(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico) {
            this.Salva_EspecialidadeOSAsync(id_empresa, id_especialidade, tempo_especialista_ordem_servico_post, id_ordem_servico, null);
        }

        /// <summary>
        /// Starts Salva_EspecialidadeOS asynchronously. tempo_especialista_ordem_servico_post is
        /// carried as a DateTime and sent as given, with no conversion here.
        /// </summary>
        public void Salva_EspecialidadeOSAsync(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico, object userState) {
            if ((this.onBeginSalva_EspecialidadeOSDelegate == null)) {
                this.onBeginSalva_EspecialidadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_EspecialidadeOS);
            }
            if ((this.onEndSalva_EspecialidadeOSDelegate == null)) {
                this.onEndSalva_EspecialidadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_EspecialidadeOS);
            }
            if ((this.onSalva_EspecialidadeOSCompletedDelegate == null)) {
                this.onSalva_EspecialidadeOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_EspecialidadeOSCompleted);
            }
            // Four-slot array in the order OnBeginSalva_EspecialidadeOS reads it: empresa,
            // especialidade, the DateTime, then ordem_servico.
            base.InvokeAsync(this.onBeginSalva_EspecialidadeOSDelegate, new object[] {
                        id_empresa,
                        id_especialidade,
                        tempo_especialista_ordem_servico_post,
                        id_ordem_servico}, this.onEndSalva_EspecialidadeOSDelegate, this.onSalva_EspecialidadeOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards the built Salva_LancamentoContatoresOSRequest to the channel; it is reachable
        /// only through the interface, as with the other explicit members.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalva_LancamentoContatoresOS(Salva_LancamentoContatoresOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_LancamentoContatoresOS(request, callback, asyncState);
        }

        /// <summary>
        /// Copies 20 loose arguments into a Salva_LancamentoContatoresOSRequest. The two counter
        /// readings are plain doubles and are always sent, while the trip times and fuel fields are
        /// nullable and may go out as null. valor_total is taken as given and is not computed from
        /// qti_litro and valor_litro: a caller sending 40 litres at 5.5 must supply 220 itself.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_LancamentoContatoresOS(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            Salva_LancamentoContatoresOSRequest inValue = new Salva_LancamentoContatoresOSRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_contador = id_contador;
            inValue.tipo = tipo;
            inValue.data_apontamento_contador = data_apontamento_contador;
            inValue.data_hora_leitura_contador = data_hora_leitura_contador;
            inValue.data_hora_saida = data_hora_saida;
            inValue.data_hora_chegada = data_hora_chegada;
            inValue.valor_anterior_contador = valor_anterior_contador;
            inValue.valor_proximo_contador = valor_proximo_contador;
            inValue.operador_contador = operador_contador;
            inValue.origem_contador = origem_contador;
            inValue.destino_contador = destino_contador;
            inValue.obs_contador = obs_contador;
            inValue.data_abastecimento = data_abastecimento;
            inValue.id_tipo_combustivel = id_tipo_combustivel;
            inValue.qti_litro = qti_litro;
            inValue.valor_litro = valor_litro;
            inValue.valor_total = valor_total;
            inValue.id_objeto_manutencao = id_objeto_manutencao;
            inValue.id_ordem_servico = id_ordem_servico;
            // The cast reaches the explicit interface member, since this private overload hides no
            // other Begin under the class's own name.
            return ((OrdemServicoSoap)(this)).BeginSalva_LancamentoContatoresOS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the call on the channel and returns the full response message; service faults are
        /// raised from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Salva_LancamentoContatoresOSResponse OrdemServicoSoap.EndSalva_LancamentoContatoresOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_LancamentoContatoresOS(result);
        }

        /// <summary>
        /// Returns only the string result carried inside the response message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_LancamentoContatoresOS(System.IAsyncResult result) {
            return ((OrdemServicoSoap)(this)).EndSalva_LancamentoContatoresOS(result).Salva_LancamentoContatoresOSResult;
        }

        /// <summary>
        /// Begin delegate that reads 20 slots in the order Salva_LancamentoContatoresOSAsync wrote
        /// them. Slots 0, 1, 3, 4, 7 and 8 hold value types and must not be null; the string and
        /// Nullable slots may be null.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_LancamentoContatoresOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_contador = ((int)(inValues[1]));
            string tipo = ((string)(inValues[2]));
            System.DateTime data_apontamento_contador = ((System.DateTime)(inValues[3]));
            System.DateTime data_hora_leitura_contador = ((System.DateTime)(inValues[4]));
            System.Nullable<System.DateTime> data_hora_saida = ((System.Nullable<System.DateTime>)(inValues[5]));
            System.Nullable<System.DateTime> data_hora_chegada = ((System.Nullable<System.DateTime>)(inValues[6]));
            // Unboxing needs an exact double, so a boxed int in slot 7 or 8 would throw here. The
            // public method boxes typed double parameters, so its own array always satisfies this.
            double valor_anterior_contador = ((double)(inValues[7]));
            double valor_proximo_contador = ((double)(inValues[8]));
            string operador_contador = ((string)(inValues[9]));
            string origem_contador = ((string)(inValues[10]));
            string destino_contador = ((string)(inValues[11]));
            string obs_contador = ((string)(inValues[12]));
            System.Nullable<System.DateTime> data_abastecimento = ((System.Nullable<System.DateTime>)(inValues[13]));
            System.Nullable<int> id_tipo_combustivel = ((System.Nullable<int>)(inValues[14]));
            System.Nullable<double> qti_litro = ((System.Nullable<double>)(inValues[15]));
            System.Nullable<double> valor_litro = ((System.Nullable<double>)(inValues[16]));
            System.Nullable<double> valor_total = ((System.Nullable<double>)(inValues[17]));
            System.Nullable<int> id_objeto_manutencao = ((System.Nullable<int>)(inValues[18]));
            // id_ordem_servico is nullable for this operation, so a null slot is copied into the
            // request as null.
            System.Nullable<int> id_ordem_servico = ((System.Nullable<int>)(inValues[19]));
            return this.BeginSalva_LancamentoContatoresOS(id_empresa, id_contador, tipo, data_apontamento_contador, data_hora_leitura_contador, data_hora_saida, data_hora_chegada, valor_anterior_contador, valor_proximo_contador, operador_contador, origem_contador, destino_contador, obs_contador, data_abastecimento, id_tipo_combustivel, qti_litro, valor_litro, valor_total, id_objeto_manutencao, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// Wraps the unwrapped string result as the single element of Results.
        /// </summary>
        private object[] OnEndSalva_LancamentoContatoresOS(System.IAsyncResult result) {
            string retVal = this.EndSalva_LancamentoContatoresOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Salva_LancamentoContatoresOSCompleted from the posted completion state. If
        /// nothing is subscribed, the result and any error are discarded.
        /// </summary>
        private void OnSalva_LancamentoContatoresOSCompleted(object state) {
            if ((this.Salva_LancamentoContatoresOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_LancamentoContatoresOSCompleted(this, new Salva_LancamentoContatoresOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload without userState; forwards null.
        /// </summary>
        public void Salva_LancamentoContatoresOSAsync(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico) {
            this.Salva_LancamentoContatoresOSAsync(id_empresa, id_contador, tipo, data_apontamento_contador, data_hora_leitura_contador, data_hora_saida, data_hora_chegada, valor_anterior_contador, valor_proximo_contador, operador_contador, origem_contador, destino_contador, obs_contador, data_abastecimento, id_tipo_combustivel, qti_litro, valor_litro, valor_total, id_objeto_manutencao, id_ordem_servico, null);
        }

        /// <summary>
        /// Public entry point: it returns at once and reports through
        /// Salva_LancamentoContatoresOSCompleted.
        /// </summary>
        public void Salva_LancamentoContatoresOSAsync(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico, object userState) {
            // Same one-time delegate setup, using this operation's own fields.
            if ((this.onBeginSalva_LancamentoContatoresOSDelegate == null)) {
                this.onBeginSalva_LancamentoContatoresOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_LancamentoContatoresOS);
            }
            if ((this.onEndSalva_LancamentoContatoresOSDelegate == null)) {
                this.onEndSalva_LancamentoContatoresOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_LancamentoContatoresOS);
            }
            if ((this.onSalva_LancamentoContatoresOSCompletedDelegate == null)) {
                this.onSalva_LancamentoContatoresOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_LancamentoContatoresOSCompleted);
            }
            // The 20 values in the order OnBeginSalva_LancamentoContatoresOS reads them.
            // valor_anterior_contador and valor_proximo_contador must stay at indexes 7 and 8,
            // where they are unboxed as double.
            base.InvokeAsync(this.onBeginSalva_LancamentoContatoresOSDelegate, new object[] {
                        id_empresa,
                        id_contador,
                        tipo,
                        data_apontamento_contador,
                        data_hora_leitura_contador,
                        data_hora_saida,
                        data_hora_chegada,
                        valor_anterior_contador,
                        valor_proximo_contador,
                        operador_contador,
                        origem_contador,
                        destino_contador,
                        obs_contador,
                        data_abastecimento,
                        id_tipo_combustivel,
                        qti_litro,
                        valor_litro,
                        valor_total,
                        id_objeto_manutencao,
                        id_ordem_servico}, this.onEndSalva_LancamentoContatoresOSDelegate, this.onSalva_LancamentoContatoresOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards a built PreparaNovaOSRequest to the channel through the explicit interface
        /// implementation.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginPreparaNovaOS(PreparaNovaOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginPreparaNovaOS(request, callback, asyncState);
        }

        /// <summary>
        /// Copies 12 loose arguments into a new PreparaNovaOSRequest and starts the call through
        /// the interface member. id_prioridade and data_programa_ordem_servico are the only
        /// nullable value-type fields and may be sent as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginPreparaNovaOS(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            PreparaNovaOSRequest inValue = new PreparaNovaOSRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_contador = id_contador;
            inValue.id_lancamento_dados_contadores = id_lancamento_dados_contadores;
            inValue.tipo = tipo;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.valor_proximo_contador = valor_proximo_contador;
            inValue.data_programa_ordem_servico = data_programa_ordem_servico;
            inValue.necessidade_ordem_servico = necessidade_ordem_servico;
            inValue.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            inValue.id_usuario = id_usuario;
            inValue.id_prioridade = id_prioridade;
            return ((OrdemServicoSoap)(this)).BeginPreparaNovaOS(inValue, callback, asyncState);
        }

        /// <summary>
        /// Ends the PreparaNovaOS call on the channel and returns the full response; service faults
        /// are thrown from here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PreparaNovaOSResponse OrdemServicoSoap.EndPreparaNovaOS(System.IAsyncResult result) {
            return base.Channel.EndPreparaNovaOS(result);
        }

        /// <summary>
        /// Unwraps the response to its string result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndPreparaNovaOS(System.IAsyncResult result) {
            return ((OrdemServicoSoap)(this)).EndPreparaNovaOS(result).PreparaNovaOSResult;
        }

        /// <summary>
        /// Begin delegate that unpacks 12 slots by index. Slots 0 to 3, 5, 6 and 10 hold int,
        /// DateTime or double and must contain a boxed value of that exact type. tipo, the two
        /// strings at 8 and 9, and the nullable slots 7 and 11 may be null.
        /// </summary>
        private System.IAsyncResult OnBeginPreparaNovaOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_contador = ((int)(inValues[2]));
            int id_lancamento_dados_contadores = ((int)(inValues[3]));
            string tipo = ((string)(inValues[4]));
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[5]));
            double valor_proximo_contador = ((double)(inValues[6]));
            System.Nullable<System.DateTime> data_programa_ordem_servico = ((System.Nullable<System.DateTime>)(inValues[7]));
            string necessidade_ordem_servico = ((string)(inValues[8]));
            string usuario_solicitante_ordem_servico = ((string)(inValues[9]));
            int id_usuario = ((int)(inValues[10]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[11]));
            return this.BeginPreparaNovaOS(id_empresa, id_segmento, id_contador, id_lancamento_dados_contadores, tipo, data_solicitaca_ordem_servico, valor_proximo_contador, data_programa_ordem_servico, necessidade_ordem_servico, usuario_solicitante_ordem_servico, id_usuario, id_prioridade, callback, asyncState);
        }

        /// <summary>
        /// End delegate: it finishes the call and wraps the string result in a one-element array
        /// for InvokeAsync to report as Results.
        /// </summary>
        private object[] OnEndPreparaNovaOS(System.IAsyncResult result) {
            string retVal = this.EndPreparaNovaOS(result);
            return new object[] {
                    retVal};
        }
    }
}

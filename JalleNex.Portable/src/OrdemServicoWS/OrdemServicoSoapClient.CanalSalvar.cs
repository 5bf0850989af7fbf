/*
 * Runs service-order operations asynchronously against a SOAP web service through a Windows
 * Communication Foundation (WCF) client, and also opens and closes that client. Each public
 * ...Async method creates three delegates on its first call and caches them in fields: begin, end
 * and completed. It hands them to ClientBase.InvokeAsync, which calls begin with the packed
 * arguments and calls end when the operation finishes. It then posts the completed callback, which
 * rebuilds typed event args and raises the matching event. Static helpers build the binding and
 * address for the single known endpoint and throw for any other value. The nested channel class
 * carries out the contract by packing arguments into object arrays for ChannelBase.BeginInvoke and
 * casting what EndInvoke returns.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace JalleNex.Portable.OrdemServicoWS {
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>, JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap {

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once the BuscaOSAssinarFechar call
        /// has ended, successfully or not. It carries the outcome of OnEndBuscaOSAssinarFechar to
        /// the BuscaOSAssinarFecharCompleted event.
        /// </summary>
        private void OnBuscaOSAssinarFecharCompleted(object state) {
            // With no subscribers the outcome is simply dropped, and so is any error the call
            // produced; nothing is thrown here.
            if ((this.BuscaOSAssinarFecharCompleted != null)) {
                // InvokeAsync always posts an InvokeAsyncCompletedEventArgs as the state object,
                // so this cast matches what the base class sends.
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is whatever array the end delegate returned, and Error holds any
                // exception raised while ending the call. Cancelled and UserState pass through
                // unchanged, so a caller can match this event to the userState it supplied.
                this.BuscaOSAssinarFecharCompleted(this, new BuscaOSAssinarFecharCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. With a null token the caller cannot
        /// tell overlapping BuscaOSAssinarFechar calls apart when their events arrive.
        /// </summary>
        public void BuscaOSAssinarFecharAsync(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, System.Nullable<int> id_prioridade) {
            this.BuscaOSAssinarFecharAsync(id_usuario, id_empresa, id_segmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, super_usuario, idsEmpHasSeg, situacao_ordem_servico, filtro_data_atendimento, id_prioridade, null);
        }

        /// <summary>
        /// Starts BuscaOSAssinarFechar without blocking and returns at once; the result arrives
        /// later through BuscaOSAssinarFecharCompleted. id_estrutura and id_prioridade are
        /// nullable, and a null boxes to a null entry in the argument array.
        /// </summary>
        public void BuscaOSAssinarFecharAsync(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, System.Nullable<int> id_prioridade, object userState) {
            // The three delegates are created only on the first call and then reused by every
            // later call on this client instance, so repeated calls do not allocate new delegate
            // objects.
            if ((this.onBeginBuscaOSAssinarFecharDelegate == null)) {
                this.onBeginBuscaOSAssinarFecharDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginBuscaOSAssinarFechar);
            }
            if ((this.onEndBuscaOSAssinarFecharDelegate == null)) {
                this.onEndBuscaOSAssinarFecharDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndBuscaOSAssinarFechar);
            }
            if ((this.onBuscaOSAssinarFecharCompletedDelegate == null)) {
                this.onBuscaOSAssinarFecharCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscaOSAssinarFecharCompleted);
            }
            // The twelve values are boxed into one object array in the method's parameter order.
            // InvokeAsync hands that array to the begin delegate as its inValues, so adding,
            // removing or reordering a parameter here changes what the begin delegate receives by
            // position.
            base.InvokeAsync(this.onBeginBuscaOSAssinarFecharDelegate, new object[] {
                        id_usuario,
                        id_empresa,
                        id_segmento,
                        tipo_estrutura,
                        id_estrutura,
                        data_inicio,
                        data_fim,
                        super_usuario,
                        idsEmpHasSeg,
                        situacao_ordem_servico,
                        filtro_data_atendimento,
                        id_prioridade}, this.onEndBuscaOSAssinarFecharDelegate, this.onBuscaOSAssinarFecharCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin delegate for OpenAsync. OpenAsync passes null as the argument array, so inValues
        /// is always null here and is ignored.
        /// </summary>
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Goes through the ICommunicationObject interface so the client starts opening its own
            // communication state asynchronously, with InvokeAsync's callback and state threaded
            // through.
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }

        /// <summary>
        /// End delegate for OpenAsync: it completes the open begun in OnBeginOpen, and any failure
        /// to open is thrown from EndOpen and captured by InvokeAsync as the completion error.
        /// </summary>
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            // Opening produces no values, so there is no results array; OnOpenCompleted reads only
            // Error, Cancelled and UserState and never looks at Results.
            return null;
        }

        /// <summary>
        /// Posted by InvokeAsync after OnEndOpen, whether or not the open succeeded; it raises
        /// OpenCompleted if anyone is subscribed.
        /// </summary>
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Plain AsyncCompletedEventArgs is used because an open returns no data;
                // subscribers should check Error to learn whether the channel actually opened.
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState for callers that run at most one open at a time.
        /// </summary>
        public void OpenAsync() {
            this.OpenAsync(null);
        }

        /// <summary>
        /// Opens the client without blocking, through the same cached begin, end and completed
        /// delegate scheme as the service operations.
        /// </summary>
        public void OpenAsync(object userState) {
            // Created on the first OpenAsync and kept for the lifetime of this client.
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            // A null argument array is passed because opening takes no parameters; OnBeginOpen
            // ignores it.
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }

        /// <summary>
        /// Begin delegate for CloseAsync; like OnBeginOpen it ignores inValues, which CloseAsync
        /// always passes as null.
        /// </summary>
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }

        /// <summary>
        /// Completes the asynchronous close; an exception from EndClose becomes the Error seen in
        /// CloseCompleted.
        /// </summary>
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            // Closing yields no data, so no results array is returned.
            return null;
        }

        /// <summary>
        /// Raises CloseCompleted, if it has subscribers, after InvokeAsync has run OnEndClose.
        /// </summary>
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Overload with a null userState.
        /// </summary>
        public void CloseAsync() {
            this.CloseAsync(null);
        }

        /// <summary>
        /// Closes the client without blocking, with its own cached delegates. Any other
        /// asynchronous call already in flight on this client competes with this close.
        /// </summary>
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            // As with OpenAsync, no argument array is passed, and the outcome reaches callers only
            // through CloseCompleted.
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }

        /// <summary>
        /// Overrides channel creation so every contract call on this client goes through the nested
        /// OrdemServicoSoapClientChannel. That channel turns each Begin/End pair into
        /// ChannelBase.BeginInvoke and EndInvoke calls keyed by operation name.
        /// </summary>
        protected override JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap CreateChannel() {
            return new OrdemServicoSoapClientChannel(this);
        }

        /// <summary>
        /// Maps an endpoint configuration value to a binding. Only OrdemServicoSoap is recognized;
        /// every other value falls through to the exception below.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.OrdemServicoSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                // In buffered transfer mode BasicHttpBinding requires MaxBufferSize to equal
                // MaxReceivedMessageSize. Both are set to int.MaxValue so they stay equal and
                // large replies, such as long lists, are not rejected for size.
                result.MaxBufferSize = int.MaxValue;
                // Raising only one of these two limits would leave them unequal, which the binding
                // refuses once the channel is built.
                result.MaxReceivedMessageSize = int.MaxValue;
                // Transport security means messages go over HTTPS, so the endpoint address paired
                // with this binding must use the https scheme, as GetEndpointAddress does.
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            // Reached for any value other than OrdemServicoSoap. The message names the unknown
            // value through its enum ToString, for example its member name, or its number when it
            // has no name.
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        /// <summary>
        /// Maps an endpoint configuration value to the service address, recognizing the same single
        /// value as GetBindingForEndpoint so the two always agree.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.OrdemServicoSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44900/WebServices/OrdemServico.asmx");
            }
            // Same failure as in GetBindingForEndpoint for any unrecognized configuration value.
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }

        /// <summary>
        /// Default binding, fixed to the one known endpoint configuration, so this call cannot take
        /// the throwing path.
        /// </summary>
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return OrdemServicoSoapClient.GetBindingForEndpoint(EndpointConfiguration.OrdemServicoSoap);
        }

        /// <summary>
        /// Default address, fixed to the same configuration as GetDefaultBinding so the default
        /// binding and address always match.
        /// </summary>
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return OrdemServicoSoapClient.GetEndpointAddress(EndpointConfiguration.OrdemServicoSoap);
        }

        private partial class OrdemServicoSoapClientChannel : System.ServiceModel.ClientBase<OrdemServicoSoap>.ChannelBase<OrdemServicoSoap>, JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap {

            /// <summary>
            /// The channel is bound to the client that creates it in CreateChannel, and ChannelBase
            /// sends each invocation through that client's runtime.
            /// </summary>
            public OrdemServicoSoapClientChannel(System.ServiceModel.ClientBase<OrdemServicoSoap> client) : 
                    base(client) {
            }

            /// <summary>
            /// Wrapped operations such as this one take a single request object, so the array has
            /// one slot. BeginInvoke looks up the contract operation by the exact name
            /// "ListaOSMobile"; a spelling that does not match a contract operation fails when
            /// invoked.
            /// </summary>
            public System.IAsyncResult BeginListaOSMobile(ListaOSMobileRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                // Returns at once; callback fires when the reply is ready, and asyncState is
                // handed back on the IAsyncResult for the caller's own use.
                System.IAsyncResult _result = base.BeginInvoke("ListaOSMobile", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Must be given the IAsyncResult from BeginListaOSMobile. The empty array means the
            /// operation has no out or ref values to copy back.
            /// </summary>
            public ListaOSMobileResponse EndListaOSMobile(System.IAsyncResult result) {
                object[] _args = new object[0];
                // EndInvoke returns object, so the reply is cast to the response type; a fault
                // from the service is thrown from EndInvoke rather than returned.
                ListaOSMobileResponse _result = ((ListaOSMobileResponse)(base.EndInvoke("ListaOSMobile", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends a Salva_solicitacaoRequest as the only argument under the operation name
            /// "Salva_solicitacao".
            /// </summary>
            public System.IAsyncResult BeginSalva_solicitacao(Salva_solicitacaoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_solicitacao", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes Salva_solicitacao and returns the reply cast to Salva_solicitacaoResponse;
            /// service faults are thrown here.
            /// </summary>
            public Salva_solicitacaoResponse EndSalva_solicitacao(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_solicitacaoResponse _result = ((Salva_solicitacaoResponse)(base.EndInvoke("Salva_solicitacao", _args, result)));
                return _result;
            }

            /// <summary>
            /// Single-request pattern again: the request object fills the one slot and is sent as
            /// "Salva_NovaOS".
            /// </summary>
            public System.IAsyncResult BeginSalva_NovaOS(Salva_NovaOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_NovaOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Completes Salva_NovaOS, casting EndInvoke's object result to Salva_NovaOSResponse.
            /// </summary>
            public Salva_NovaOSResponse EndSalva_NovaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_NovaOSResponse _result = ((Salva_NovaOSResponse)(base.EndInvoke("Salva_NovaOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends SalvaLancamentoOSGenerico with its request object as the only argument.
            /// </summary>
            public System.IAsyncResult BeginSalvaLancamentoOSGenerico(SalvaLancamentoOSGenericoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("SalvaLancamentoOSGenerico", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends SalvaLancamentoOSGenerico and returns the typed response.
            /// </summary>
            public SalvaLancamentoOSGenericoResponse EndSalvaLancamentoOSGenerico(System.IAsyncResult result) {
                object[] _args = new object[0];
                SalvaLancamentoOSGenericoResponse _result = ((SalvaLancamentoOSGenericoResponse)(base.EndInvoke("SalvaLancamentoOSGenerico", _args, result)));
                return _result;
            }

            /// <summary>
            /// Unlike the request-object operations, this one takes bare parameters. Each fills its
            /// own array slot in declaration order: id_empresa at 0, id_especialidade at 1, the
            /// DateTime at 2 and id_ordem_servico at 3.
            /// </summary>
            public System.IAsyncResult BeginSalva_EspecialidadeOS(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                // Array size equals the number of contract parameters, here 4; the slot order must
                // match the operation's parameter order because BeginInvoke pairs them by
                // position.
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_especialidade;
                _args[2] = tempo_especialista_ordem_servico_post;
                _args[3] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("Salva_EspecialidadeOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the service's reply as a string; a null reply passes the cast as null rather
            /// than failing.
            /// </summary>
            public string EndSalva_EspecialidadeOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Salva_EspecialidadeOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends Salva_LancamentoContatoresOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginSalva_LancamentoContatoresOS(Salva_LancamentoContatoresOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_LancamentoContatoresOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_LancamentoContatoresOS and casts the reply to its response type.
            /// </summary>
            public Salva_LancamentoContatoresOSResponse EndSalva_LancamentoContatoresOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_LancamentoContatoresOSResponse _result = ((Salva_LancamentoContatoresOSResponse)(base.EndInvoke("Salva_LancamentoContatoresOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends PreparaNovaOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginPreparaNovaOS(PreparaNovaOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("PreparaNovaOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends PreparaNovaOS, returning the typed response or throwing any fault the service
            /// sent.
            /// </summary>
            public PreparaNovaOSResponse EndPreparaNovaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                PreparaNovaOSResponse _result = ((PreparaNovaOSResponse)(base.EndInvoke("PreparaNovaOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends Salva_MaterialOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginSalva_MaterialOS(Salva_MaterialOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_MaterialOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_MaterialOS with the typed response.
            /// </summary>
            public Salva_MaterialOSResponse EndSalva_MaterialOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_MaterialOSResponse _result = ((Salva_MaterialOSResponse)(base.EndInvoke("Salva_MaterialOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends Salva_MaoObraOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginSalva_MaoObraOS(Salva_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_MaoObraOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_MaoObraOS with the typed response.
            /// </summary>
            public Salva_MaoObraOSResponse EndSalva_MaoObraOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_MaoObraOSResponse _result = ((Salva_MaoObraOSResponse)(base.EndInvoke("Salva_MaoObraOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three bare parameters go into slots 0 to 2: id_ordem_servico, the final DateTime,
            /// then id_empresa. The order here differs from most other operations, which put
            /// id_empresa first, so the positions must follow this signature.
            /// </summary>
            public System.IAsyncResult BeginSalva_TodasMaoObraOS(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_ordem_servico;
                _args[1] = data_hora_final_tempo_mao_de_obra;
                _args[2] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("Salva_TodasMaoObraOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns Salva_TodasMaoObraOS's string reply as sent by the service.
            /// </summary>
            public string EndSalva_TodasMaoObraOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Salva_TodasMaoObraOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends Altera_MaoObraOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginAltera_MaoObraOS(Altera_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Altera_MaoObraOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Altera_MaoObraOS with the typed response.
            /// </summary>
            public Altera_MaoObraOSResponse EndAltera_MaoObraOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Altera_MaoObraOSResponse _result = ((Altera_MaoObraOSResponse)(base.EndInvoke("Altera_MaoObraOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Six values are boxed in order, with the three doubles in slots 3 to 5. The channel
            /// computes nothing: for custo 2.5 and quantidade 4, a caller wanting a total of 10.0
            /// must pass 10.0 itself.
            /// </summary>
            public System.IAsyncResult BeginSalva_OutrosCustoOS(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos, System.AsyncCallback callback, object asyncState) {
                // Six slots for six contract parameters; callback and asyncState are not part of
                // the payload.
                object[] _args = new object[6];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                _args[2] = descricao_tempo_outros_custos;
                _args[3] = custo_tempo_outros_custos;
                _args[4] = quantidade;
                _args[5] = custo_total_tempo_outros_custos;
                System.IAsyncResult _result = base.BeginInvoke("Salva_OutrosCustoOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_OutrosCustoOS with its string reply.
            /// </summary>
            public string EndSalva_OutrosCustoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Salva_OutrosCustoOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Slot order is id_empresa, id_ordem_servico, the reason text, the forecast DateTime,
            /// the consertado flag and id_usuario, matching the parameter list.
            /// </summary>
            public System.IAsyncResult BeginSalva_PendenciaOS(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                _args[2] = motivo_pendecia_ordem_servico;
                _args[3] = previsao_conserto_pendencia_ordem_servico;
                _args[4] = consertado;
                _args[5] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("Salva_PendenciaOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_PendenciaOS with its string reply.
            /// </summary>
            public string EndSalva_PendenciaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Salva_PendenciaOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Differs from Salva_PendenciaOS in identifying the existing record by
            /// id_pendencia_ordem_servico in slot 4 and carrying no service-order id.
            /// </summary>
            public System.IAsyncResult BeginAltera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[6];
                _args[0] = id_empresa;
                _args[1] = motivo_pendecia_ordem_servico;
                _args[2] = previsao_conserto_pendencia_ordem_servico;
                _args[3] = consertado;
                _args[4] = id_pendencia_ordem_servico;
                _args[5] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("Altera_PendenciaOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Altera_PendenciaOS with its string reply.
            /// </summary>
            public string EndAltera_PendenciaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("Altera_PendenciaOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four slots: id_empresa, id_ordem_servico_recurso, id_recurso, and the double
            /// quantity qtd_recurso.
            /// </summary>
            public System.IAsyncResult BeginSalvaRecursoOS(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico_recurso;
                _args[2] = id_recurso;
                _args[3] = qtd_recurso;
                System.IAsyncResult _result = base.BeginInvoke("SalvaRecursoOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends SalvaRecursoOS with its string reply.
            /// </summary>
            public string EndSalvaRecursoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalvaRecursoOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots in order: id_empresa, id_instrucao_trabalho, id_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginSalvaInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_instrucao_trabalho;
                _args[2] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("SalvaInstrucaoTrabalhoOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends SalvaInstrucaoTrabalhoOS with its string reply.
            /// </summary>
            public string EndSalvaInstrucaoTrabalhoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalvaInstrucaoTrabalhoOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends Salva_ParadaOS with one request object.
            /// </summary>
            public System.IAsyncResult BeginSalva_ParadaOS(Salva_ParadaOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("Salva_ParadaOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends Salva_ParadaOS with the typed response.
            /// </summary>
            public Salva_ParadaOSResponse EndSalva_ParadaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                Salva_ParadaOSResponse _result = ((Salva_ParadaOSResponse)(base.EndInvoke("Salva_ParadaOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Lookup operation with a single id_empresa argument.
            /// </summary>
            public System.IAsyncResult BeginListacategoria_receita(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("Listacategoria_receita", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Casts the reply to an InfoCategoriaReceita array; a reply with no array comes back
            /// as null, not as an empty array.
            /// </summary>
            public InfoCategoriaReceita[] EndListacategoria_receita(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoCategoriaReceita[] _result = ((InfoCategoriaReceita[])(base.EndInvoke("Listacategoria_receita", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots: id_empresa, then id_emp_has_seg.
            /// </summary>
            public System.IAsyncResult BeginListaGrupoAtividade(int id_empresa, int id_emp_has_seg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_emp_has_seg;
                System.IAsyncResult _result = base.BeginInvoke("ListaGrupoAtividade", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoGrupoAtividade array exactly as deserialized.
            /// </summary>
            public InfoGrupoAtividade[] EndListaGrupoAtividade(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoGrupoAtividade[] _result = ((InfoGrupoAtividade[])(base.EndInvoke("ListaGrupoAtividade", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four slots; the super_usuario flag is boxed as a bool in slot 3.
            /// </summary>
            public System.IAsyncResult BeginListaCliente(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_usuario;
                _args[3] = super_usuario;
                System.IAsyncResult _result = base.BeginInvoke("ListaCliente", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoCliente array from the reply.
            /// </summary>
            public InfoCliente[] EndListaCliente(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoCliente[] _result = ((InfoCliente[])(base.EndInvoke("ListaCliente", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends ListaLocalizacoes with one request object, unlike the other list lookups,
            /// which take bare parameters.
            /// </summary>
            public System.IAsyncResult BeginListaLocalizacoes(ListaLocalizacoesRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ListaLocalizacoes", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ListaLocalizacoes with its wrapped response type instead of a bare array.
            /// </summary>
            public ListaLocalizacoesResponse EndListaLocalizacoes(System.IAsyncResult result) {
                object[] _args = new object[0];
                ListaLocalizacoesResponse _result = ((ListaLocalizacoesResponse)(base.EndInvoke("ListaLocalizacoes", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same three-parameter shape as ListaDefeito, ListaCausa and ListaSolucao: id_empresa,
            /// id_segmento, idsEmpHasSeg, so only the operation name tells these calls apart.
            /// </summary>
            public System.IAsyncResult BeginListaTipoServico(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaTipoServico", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoTipoServico array.
            /// </summary>
            public InfoTipoServico[] EndListaTipoServico(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoTipoServico[] _result = ((InfoTipoServico[])(base.EndInvoke("ListaTipoServico", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same argument layout as ListaTipoServico, sent as "ListaDefeito".
            /// </summary>
            public System.IAsyncResult BeginListaDefeito(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaDefeito", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoDefeito array.
            /// </summary>
            public InfoDefeito[] EndListaDefeito(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoDefeito[] _result = ((InfoDefeito[])(base.EndInvoke("ListaDefeito", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same argument layout, sent as "ListaCausa".
            /// </summary>
            public System.IAsyncResult BeginListaCausa(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaCausa", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoCausa array.
            /// </summary>
            public InfoCausa[] EndListaCausa(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoCausa[] _result = ((InfoCausa[])(base.EndInvoke("ListaCausa", _args, result)));
                return _result;
            }

            /// <summary>
            /// Same argument layout, sent as "ListaSolucao".
            /// </summary>
            public System.IAsyncResult BeginListaSolucao(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaSolucao", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoSolucoes array.
            /// </summary>
            public InfoSolucoes[] EndListaSolucao(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoSolucoes[] _result = ((InfoSolucoes[])(base.EndInvoke("ListaSolucao", _args, result)));
                return _result;
            }

            /// <summary>
            /// Puts id_objeto first and id_empresa second, the reverse of most operations here.
            /// </summary>
            public System.IAsyncResult BeginListaComponente(int id_objeto, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_objeto;
                _args[1] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("ListaComponente", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoComponente array.
            /// </summary>
            public InfoComponente[] EndListaComponente(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoComponente[] _result = ((InfoComponente[])(base.EndInvoke("ListaComponente", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: id_empresa, id_segmento, id_localizacao.
            /// </summary>
            public System.IAsyncResult BeginListaObjetoManutencao(int id_empresa, int id_segmento, int id_localizacao, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_localizacao;
                System.IAsyncResult _result = base.BeginInvoke("ListaObjetoManutencao", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoObjetoManutencao array.
            /// </summary>
            public InfoObjetoManutencao[] EndListaObjetoManutencao(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoObjetoManutencao[] _result = ((InfoObjetoManutencao[])(base.EndInvoke("ListaObjetoManutencao", _args, result)));
                return _result;
            }

            /// <summary>
            /// Like ListaComponente, puts the item id (id_componente) before id_empresa.
            /// </summary>
            public System.IAsyncResult BeginListaPeca(int id_componente, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_componente;
                _args[1] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("ListaPeca", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoPecas array.
            /// </summary>
            public InfoPecas[] EndListaPeca(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoPecas[] _result = ((InfoPecas[])(base.EndInvoke("ListaPeca", _args, result)));
                return _result;
            }

            /// <summary>
            /// The operation name string is "geraUrl", with a lowercase first letter, and must stay
            /// exactly so to match the contract.
            /// </summary>
            public System.IAsyncResult BegingeraUrl(string code, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = code;
                _args[1] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("geraUrl", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns a single ParametroURL object rather than an array.
            /// </summary>
            public ParametroURL EndgeraUrl(System.IAsyncResult result) {
                object[] _args = new object[0];
                ParametroURL _result = ((ParametroURL)(base.EndInvoke("geraUrl", _args, result)));
                return _result;
            }

            /// <summary>
            /// Four slots: id_empresa, id_ordem_servico, the reason text, id_usuario.
            /// </summary>
            public System.IAsyncResult BeginCancelarOS(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                _args[2] = motivo_rejeicao_ordem_servico;
                _args[3] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("CancelarOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends CancelarOS with its string reply.
            /// </summary>
            public string EndCancelarOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("CancelarOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Three slots: id_empresa, id_ordem_servico, idUsuario.
            /// </summary>
            public System.IAsyncResult BeginReabrirOS(int id_empresa, int id_ordem_servico, int idUsuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                _args[2] = idUsuario;
                System.IAsyncResult _result = base.BeginInvoke("ReabrirOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends ReabrirOS with its string reply.
            /// </summary>
            public string EndReabrirOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ReabrirOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Sends AlterarStatusAtividade with one request object.
            /// </summary>
            public System.IAsyncResult BeginAlterarStatusAtividade(AlterarStatusAtividadeRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("AlterarStatusAtividade", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends AlterarStatusAtividade with the typed response.
            /// </summary>
            public AlterarStatusAtividadeResponse EndAlterarStatusAtividade(System.IAsyncResult result) {
                object[] _args = new object[0];
                AlterarStatusAtividadeResponse _result = ((AlterarStatusAtividadeResponse)(base.EndInvoke("AlterarStatusAtividade", _args, result)));
                return _result;
            }

            /// <summary>
            /// Here id_ordem_servico is a string, boxed as such in slot 1, while the other
            /// operations take it as an int.
            /// </summary>
            public System.IAsyncResult BeginRejeitarOS(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                _args[2] = motivo_rejeicao_ordem_servico;
                _args[3] = id_usuario;
                _args[4] = id_segmento;
                System.IAsyncResult _result = base.BeginInvoke("RejeitarOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Ends RejeitarOS with its string reply.
            /// </summary>
            public string EndRejeitarOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("RejeitarOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Per-order lookup: id_empresa then id_ordem_servico, the same two-slot shape as the
            /// other Lista...OS operations that follow.
            /// </summary>
            public System.IAsyncResult BeginListaEspecialidadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaEspecialidadeOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoEspecialidadeOS array for the order.
            /// </summary>
            public InfoEspecialidadeOS[] EndListaEspecialidadeOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEspecialidadeOS[] _result = ((InfoEspecialidadeOS[])(base.EndInvoke("ListaEspecialidadeOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, id_empresa then id_ordem_servico, sent as "ListaMaterialOS".
            /// </summary>
            public System.IAsyncResult BeginListaMaterialOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaMaterialOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoMaterialOS array.
            /// </summary>
            public InfoMaterialOS[] EndListaMaterialOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoMaterialOS[] _result = ((InfoMaterialOS[])(base.EndInvoke("ListaMaterialOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, sent as "ListaInstrucaoTrabalhoOS".
            /// </summary>
            public System.IAsyncResult BeginListaInstrucaoTrabalhoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaInstrucaoTrabalhoOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoInstrucaoTrabalhoOS array.
            /// </summary>
            public InfoInstrucaoTrabalhoOS[] EndListaInstrucaoTrabalhoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoInstrucaoTrabalhoOS[] _result = ((InfoInstrucaoTrabalhoOS[])(base.EndInvoke("ListaInstrucaoTrabalhoOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, sent as "ListaMaoObraOS".
            /// </summary>
            public System.IAsyncResult BeginListaMaoObraOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaMaoObraOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoMaoObraOS array.
            /// </summary>
            public InfoMaoObraOS[] EndListaMaoObraOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoMaoObraOS[] _result = ((InfoMaoObraOS[])(base.EndInvoke("ListaMaoObraOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, sent as "ListaOutrosCustoOS".
            /// </summary>
            public System.IAsyncResult BeginListaOutrosCustoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaOutrosCustoOS", _args, callback, asyncState);
                return _result;
            }

            /// <summary>
            /// Returns the InfoOutrosCustoOS array.
            /// </summary>
            public InfoOutrosCustoOS[] EndListaOutrosCustoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoOutrosCustoOS[] _result = ((InfoOutrosCustoOS[])(base.EndInvoke("ListaOutrosCustoOS", _args, result)));
                return _result;
            }

            /// <summary>
            /// Two slots, id_empresa then id_ordem_servico, sent as "ListaRecursoOS". The returned
            /// IAsyncResult is what the matching end call needs in order to collect the reply.
            /// </summary>
            public System.IAsyncResult BeginListaRecursoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                System.IAsyncResult _result = base.BeginInvoke("ListaRecursoOS", _args, callback, asyncState);
                return _result;
            }
        }
    }
}

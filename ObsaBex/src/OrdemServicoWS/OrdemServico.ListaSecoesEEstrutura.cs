/*
 * Exposes remote SOAP operations as ordinary methods on a SoapHttpClientProtocol client. Most
 * operations here come as a blocking method, a pair of Async overloads and a private completion
 * handler. The blocking method packs its arguments into an object array in parameter order, calls
 * Invoke, and casts element 0 of the reply to the declared return type. The Async overloads create
 * a per-operation SendOrPostCallback field on first use, then hand the same array to InvokeAsync.
 * The handler later unwraps the base class's InvokeCompletedEventArgs into a typed Completed
 * event. Callers must subscribe to that event before starting an async call, or the outcome,
 * including any error, is lost.
 */
namespace ObsaBex.OrdemServicoWS {
    using System.Web.Services;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    using System;
    using System.Xml.Serialization;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Convenience overload that passes a null userState, so the UserState on the completion
        /// event is null and several calls running at once cannot be told apart by state.
        /// </summary>
        public void ListaDefeitoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaDefeitoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// The userState object travels untouched through InvokeAsync and comes back as UserState
        /// on ListaDefeitoCompleted, which is how a caller matches a completion to the request that
        /// started it.
        /// </summary>
        public void ListaDefeitoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // The callback delegate is built on the first async call and then reused by every
            // later ListaDefeito call on this client instance, so only one delegate exists per
            // instance.
            if ((this.ListaDefeitoOperationCompleted == null)) {
                this.ListaDefeitoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaDefeitoOperationCompleted);
            }
            // InvokeAsync finds the operation's serialization metadata through the string name, so
            // this string must match the class's SOAP-attributed method of that name. The array
            // order must match that method's parameters: a call with (5, 2, 9) sends id_empresa=5,
            // id_segmento=2 and idsEmpHasSeg=9.
            this.InvokeAsync("ListaDefeito", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaDefeitoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Invoked through the SendOrPostCallback, which the base class posts to the
        /// synchronization context captured when InvokeAsync was called, for example a UI thread.
        /// With no handler attached it does nothing, so a failed call goes unnoticed.
        /// </summary>
        private void OnListaDefeitoOperationCompleted(object arg) {
            if ((this.ListaDefeitoCompleted != null)) {
                // The base class always passes an InvokeCompletedEventArgs here. Its Results array
                // holds the raw reply with the return value at index 0, while Error, Cancelled and
                // UserState are copied into the typed arguments as they are.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaDefeitoCompleted(this, new ListaDefeitoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// The first argument becomes the SOAPAction header, and the two namespaces qualify the
        /// request and response wrapper elements. Wrapped style places each parameter as a child
        /// element of an element named after the operation. Literal use serializes the parameters
        /// by XML schema, with no SOAP encoding. The server matches requests on these values, so
        /// they must stay identical to its contract.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaCausa", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCausa[] ListaCausa(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Blocks the calling thread until the HTTP response arrives. A SOAP fault from the
            // server surfaces as SoapException and a transport failure as WebException, and
            // neither is caught here.
            object[] results = this.Invoke("ListaCausa", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // The operation has no out parameters, so the reply array holds only the return value.
            // If the response carries no array, the cast yields null rather than throwing, so
            // callers must handle null as well as an empty array.
            return ((InfoCausa[])(results[0]));
        }

        /// <summary>
        /// Starts ListaCausa without a state object, so the completion event reports a null
        /// UserState.
        /// </summary>
        public void ListaCausaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaCausaAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued. The InfoCausa array arrives later through
        /// ListaCausaCompleted, not as a return value.
        /// </summary>
        public void ListaCausaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // Created lazily, as in the other Async overloads, and then shared by every ListaCausa
            // call on this instance.
            if ((this.ListaCausaOperationCompleted == null)) {
                this.ListaCausaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaCausaOperationCompleted);
            }
            // The argument order repeats the synchronous ListaCausa signature, because
            // serialization follows that method's metadata, which is found by this name.
            this.InvokeAsync("ListaCausa", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaCausaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the generic completion into ListaCausaCompletedEventArgs. The raw Results array
        /// is passed on unopened, so reading the InfoCausa array is left to that type.
        /// </summary>
        private void OnListaCausaOperationCompleted(object arg) {
            if ((this.ListaCausaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaCausaCompleted(this, new ListaCausaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The same namespace and binding settings as the other operations. Only the action and
        /// wrapper element name differ, and the server routes the request by them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaSolucao", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoSolucoes[] ListaSolucao(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Sends the same three integers as ListaCausa and ListaDefeito, in the same order, so
            // one set of company and segment identifiers can feed all three calls.
            object[] results = this.Invoke("ListaSolucao", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // A null reply gives a null array here, so callers that loop over the result must
            // check for null first.
            return ((InfoSolucoes[])(results[0]));
        }
        
        /// <summary>
        /// Without a userState, overlapping ListaSolucao calls all complete with a null UserState
        /// and are told apart only by the order of arrival.
        /// </summary>
        public void ListaSolucaoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaSolucaoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        public void ListaSolucaoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // The first async call creates the delegate, and later calls reuse it.
            if ((this.ListaSolucaoOperationCompleted == null)) {
                this.ListaSolucaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaSolucaoOperationCompleted);
            }
            // The array values map by position onto the wrapped request elements, so reordering
            // them sends each value under the wrong element name.
            this.InvokeAsync("ListaSolucao", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaSolucaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaSolucaoCompleted on the captured context. Because the handler runs there,
        /// subscribers on a UI thread can touch controls directly.
        /// </summary>
        private void OnListaSolucaoOperationCompleted(object arg) {
            if ((this.ListaSolucaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaSolucaoCompleted(this, new ListaSolucaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Takes the object identifier first and the company second, unlike most operations here,
        /// which lead with id_empresa.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaComponente", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoComponente[] ListaComponente(int id_objeto, int id_empresa) {
            // Both arguments are int, so swapping them still compiles: ListaComponente(40, 3)
            // sends id_objeto=40 and id_empresa=3, while ListaComponente(3, 40) silently asks for
            // object 3 of company 40.
            object[] results = this.Invoke("ListaComponente", new object[] {
                        id_objeto,
                        id_empresa});
            // The only return value sits at index 0, and a missing array comes back as null.
            return ((InfoComponente[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null state to the full overload, and the reply arrives later through
        /// ListaComponenteCompleted.
        /// </summary>
        public void ListaComponenteAsync(int id_objeto, int id_empresa) {
            this.ListaComponenteAsync(id_objeto, id_empresa, null);
        }
        
        public void ListaComponenteAsync(int id_objeto, int id_empresa, object userState) {
            // The callback field is shared by all ListaComponente async calls on this client, and
            // it is set only while it is still null.
            if ((this.ListaComponenteOperationCompleted == null)) {
                this.ListaComponenteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComponenteOperationCompleted);
            }
            // This array has two elements and follows the (id_objeto, id_empresa) order of the
            // synchronous method.
            this.InvokeAsync("ListaComponente", new object[] {
                        id_objeto,
                        id_empresa}, this.ListaComponenteOperationCompleted, userState);
        }
        
        /// <summary>
        /// The check for a subscriber makes a completion with no handler a silent no-op, which
        /// drops any Error it carries.
        /// </summary>
        private void OnListaComponenteOperationCompleted(object arg) {
            if ((this.ListaComponenteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComponenteCompleted(this, new ListaComponenteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a location identifier as the third argument where several other operations take
        /// idsEmpHasSeg. Wrapped style uses parameter names as element names, so this one is sent
        /// as an id_localizacao element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaObjetoManutencao", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoObjetoManutencao[] ListaObjetoManutencao(int id_empresa, int id_segmento, int id_localizacao) {
            // Order: company, segment, location. An example call (5, 2, 17) sends
            // id_localizacao=17.
            object[] results = this.Invoke("ListaObjetoManutencao", new object[] {
                        id_empresa,
                        id_segmento,
                        id_localizacao});
            // The cast to the InfoObjetoManutencao array yields null when the response holds no
            // array.
            return ((InfoObjetoManutencao[])(results[0]));
        }
        
        /// <summary>
        /// Starts the call with no state to tell it apart from others.
        /// </summary>
        public void ListaObjetoManutencaoAsync(int id_empresa, int id_segmento, int id_localizacao) {
            this.ListaObjetoManutencaoAsync(id_empresa, id_segmento, id_localizacao, null);
        }
        
        /// <summary>
        /// The three integers are passed on in the same order the synchronous method declares them.
        /// </summary>
        public void ListaObjetoManutencaoAsync(int id_empresa, int id_segmento, int id_localizacao, object userState) {
            if ((this.ListaObjetoManutencaoOperationCompleted == null)) {
                this.ListaObjetoManutencaoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaObjetoManutencaoOperationCompleted);
            }
            // Uses the operation name to reach the synchronous method's serialization metadata, so
            // renaming that method without changing this string breaks the async path.
            this.InvokeAsync("ListaObjetoManutencao", new object[] {
                        id_empresa,
                        id_segmento,
                        id_localizacao}, this.ListaObjetoManutencaoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps Results, Error, Cancelled and UserState into
        /// ListaObjetoManutencaoCompletedEventArgs and raises the event on the captured context.
        /// </summary>
        private void OnListaObjetoManutencaoOperationCompleted(object arg) {
            if ((this.ListaObjetoManutencaoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaObjetoManutencaoCompleted(this, new ListaObjetoManutencaoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Again puts the entity identifier before id_empresa, here id_componente, so both int
        /// arguments must be passed in this order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaPeca", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoPecas[] ListaPeca(int id_componente, int id_empresa) {
            // ListaPeca(12, 5) sends id_componente=12 and id_empresa=5.
            object[] results = this.Invoke("ListaPeca", new object[] {
                        id_componente,
                        id_empresa});
            // A single-element reply whose first entry is the parts array, or null when the server
            // sends none.
            return ((InfoPecas[])(results[0]));
        }
        
        /// <summary>
        /// Uses the null userState overload, so the completion reports a null UserState.
        /// </summary>
        public void ListaPecaAsync(int id_componente, int id_empresa) {
            this.ListaPecaAsync(id_componente, id_empresa, null);
        }
        
        /// <summary>
        /// Queues the request and returns at once. The parts array arrives later through
        /// ListaPecaCompleted.
        /// </summary>
        public void ListaPecaAsync(int id_componente, int id_empresa, object userState) {
            if ((this.ListaPecaOperationCompleted == null)) {
                this.ListaPecaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaPecaOperationCompleted);
            }
            this.InvokeAsync("ListaPeca", new object[] {
                        id_componente,
                        id_empresa}, this.ListaPecaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the synchronization context that was current when ListaPecaAsync was called, not
        /// on the thread that received the response.
        /// </summary>
        private void OnListaPecaOperationCompleted(object arg) {
            if ((this.ListaPecaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaPecaCompleted(this, new ListaPecaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns one ParametroURL object instead of an array. The code parameter is a string, and
        /// by XmlSerializer defaults a null string is left out of the request rather than sent as a
        /// nil element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/geraUrl", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public ParametroURL geraUrl(string code, int id_empresa) {
            // Unlike the list operations, this one sends the string first and the company
            // identifier second.
            object[] results = this.Invoke("geraUrl", new object[] {
                        code,
                        id_empresa});
            // Casts to a single object. If the response has no such element, the result is null
            // rather than an exception.
            return ((ParametroURL)(results[0]));
        }
        
        /// <summary>
        /// Starts the call with a null state, and the ParametroURL later arrives through
        /// geraUrlCompleted.
        /// </summary>
        public void geraUrlAsync(string code, int id_empresa) {
            this.geraUrlAsync(code, id_empresa, null);
        }
        
        /// <summary>
        /// The lower-case operation name is used as it stands in the SOAPAction, the wrapper
        /// element and this lookup string, so all three must keep the same spelling.
        /// </summary>
        public void geraUrlAsync(string code, int id_empresa, object userState) {
            if ((this.geraUrlOperationCompleted == null)) {
                this.geraUrlOperationCompleted = new System.Threading.SendOrPostCallback(this.OngeraUrlOperationCompleted);
            }
            this.InvokeAsync("geraUrl", new object[] {
                        code,
                        id_empresa}, this.geraUrlOperationCompleted, userState);
        }
        
        /// <summary>
        /// The handler name follows the operation's lower-case spelling. Like the others, it does
        /// nothing when no subscriber is attached.
        /// </summary>
        private void OngeraUrlOperationCompleted(object arg) {
            if ((this.geraUrlCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.geraUrlCompleted(this, new geraUrlCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns the server's reply as a plain string and does not interpret it here, so callers
        /// must decide for themselves whether the cancellation took effect.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/CancelarOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string CancelarOS(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario) {
            // Four values in signature order, with the free-text reason third. A null reason is
            // omitted from the request under XmlSerializer defaults.
            object[] results = this.Invoke("CancelarOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario});
            // The return value is a string at index 0. A missing element gives null, which differs
            // from an empty string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// The reason text and user identifier are forwarded unchanged, and the state is null.
        /// </summary>
        public void CancelarOSAsync(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario) {
            this.CancelarOSAsync(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, null);
        }
        
        public void CancelarOSAsync(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, object userState) {
            // The delegate is created once and then reused for every later CancelarOS async call
            // on this instance.
            if ((this.CancelarOSOperationCompleted == null)) {
                this.CancelarOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCancelarOSOperationCompleted);
            }
            // The values must stay in the same order as the synchronous CancelarOS parameters,
            // because they are matched by position.
            this.InvokeAsync("CancelarOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario}, this.CancelarOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises CancelarOSCompleted, whose arguments carry the raw Results array holding the
        /// reply string.
        /// </summary>
        private void OnCancelarOSOperationCompleted(object arg) {
            if ((this.CancelarOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.CancelarOSCompleted(this, new CancelarOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The user parameter is spelled idUsuario here, while other operations use id_usuario.
        /// Wrapped style sends parameter names as element names, so renaming this parameter changes
        /// the XML element the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ReabrirOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ReabrirOS(int id_empresa, int id_ordem_servico, int idUsuario) {
            // Sends company, order and user, in that order.
            object[] results = this.Invoke("ReabrirOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        idUsuario});
            // Passes the server's string reply through uninterpreted, and it is null if the
            // element is absent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null state overload, with the reply delivered through ReabrirOSCompleted.
        /// </summary>
        public void ReabrirOSAsync(int id_empresa, int id_ordem_servico, int idUsuario) {
            this.ReabrirOSAsync(id_empresa, id_ordem_servico, idUsuario, null);
        }
        
        /// <summary>
        /// Shares its argument order and element names with the synchronous ReabrirOS, which
        /// supplies the serialization metadata.
        /// </summary>
        public void ReabrirOSAsync(int id_empresa, int id_ordem_servico, int idUsuario, object userState) {
            if ((this.ReabrirOSOperationCompleted == null)) {
                this.ReabrirOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnReabrirOSOperationCompleted);
            }
            this.InvokeAsync("ReabrirOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        idUsuario}, this.ReabrirOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Discards the completion when no handler is attached, as the other handlers do.
        /// </summary>
        private void OnReabrirOSOperationCompleted(object arg) {
            if ((this.ReabrirOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ReabrirOSCompleted(this, new ReabrirOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// id_atividades is nullable and marked IsNullable, so passing null sends the element with
        /// xsi:nil set to true instead of omitting it. A null obs_atividades string, which has no
        /// such marking, is omitted. Parameter names, including executado_atvidade_os, are sent as
        /// element names and must keep their exact spelling.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/AlterarStatusAtividade", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlterarStatusAtividade(int id_empresa, int id_ordem_servico, int executado_atvidade_os, [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)] System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades) {
            // Seven values in declaration order. An example call (5, 88, 1, null, 7, true, "ok")
            // sends a nil id_atividades element and salva_pendencia_os=true.
            object[] results = this.Invoke("AlterarStatusAtividade", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        executado_atvidade_os,
                        id_atividades,
                        id_usuario,
                        salva_pendencia_os,
                        obs_atividades});
            // Returns the reply string from index 0 without inspecting it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// This overload has no XmlElement marking on id_atividades, but the async path serializes
        /// through the synchronous method's metadata, so null is still sent as a nil element.
        /// </summary>
        public void AlterarStatusAtividadeAsync(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades) {
            this.AlterarStatusAtividadeAsync(id_empresa, id_ordem_servico, executado_atvidade_os, id_atividades, id_usuario, salva_pendencia_os, obs_atividades, null);
        }
        
        /// <summary>
        /// The userState is the last parameter and is never sent to the server. It only returns on
        /// the completion event.
        /// </summary>
        public void AlterarStatusAtividadeAsync(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades, object userState) {
            if ((this.AlterarStatusAtividadeOperationCompleted == null)) {
                this.AlterarStatusAtividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlterarStatusAtividadeOperationCompleted);
            }
            // The seven values are the same, in the same order, as in the synchronous call.
            this.InvokeAsync("AlterarStatusAtividade", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        executado_atvidade_os,
                        id_atividades,
                        id_usuario,
                        salva_pendencia_os,
                        obs_atividades}, this.AlterarStatusAtividadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Builds AlterarStatusAtividadeCompletedEventArgs from the generic completion and raises
        /// it on the captured context.
        /// </summary>
        private void OnAlterarStatusAtividadeOperationCompleted(object arg) {
            if ((this.AlterarStatusAtividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlterarStatusAtividadeCompleted(this, new AlterarStatusAtividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The order identifier is a string here, while it is an int in CancelarOS and ReabrirOS,
        /// so callers pass text such as "123". The segment identifier comes last.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/RejeitarOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string RejeitarOS(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento) {
            // Five values in signature order, with the order identifier sent as xs:string text.
            object[] results = this.Invoke("RejeitarOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario,
                        id_segmento});
            // The server's string reply is passed on as received.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Forwards all five arguments with a null state.
        /// </summary>
        public void RejeitarOSAsync(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento) {
            this.RejeitarOSAsync(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, id_segmento, null);
        }
        
        /// <summary>
        /// The string order identifier travels unchanged to InvokeAsync, and a null value is
        /// omitted from the request.
        /// </summary>
        public void RejeitarOSAsync(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento, object userState) {
            if ((this.RejeitarOSOperationCompleted == null)) {
                this.RejeitarOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRejeitarOSOperationCompleted);
            }
            this.InvokeAsync("RejeitarOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario,
                        id_segmento}, this.RejeitarOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises RejeitarOSCompleted only when a subscriber exists. Otherwise any error is
        /// dropped.
        /// </summary>
        private void OnRejeitarOSOperationCompleted(object arg) {
            if ((this.RejeitarOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.RejeitarOSCompleted(this, new RejeitarOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// One of several per-order queries that all take (id_empresa, id_ordem_servico) in that
        /// order, so the same two identifiers serve each of them.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaEspecialidadeOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEspecialidadeOS[] ListaEspecialidadeOS(int id_empresa, int id_ordem_servico) {
            // ListaEspecialidadeOS(5, 88) sends id_empresa=5 and id_ordem_servico=88.
            object[] results = this.Invoke("ListaEspecialidadeOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The cast yields null when the server returns no array.
            return ((InfoEspecialidadeOS[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without a state object.
        /// </summary>
        public void ListaEspecialidadeOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaEspecialidadeOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// The callback is created on the first call and reused after that.
        /// </summary>
        public void ListaEspecialidadeOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.ListaEspecialidadeOSOperationCompleted == null)) {
                this.ListaEspecialidadeOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaEspecialidadeOSOperationCompleted);
            }
            // The two integers go in the same order as the synchronous method's parameters.
            this.InvokeAsync("ListaEspecialidadeOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaEspecialidadeOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Delivers the typed completion on the synchronization context of the caller that started
        /// it.
        /// </summary>
        private void OnListaEspecialidadeOSOperationCompleted(object arg) {
            if ((this.ListaEspecialidadeOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaEspecialidadeOSCompleted(this, new ListaEspecialidadeOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same two-argument shape as the other per-order queries, returning an InfoMaterialOS
        /// array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaMaterialOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoMaterialOS[] ListaMaterialOS(int id_empresa, int id_ordem_servico) {
            // Company first, then order. Both are int, so a swap would compile but query the wrong
            // record.
            object[] results = this.Invoke("ListaMaterialOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The array comes from index 0 and is null when the server sends none.
            return ((InfoMaterialOS[])(results[0]));
        }
        
        /// <summary>
        /// Null state overload, with the result delivered through ListaMaterialOSCompleted.
        /// </summary>
        public void ListaMaterialOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaMaterialOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Queues the request and returns without waiting for the reply.
        /// </summary>
        public void ListaMaterialOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.ListaMaterialOSOperationCompleted == null)) {
                this.ListaMaterialOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaMaterialOSOperationCompleted);
            }
            // The operation name must match the synchronous method so that its serialization
            // metadata is found.
            this.InvokeAsync("ListaMaterialOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaMaterialOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaMaterialOSCompleted when a handler is attached and otherwise ignores the
        /// result.
        /// </summary>
        private void OnListaMaterialOSOperationCompleted(object arg) {
            if ((this.ListaMaterialOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaMaterialOSCompleted(this, new ListaMaterialOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Another per-order query, returning an InfoInstrucaoTrabalhoOS array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaInstrucaoTrabalhoOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoInstrucaoTrabalhoOS[] ListaInstrucaoTrabalhoOS(int id_empresa, int id_ordem_servico) {
            // The same (company, order) argument pair as the neighbouring queries.
            object[] results = this.Invoke("ListaInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The result is null when the server sends no array.
            return ((InfoInstrucaoTrabalhoOS[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query with a null state.
        /// </summary>
        public void ListaInstrucaoTrabalhoOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaInstrucaoTrabalhoOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Passes the state through to the completion event and never sends it to the server.
        /// </summary>
        public void ListaInstrucaoTrabalhoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.ListaInstrucaoTrabalhoOSOperationCompleted == null)) {
                this.ListaInstrucaoTrabalhoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaInstrucaoTrabalhoOSOperationCompleted);
            }
            // Relies on the string name to reach the synchronous method's metadata, so the two
            // must keep the same name.
            this.InvokeAsync("ListaInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaInstrucaoTrabalhoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Unwraps InvokeCompletedEventArgs into the typed arguments and raises the event on the
        /// captured context.
        /// </summary>
        private void OnListaInstrucaoTrabalhoOSOperationCompleted(object arg) {
            if ((this.ListaInstrucaoTrabalhoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaInstrucaoTrabalhoOSCompleted(this, new ListaInstrucaoTrabalhoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Returns an InfoMaoObraOS array for a single order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaMaoObraOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoMaoObraOS[] ListaMaoObraOS(int id_empresa, int id_ordem_servico) {
            // Sends company, then order.
            object[] results = this.Invoke("ListaMaoObraOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The cast gives null when the response holds no array.
            return ((InfoMaoObraOS[])(results[0]));
        }
        
        /// <summary>
        /// Null state overload, with the reply delivered through ListaMaoObraOSCompleted.
        /// </summary>
        public void ListaMaoObraOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaMaoObraOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// The callback field is created once per client instance and then reused.
        /// </summary>
        public void ListaMaoObraOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.ListaMaoObraOSOperationCompleted == null)) {
                this.ListaMaoObraOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaMaoObraOSOperationCompleted);
            }
            // The argument order matches the synchronous ListaMaoObraOS.
            this.InvokeAsync("ListaMaoObraOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaMaoObraOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// With no subscriber, both the result and any Error are dropped.
        /// </summary>
        private void OnListaMaoObraOSOperationCompleted(object arg) {
            if ((this.ListaMaoObraOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaMaoObraOSCompleted(this, new ListaMaoObraOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The last per-order query here, returning an InfoOutrosCustoOS array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaOutrosCustoOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOutrosCustoOS[] ListaOutrosCustoOS(int id_empresa, int id_ordem_servico) {
            // The same (id_empresa, id_ordem_servico) pair as the other per-order queries.
            object[] results = this.Invoke("ListaOutrosCustoOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The result is null rather than an empty array when the server returns nothing.
            return ((InfoOutrosCustoOS[])(results[0]));
        }
        
        /// <summary>
        /// Starts the query without a state object.
        /// </summary>
        public void ListaOutrosCustoOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaOutrosCustoOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Returns immediately, and the array arrives later through ListaOutrosCustoOSCompleted.
        /// </summary>
        public void ListaOutrosCustoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.ListaOutrosCustoOSOperationCompleted == null)) {
                this.ListaOutrosCustoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaOutrosCustoOSOperationCompleted);
            }
            // The two values are matched by position to the synchronous method's parameters.
            this.InvokeAsync("ListaOutrosCustoOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaOutrosCustoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaOutrosCustoOSCompleted on the context captured at call time, and only when a
        /// handler is attached.
        /// </summary>
        private void OnListaOutrosCustoOSOperationCompleted(object arg) {
            if ((this.ListaOutrosCustoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaOutrosCustoOSCompleted(this, new ListaOutrosCustoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

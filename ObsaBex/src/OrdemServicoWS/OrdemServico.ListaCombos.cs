#pragma warning disable 1591

namespace ObsaBex.OrdemServicoWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute sets the SOAPAction header to its first string. With Literal use and
        /// Wrapped style, the parameters become child elements of one wrapper element named after
        /// the operation, in the request namespace, and the reply is read from the response
        /// namespace. Changing any of these strings changes what the server receives.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaRecursoOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoRecursoOS[] ListaRecursoOS(int id_empresa, int id_ordem_servico) {
            // Invoke finds this method's SOAP description by the name string, serializes the array
            // by position against its parameters, sends the request and blocks until the reply
            // arrives. A SOAP fault surfaces as a SoapException and a transport failure as a
            // WebException, so errors arrive as exceptions, not as an empty array.
            object[] results = this.Invoke("ListaRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // The first element of the returned array holds the deserialized return value. It can
            // be null when the reply carries no list, so callers should check it before iterating.
            return ((InfoRecursoOS[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so this call cannot be singled out by CancelAsync or told apart
        /// in the Completed handler from other calls that also pass null.
        /// </summary>
        public void ListaRecursoOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaRecursoOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Any userState is carried through unchanged and comes back as UserState in the event
        /// args, which lets a handler match a result to the call that asked for it.
        /// </summary>
        public void ListaRecursoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // The callback delegate is built once per instance and reused by every later async
            // ListaRecursoOS call. The null check keeps repeated calls from allocating a new
            // delegate each time.
            if ((this.ListaRecursoOSOperationCompleted == null)) {
                this.ListaRecursoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaRecursoOSOperationCompleted);
            }
            // InvokeAsync returns at once. When the exchange ends, the callback is posted through
            // the synchronization context captured at this call, so a call started on a UI thread
            // gets its Completed event back on that thread.
            this.InvokeAsync("ListaRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaRecursoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// arg is the InvokeCompletedEventArgs that InvokeAsync hands to the callback. If nothing
        /// subscribes to ListaRecursoOSCompleted, the outcome, including any Error, is dropped
        /// without notice, so a caller that must see failures should subscribe before starting the
        /// call.
        /// </summary>
        private void OnListaRecursoOSOperationCompleted(object arg) {
            if ((this.ListaRecursoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied as they are, and no result
                // cast happens here. A failed call therefore reaches the handler with Error set,
                // instead of throwing on the callback thread.
                this.ListaRecursoOSCompleted(this, new ListaRecursoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same binding as ListaRecursoOS, with the same two ids. Only the SOAPAction and wrapper
        /// element name differ, and the result type becomes InfoParadaOS[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaParadaOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoParadaOS[] ListaParadaOS(int id_empresa, int id_ordem_servico) {
            // Invoke binds values by position, not by name. Swapping id_empresa and
            // id_ordem_servico here would put each value in the other's element, and nothing would
            // raise an error.
            object[] results = this.Invoke("ListaParadaOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // A reply without the list yields null, not an empty array.
            return ((InfoParadaOS[])(results[0]));
        }
        
        public void ListaParadaOSAsync(int id_empresa, int id_ordem_servico) {
            // With a null userState, CancelAsync has no key that targets this particular
            // ListaParadaOS call.
            this.ListaParadaOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        public void ListaParadaOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // This delegate belongs to ListaParadaOS alone. Each operation keeps its own callback
            // field, so a Completed event only ever receives results of its own operation.
            if ((this.ListaParadaOSOperationCompleted == null)) {
                this.ListaParadaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaParadaOSOperationCompleted);
            }
            this.InvokeAsync("ListaParadaOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaParadaOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs on the context captured when ListaParadaOSAsync was called. Without a
        /// ListaParadaOSCompleted subscriber, the result and any error are discarded.
        /// </summary>
        private void OnListaParadaOSOperationCompleted(object arg) {
            if ((this.ListaParadaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Handlers get the raw results array inside the args, and this method does not
                // inspect Error or Cancelled.
                this.ListaParadaOSCompleted(this, new ListaParadaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaCentroCusto takes id_empresas_has_segmento where the earlier operations take a
        /// service order id. Both the wrapper element and the SOAPAction use the name
        /// ListaCentroCusto.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaCentroCusto", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCentroCusto[] ListaCentroCusto(int id_empresa, int id_empresas_has_segmento) {
            // The values go in signature order: id_empresa first, then id_empresas_has_segmento.
            // Invoke reads them by position.
            object[] results = this.Invoke("ListaCentroCusto", new object[] {
                        id_empresa,
                        id_empresas_has_segmento});
            // The cast to InfoCentroCusto[] throws InvalidCastException if the deserialized value
            // has another type. An absent list gives null.
            return ((InfoCentroCusto[])(results[0]));
        }
        
        public void ListaCentroCustoAsync(int id_empresa, int id_empresas_has_segmento) {
            // Delegates with a null userState to the full overload.
            this.ListaCentroCustoAsync(id_empresa, id_empresas_has_segmento, null);
        }
        
        public void ListaCentroCustoAsync(int id_empresa, int id_empresas_has_segmento, object userState) {
            // The callback is created lazily and shared by every ListaCentroCusto async call on
            // this instance.
            if ((this.ListaCentroCustoOperationCompleted == null)) {
                this.ListaCentroCustoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaCentroCustoOperationCompleted);
            }
            // Overlapping calls are told apart only by their userState, which is returned in the
            // event args.
            this.InvokeAsync("ListaCentroCusto", new object[] {
                        id_empresa,
                        id_empresas_has_segmento}, this.ListaCentroCustoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Without a ListaCentroCustoCompleted subscriber, the finished call's outcome is silently
        /// lost.
        /// </summary>
        private void OnListaCentroCustoOperationCompleted(object arg) {
            if ((this.ListaCentroCustoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaCentroCustoCompleted(this, new ListaCentroCustoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaPendenciaOS uses the same company and service order pair as ListaRecursoOS and
        /// ListaParadaOS, and returns InfoPendenciaOS[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaPendenciaOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoPendenciaOS[] ListaPendenciaOS(int id_empresa, int id_ordem_servico) {
            // The operation name string must equal the C# method name, because Invoke uses it to
            // find the serialization rules. Renaming the method alone would break the lookup.
            object[] results = this.Invoke("ListaPendenciaOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            // May be null when the server's reply has no list element.
            return ((InfoPendenciaOS[])(results[0]));
        }
        
        public void ListaPendenciaOSAsync(int id_empresa, int id_ordem_servico) {
            // The short async form gives up per-call identification by sending null as userState.
            this.ListaPendenciaOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        public void ListaPendenciaOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Lazily built once per instance, then reused.
            if ((this.ListaPendenciaOSOperationCompleted == null)) {
                this.ListaPendenciaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaPendenciaOSOperationCompleted);
            }
            // Returns without waiting. The result comes only through ListaPendenciaOSCompleted.
            this.InvokeAsync("ListaPendenciaOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaPendenciaOSOperationCompleted, userState);
        }
        
        private void OnListaPendenciaOSOperationCompleted(object arg) {
            // The handler check happens when the call finishes, not when it starts. A subscriber
            // added before completion still receives the result.
            if ((this.ListaPendenciaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaPendenciaOSCompleted(this, new ListaPendenciaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The result type is InfoAtividades[], whose name does not follow the operation's name.
        /// The cast below must use this exact type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaAtividadeOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoAtividades[] ListaAtividadeOS(int id_empresa, int id_ordem_servico) {
            // Values go positionally, company id first, then service order id.
            object[] results = this.Invoke("ListaAtividadeOS", new object[] {
                        id_empresa,
                        id_ordem_servico});
            return ((InfoAtividades[])(results[0]));
        }
        
        public void ListaAtividadeOSAsync(int id_empresa, int id_ordem_servico) {
            // The null userState means CancelAsync cannot aim at this call alone.
            this.ListaAtividadeOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        public void ListaAtividadeOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // One delegate per operation per instance, created on first async use.
            if ((this.ListaAtividadeOSOperationCompleted == null)) {
                this.ListaAtividadeOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaAtividadeOSOperationCompleted);
            }
            this.InvokeAsync("ListaAtividadeOS", new object[] {
                        id_empresa,
                        id_ordem_servico}, this.ListaAtividadeOSOperationCompleted, userState);
        }
        
        private void OnListaAtividadeOSOperationCompleted(object arg) {
            // Errors and cancellation travel to the handler inside the event args, never as
            // exceptions from this method.
            if ((this.ListaAtividadeOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaAtividadeOSCompleted(this, new ListaAtividadeOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// TipoItemOS is the only operation here that sends just one id and returns a single string
        /// rather than an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/TipoItemOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string TipoItemOS(int id_ordem_servico) {
            // The single-element array still has to be built, because Invoke always takes its
            // parameters as an object array.
            object[] results = this.Invoke("TipoItemOS", new object[] {
                        id_ordem_servico});
            // An absent or nil return element comes back as null, not as an empty string.
            return ((string)(results[0]));
        }
        
        public void TipoItemOSAsync(int id_ordem_servico) {
            // Forwards with a null userState.
            this.TipoItemOSAsync(id_ordem_servico, null);
        }
        
        public void TipoItemOSAsync(int id_ordem_servico, object userState) {
            // Created once and reused by every TipoItemOS async call on this instance.
            if ((this.TipoItemOSOperationCompleted == null)) {
                this.TipoItemOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnTipoItemOSOperationCompleted);
            }
            // The result string reaches the handler only through TipoItemOSCompleted.
            this.InvokeAsync("TipoItemOS", new object[] {
                        id_ordem_servico}, this.TipoItemOSOperationCompleted, userState);
        }
        
        private void OnTipoItemOSOperationCompleted(object arg) {
            // With no subscriber, the returned string and any fault are discarded.
            if ((this.TipoItemOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.TipoItemOSCompleted(this, new TipoItemOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaComboContador sends three values, the last a string. The numeric _id is passed as
        /// given, with no check.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboContador", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoContadoresOS[] ListaComboContador(int id_empresa, int _id, string tipo) {
            // tipo has no IsNullable setting, so a null string is left out of the request rather
            // than sent as an explicit nil element.
            object[] results = this.Invoke("ListaComboContador", new object[] {
                        id_empresa,
                        _id,
                        tipo});
            return ((InfoContadoresOS[])(results[0]));
        }
        
        public void ListaComboContadorAsync(int id_empresa, int _id, string tipo) {
            // Null userState, as in the other short overloads.
            this.ListaComboContadorAsync(id_empresa, _id, tipo, null);
        }
        
        public void ListaComboContadorAsync(int id_empresa, int _id, string tipo, object userState) {
            // Lazily built callback shared across calls of this operation.
            if ((this.ListaComboContadorOperationCompleted == null)) {
                this.ListaComboContadorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboContadorOperationCompleted);
            }
            // The argument order here must match the blocking method's signature: id_empresa, _id,
            // tipo.
            this.InvokeAsync("ListaComboContador", new object[] {
                        id_empresa,
                        _id,
                        tipo}, this.ListaComboContadorOperationCompleted, userState);
        }
        
        private void OnListaComboContadorOperationCompleted(object arg) {
            // Result and error go only to ListaComboContadorCompleted subscribers.
            if ((this.ListaComboContadorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboContadorCompleted(this, new ListaComboContadorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaComboEspecialidade, ListaComboInstrucaoTrabalho and ListaArt share one parameter
        /// list (id_empresa, id_segmento, idsEmpHasSeg). Each maps to its own SOAPAction and result
        /// type.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboEspecialidade", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEspecialidadeOS[] ListaComboEspecialidade(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Three integers in signature order. Swapping id_segmento and idsEmpHasSeg would
            // compile and send without error, but with the values in the wrong elements.
            object[] results = this.Invoke("ListaComboEspecialidade", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            return ((InfoEspecialidadeOS[])(results[0]));
        }
        
        public void ListaComboEspecialidadeAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Delegates with a null userState.
            this.ListaComboEspecialidadeAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        public void ListaComboEspecialidadeAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // One delegate for all ListaComboEspecialidade async calls on this instance.
            if ((this.ListaComboEspecialidadeOperationCompleted == null)) {
                this.ListaComboEspecialidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboEspecialidadeOperationCompleted);
            }
            this.InvokeAsync("ListaComboEspecialidade", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaComboEspecialidadeOperationCompleted, userState);
        }
        
        private void OnListaComboEspecialidadeOperationCompleted(object arg) {
            // Without a handler, the outcome is dropped.
            if ((this.ListaComboEspecialidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboEspecialidadeCompleted(this, new ListaComboEspecialidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaComboLojaUnidade adds the user id and the super_usuario flag to the company and
        /// segment ids. The bool is written as the XML Schema boolean text "true" or "false".
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboLojaUnidade", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoLojas[] ListaComboLojaUnidade(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            // Four values in signature order, the flag last.
            object[] results = this.Invoke("ListaComboLojaUnidade", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario});
            return ((InfoLojas[])(results[0]));
        }
        
        public void ListaComboLojaUnidadeAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            // Null userState, so this call cannot be cancelled individually.
            this.ListaComboLojaUnidadeAsync(id_empresa, id_segmento, id_usuario, super_usuario, null);
        }
        
        public void ListaComboLojaUnidadeAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, object userState) {
            // Created on first async use and kept for later calls.
            if ((this.ListaComboLojaUnidadeOperationCompleted == null)) {
                this.ListaComboLojaUnidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboLojaUnidadeOperationCompleted);
            }
            // The result arrives later through ListaComboLojaUnidadeCompleted, on the context
            // captured here.
            this.InvokeAsync("ListaComboLojaUnidade", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario}, this.ListaComboLojaUnidadeOperationCompleted, userState);
        }
        
        private void OnListaComboLojaUnidadeOperationCompleted(object arg) {
            // Handlers must be attached for errors from this operation to be seen at all.
            if ((this.ListaComboLojaUnidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboLojaUnidadeCompleted(this, new ListaComboLojaUnidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-integer shape as ListaComboEspecialidade, but it targets
        /// ListaComboInstrucaoTrabalho and returns InfoInstrucaoTrabalhoOS[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboInstrucaoTrabalho", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoInstrucaoTrabalhoOS[] ListaComboInstrucaoTrabalho(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Positional binding: company, segment, then idsEmpHasSeg.
            object[] results = this.Invoke("ListaComboInstrucaoTrabalho", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            return ((InfoInstrucaoTrabalhoOS[])(results[0]));
        }
        
        public void ListaComboInstrucaoTrabalhoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Forwards with a null userState.
            this.ListaComboInstrucaoTrabalhoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        public void ListaComboInstrucaoTrabalhoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // Lazily built and reused per instance.
            if ((this.ListaComboInstrucaoTrabalhoOperationCompleted == null)) {
                this.ListaComboInstrucaoTrabalhoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboInstrucaoTrabalhoOperationCompleted);
            }
            this.InvokeAsync("ListaComboInstrucaoTrabalho", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaComboInstrucaoTrabalhoOperationCompleted, userState);
        }
        
        private void OnListaComboInstrucaoTrabalhoOperationCompleted(object arg) {
            // An unhandled completion loses its result and error silently.
            if ((this.ListaComboInstrucaoTrabalhoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboInstrucaoTrabalhoCompleted(this, new ListaComboInstrucaoTrabalhoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// The pmoc flag sits third, between id_segmento and idsEmpHasSeg. Callers passing
        /// arguments by position must keep that order.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboColaborador", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoColaborador[] ListaComboColaborador(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg) {
            // The object array mirrors the signature exactly, including the bool in third place.
            object[] results = this.Invoke("ListaComboColaborador", new object[] {
                        id_empresa,
                        id_segmento,
                        pmoc,
                        idsEmpHasSeg});
            return ((InfoColaborador[])(results[0]));
        }
        
        public void ListaComboColaboradorAsync(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg) {
            // Null userState form.
            this.ListaComboColaboradorAsync(id_empresa, id_segmento, pmoc, idsEmpHasSeg, null);
        }
        
        public void ListaComboColaboradorAsync(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg, object userState) {
            // One callback per instance for this operation.
            if ((this.ListaComboColaboradorOperationCompleted == null)) {
                this.ListaComboColaboradorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboColaboradorOperationCompleted);
            }
            this.InvokeAsync("ListaComboColaborador", new object[] {
                        id_empresa,
                        id_segmento,
                        pmoc,
                        idsEmpHasSeg}, this.ListaComboColaboradorOperationCompleted, userState);
        }
        
        private void OnListaComboColaboradorOperationCompleted(object arg) {
            // Results reach only ListaComboColaboradorCompleted subscribers.
            if ((this.ListaComboColaboradorCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboColaboradorCompleted(this, new ListaComboColaboradorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaColaboradorOS returns the same InfoColaborador[] type as ListaComboColaborador. It
        /// takes a service order id in place of the pmoc flag, and it has its own SOAPAction and
        /// event.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaColaboradorOS", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoColaborador[] ListaColaboradorOS(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg) {
            // Four integers in signature order. Their identical types mean a misordering compiles
            // without complaint.
            object[] results = this.Invoke("ListaColaboradorOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        idsEmpHasSeg});
            return ((InfoColaborador[])(results[0]));
        }
        
        public void ListaColaboradorOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg) {
            // Forwards with a null userState.
            this.ListaColaboradorOSAsync(id_empresa, id_segmento, id_ordem_servico, idsEmpHasSeg, null);
        }
        
        public void ListaColaboradorOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg, object userState) {
            // Created lazily, then shared by later ListaColaboradorOS async calls.
            if ((this.ListaColaboradorOSOperationCompleted == null)) {
                this.ListaColaboradorOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaColaboradorOSOperationCompleted);
            }
            this.InvokeAsync("ListaColaboradorOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        idsEmpHasSeg}, this.ListaColaboradorOSOperationCompleted, userState);
        }
        
        private void OnListaColaboradorOSOperationCompleted(object arg) {
            // No subscriber means the finished call is dropped without a trace.
            if ((this.ListaColaboradorOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaColaboradorOSCompleted(this, new ListaColaboradorOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaArt uses the three-integer company, segment and idsEmpHasSeg shape and returns
        /// InfoART[].
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaArt", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoART[] ListaArt(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // The name string must stay "ListaArt" for Invoke to find this method's serialization
            // rules.
            object[] results = this.Invoke("ListaArt", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            return ((InfoART[])(results[0]));
        }
        
        public void ListaArtAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Null userState short form.
            this.ListaArtAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        public void ListaArtAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // Reused delegate, built on first async call.
            if ((this.ListaArtOperationCompleted == null)) {
                this.ListaArtOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaArtOperationCompleted);
            }
            this.InvokeAsync("ListaArt", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaArtOperationCompleted, userState);
        }
        
        private void OnListaArtOperationCompleted(object arg) {
            // Only ListaArtCompleted subscribers see the outcome.
            if ((this.ListaArtCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaArtCompleted(this, new ListaArtCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// ListaComboFiltroAgrupamento returns InfoMaterialOS[], the same type as
        /// ListaComboMateriais. It takes five values, ending with the user id and super-user flag.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboFiltroAgrupamento", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoMaterialOS[] ListaComboFiltroAgrupamento(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario) {
            // Five values in signature order. The int idUsuario and bool superUsuario must stay in
            // fourth and fifth place.
            object[] results = this.Invoke("ListaComboFiltroAgrupamento", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario});
            return ((InfoMaterialOS[])(results[0]));
        }
        
        public void ListaComboFiltroAgrupamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario) {
            // Forwards with a null userState.
            this.ListaComboFiltroAgrupamentoAsync(id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, null);
        }
        
        public void ListaComboFiltroAgrupamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, object userState) {
            // One lazily created delegate for this operation per instance.
            if ((this.ListaComboFiltroAgrupamentoOperationCompleted == null)) {
                this.ListaComboFiltroAgrupamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboFiltroAgrupamentoOperationCompleted);
            }
            this.InvokeAsync("ListaComboFiltroAgrupamento", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario}, this.ListaComboFiltroAgrupamentoOperationCompleted, userState);
        }
        
        private void OnListaComboFiltroAgrupamentoOperationCompleted(object arg) {
            // Without a handler, the list and any error are discarded.
            if ((this.ListaComboFiltroAgrupamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboFiltroAgrupamentoCompleted(this, new ListaComboFiltroAgrupamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// id_ordem_servico and id_loja are nullable with IsNullable=true, so a null is sent as an
        /// element marked xsi:nil="true" rather than left out. A null filtro_agrupamento has no
        /// such setting and is omitted instead.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://service-host.example/ListaComboMateriais", RequestNamespace="https://service-host.example/", ResponseNamespace="https://service-host.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoMaterialOS[] ListaComboMateriais([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento) {
            // Eight values in signature order. The nullable ints go in as null or as a boxed int,
            // and Invoke serializes them using the synchronous method's parameter attributes.
            object[] results = this.Invoke("ListaComboMateriais", new object[] {
                        id_ordem_servico,
                        id_loja,
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario,
                        filtro_agrupamento});
            return ((InfoMaterialOS[])(results[0]));
        }
        
        public void ListaComboMateriaisAsync(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento) {
            // These async parameters carry no XmlElement attributes. InvokeAsync looks up the
            // synchronous method by name, so the nil handling set there still applies.
            this.ListaComboMateriaisAsync(id_ordem_servico, id_loja, id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, filtro_agrupamento, null);
        }
        
        public void ListaComboMateriaisAsync(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento, object userState) {
            // Created on first async use and shared by later ListaComboMateriais calls on this
            // instance.
            if ((this.ListaComboMateriaisOperationCompleted == null)) {
                this.ListaComboMateriaisOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboMateriaisOperationCompleted);
            }
            // The argument order must match the synchronous signature, with the two nullable ids
            // first and filtro_agrupamento last.
            this.InvokeAsync("ListaComboMateriais", new object[] {
                        id_ordem_servico,
                        id_loja,
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario,
                        filtro_agrupamento}, this.ListaComboMateriaisOperationCompleted, userState);
        }
        
        private void OnListaComboMateriaisOperationCompleted(object arg) {
            // The material list and any error reach callers only if ListaComboMateriaisCompleted
            // has a subscriber when the call finishes.
            if ((this.ListaComboMateriaisCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaComboMateriaisCompleted(this, new ListaComboMateriaisCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

#pragma warning restore 1591

/*
 * Adds fifteen remote SOAP operations to the OrdemServico client, and each one is reachable in
 * three ways. A blocking method sends the request through Invoke and casts the first returned
 * value to the declared type. An Async pair starts the same request through InvokeAsync and
 * returns at once. A private completion method forwards the outcome to the operation's Completed
 * event. The shorter Async overload passes a null userState to the full overload, which lazily
 * creates and caches one SendOrPostCallback field per operation before starting the call. When the
 * call ends, that callback unpacks InvokeCompletedEventArgs into the operation's own event-args
 * type, but only if a handler is subscribed. Five lookup operations return arrays of records and
 * the other ten return a bool.
 */
namespace ObsaBex.OrdemServicoWS {
    using System.Xml.Serialization;
    using System;
    using System.Web.Services.Protocols;
    using System.Xml;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// Document/literal wrapped binding: the three int arguments travel as child elements of
        /// one wrapper element named after the operation, placed in the request namespace, and the
        /// first attribute argument is sent as the SOAPAction header. Every operation below repeats
        /// the same namespace settings, so a change of service namespace has to be made in each
        /// attribute.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaComboRecuso", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoRecursoOS[] ListaComboRecuso(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Invoke blocks until the response arrives. Its string must equal this C# method's
            // name, because the base class reads the SOAP settings above from the method of that
            // name. The array must list the arguments in the same order and count as the
            // signature. A SOAP fault or transport failure surfaces here as an exception, not as a
            // return value.
            object[] results = this.Invoke("ListaComboRecuso", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // Index 0 of the returned array holds the deserialized return value, which is cast
            // straight to InfoRecursoOS[] with no further check.
            return ((InfoRecursoOS[])(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so a caller that starts several overlapping ListaComboRecuso
        /// requests this way cannot tell their completions apart by state.
        /// </summary>
        public void ListaComboRecusoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboRecusoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Full asynchronous form. userState is not sent to the server; it is only carried through
        /// and handed back with the completion event.
        /// </summary>
        public void ListaComboRecusoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // The callback delegate is built on first use and kept in a field, so later
            // asynchronous calls of this operation reuse the same SendOrPostCallback instance.
            if ((this.ListaComboRecusoOperationCompleted == null)) {
                this.ListaComboRecusoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboRecusoOperationCompleted);
            }
            // InvokeAsync returns immediately while the base class sends the request in the
            // background. When the request finishes, the base class calls the cached callback and
            // passes userState back unchanged, so a handler can match each reply to its request.
            this.InvokeAsync("ListaComboRecuso", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaComboRecusoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an asynchronous ListaComboRecuso call ends, on the synchronization context
        /// captured when the call began, such as a UI thread in a desktop client.
        /// </summary>
        private void OnListaComboRecusoOperationCompleted(object arg) {
            // With no subscriber the outcome is discarded, including any Error. A failed
            // background call therefore goes unnoticed unless a handler is attached before the
            // call completes.
            if ((this.ListaComboRecusoCompleted != null)) {
                // The base class hands this callback the InvokeCompletedEventArgs it built for the
                // finished call, which is why the plain object argument can be cast this way.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Results, Error, Cancelled and UserState are copied into the operation-specific
                // args object, which subscribers receive as event data with this proxy as sender.
                this.ListaComboRecusoCompleted(this, new ListaComboRecusoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same wrapped literal binding as the other operations; only the action name changes, and
        /// the two ints become child elements in the order id_materiais, id_empresa.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaComboLote", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoLote[] ListaComboLote(int id_materiais, int id_empresa) {
            // The argument order here is id_materiais first and id_empresa second, unlike most
            // operations in this file. Swapping the two values would still compile but would send
            // each value under the other element name.
            object[] results = this.Invoke("ListaComboLote", new object[] {
                        id_materiais,
                        id_empresa});
            // The deserialized first result is cast to InfoLote[]; a mismatch between the response
            // and that type shows up as an InvalidCastException at this line.
            return ((InfoLote[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState; use the longer overload when overlapping lot lookups
        /// must be distinguished on completion.
        /// </summary>
        public void ListaComboLoteAsync(int id_materiais, int id_empresa) {
            this.ListaComboLoteAsync(id_materiais, id_empresa, null);
        }
        
        /// <summary>
        /// Mirrors the pattern above: lazily cache the completion delegate, then start the request
        /// without waiting.
        /// </summary>
        public void ListaComboLoteAsync(int id_materiais, int id_empresa, object userState) {
            // The null test only guards creation of the delegate. Every call after the first
            // reuses the stored callback instead of allocating a new one.
            if ((this.ListaComboLoteOperationCompleted == null)) {
                this.ListaComboLoteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboLoteOperationCompleted);
            }
            // The array passed here must list the arguments in the same order as the blocking
            // ListaComboLote signature, because the base class reads the SOAP settings from that
            // method by name.
            this.InvokeAsync("ListaComboLote", new object[] {
                        id_materiais,
                        id_empresa}, this.ListaComboLoteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for ListaComboLote; it raises ListaComboLoteCompleted only when at least
        /// one handler is attached.
        /// </summary>
        private void OnListaComboLoteOperationCompleted(object arg) {
            if ((this.ListaComboLoteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers read the lot array from the args object; when Error is set or
                // Cancelled is true, the Results copied here are not a usable answer.
                this.ListaComboLoteCompleted(this, new ListaComboLoteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Four parameters go into the wrapper element: _id, tipo, id_empresa and id_segmento, in
        /// that order. tipo is the only string argument among the lookups in this file.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaComboUnidade", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoUnidade[] ListaComboUnidade(int _id, string tipo, int id_empresa, int id_segmento) {
            // The string tipo is passed through as given; Invoke does no validation and leaves any
            // interpretation of it to the service.
            object[] results = this.Invoke("ListaComboUnidade", new object[] {
                        _id,
                        tipo,
                        id_empresa,
                        id_segmento});
            // The first returned value is cast to InfoUnidade[] and returned as is.
            return ((InfoUnidade[])(results[0]));
        }
        
        /// <summary>
        /// Null userState overload; with the same null state on every call, overlapping requests
        /// are told apart only by order of completion.
        /// </summary>
        public void ListaComboUnidadeAsync(int _id, string tipo, int id_empresa, int id_segmento) {
            this.ListaComboUnidadeAsync(_id, tipo, id_empresa, id_segmento, null);
        }
        
        /// <summary>
        /// Keeps the same five-value order as the blocking call, with userState last and not part
        /// of the SOAP message.
        /// </summary>
        public void ListaComboUnidadeAsync(int _id, string tipo, int id_empresa, int id_segmento, object userState) {
            // Lazy creation of the cached callback for this operation; each operation in the class
            // keeps its own field, so the callbacks never cross.
            if ((this.ListaComboUnidadeOperationCompleted == null)) {
                this.ListaComboUnidadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboUnidadeOperationCompleted);
            }
            // Starts the asynchronous request with the four SOAP arguments; the callback and
            // userState go to the base class, not to the server.
            this.InvokeAsync("ListaComboUnidade", new object[] {
                        _id,
                        tipo,
                        id_empresa,
                        id_segmento}, this.ListaComboUnidadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ListaComboUnidade; it is reached only through the delegate cached
        /// in the Async overload.
        /// </summary>
        private void OnListaComboUnidadeOperationCompleted(object arg) {
            // The event is read without a local copy; this method only needs a subscriber to be
            // attached before the base class delivers the completion.
            if ((this.ListaComboUnidadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The args object carries the raw Results array; the unit list it exposes is
                // produced from that array, not from a second call.
                this.ListaComboUnidadeCompleted(this, new ListaComboUnidadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Same three-int argument shape as ListaComboRecuso and ListaComboFalha: id_empresa,
        /// id_segmento, idsEmpHasSeg, wrapped under the operation's element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaComboTipoCombustivel", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public TipoCombustivel[] ListaComboTipoCombustivel(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Blocking request; its return value is only the deserialized SOAP response. Any
            // exception thrown by the base class propagates to the caller unchanged.
            object[] results = this.Invoke("ListaComboTipoCombustivel", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // results[0] is cast to TipoCombustivel[]; the array length is whatever the service
            // sends.
            return ((TipoCombustivel[])(results[0]));
        }
        
        /// <summary>
        /// Delegates with userState set to null.
        /// </summary>
        public void ListaComboTipoCombustivelAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboTipoCombustivelAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Full asynchronous overload; userState comes back on TipoCombustivelCompleted through the
        /// args object built in the completion method.
        /// </summary>
        public void ListaComboTipoCombustivelAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // The callback is created once per proxy instance and stored in its field for every
            // later call of this operation.
            if ((this.ListaComboTipoCombustivelOperationCompleted == null)) {
                this.ListaComboTipoCombustivelOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboTipoCombustivelOperationCompleted);
            }
            // Non-blocking send; errors are not thrown here but are reported later through the
            // Error value of the completion args.
            this.InvokeAsync("ListaComboTipoCombustivel", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaComboTipoCombustivelOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts the base class's completion data into ListaComboTipoCombustivelCompleted for
        /// any listeners.
        /// </summary>
        private void OnListaComboTipoCombustivelOperationCompleted(object arg) {
            // No handler means no notification and no exception, even when the call failed.
            if ((this.ListaComboTipoCombustivelCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The proxy itself is the sender, so one handler attached to several proxies can
                // tell which instance finished.
                this.ListaComboTipoCombustivelCompleted(this, new ListaComboTipoCombustivelCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Document/literal wrapped call whose three int arguments share names and order with the
        /// other company/segment lookups above.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ListaComboFalha", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoTipoFalha[] ListaComboFalha(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Sends the same argument triple as ListaComboRecuso, with only the operation name
            // differing, so the two calls differ only in the action and the expected result type.
            object[] results = this.Invoke("ListaComboFalha", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // Cast of the first result to InfoTipoFalha[].
            return ((InfoTipoFalha[])(results[0]));
        }
        
        /// <summary>
        /// Null userState shortcut, as for the other operations.
        /// </summary>
        public void ListaComboFalhaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboFalhaAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Starts the request asynchronously after ensuring the completion delegate exists.
        /// </summary>
        public void ListaComboFalhaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // The delegate is built on first use only; later calls skip this assignment.
            if ((this.ListaComboFalhaOperationCompleted == null)) {
                this.ListaComboFalhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaComboFalhaOperationCompleted);
            }
            // Arguments are boxed into the array in signature order; the base class serializes
            // them as child elements named after the parameters.
            this.InvokeAsync("ListaComboFalha", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaComboFalhaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaComboFalhaCompleted from the base class callback when someone is listening.
        /// </summary>
        private void OnListaComboFalhaOperationCompleted(object arg) {
            if ((this.ListaComboFalhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Error and Cancelled are passed through as reported by the base class, so
                // subscribers must check them before reading the result.
                this.ListaComboFalhaCompleted(this, new ListaComboFalhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// First of the operations whose reply is a bool. Both ints are sent as elements id_empresa
        /// and id_especialista_ordem_servico under the wrapper element.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluriEspecialidadeOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluriEspecialidadeOS(int id_empresa, int id_especialista_ordem_servico) {
            // Blocking call; on a SOAP fault the exception replaces the bool, so false only ever
            // comes from the service's own answer.
            object[] results = this.Invoke("ExcluriEspecialidadeOS", new object[] {
                        id_empresa,
                        id_especialista_ordem_servico});
            // Unboxes results[0] as bool, which requires the deserialized value to be a boxed
            // bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload for the asynchronous form.
        /// </summary>
        public void ExcluriEspecialidadeOSAsync(int id_empresa, int id_especialista_ordem_servico) {
            this.ExcluriEspecialidadeOSAsync(id_empresa, id_especialista_ordem_servico, null);
        }
        
        /// <summary>
        /// The id_empresa and id_especialista_ordem_servico values go to the server; userState
        /// stays local.
        /// </summary>
        public void ExcluriEspecialidadeOSAsync(int id_empresa, int id_especialista_ordem_servico, object userState) {
            // Cache the callback on first use so repeated asynchronous calls reuse it.
            if ((this.ExcluriEspecialidadeOSOperationCompleted == null)) {
                this.ExcluriEspecialidadeOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluriEspecialidadeOSOperationCompleted);
            }
            // Begins the request and returns at once; completion is reported only through
            // ExcluriEspecialidadeOSCompleted.
            this.InvokeAsync("ExcluriEspecialidadeOS", new object[] {
                        id_empresa,
                        id_especialista_ordem_servico}, this.ExcluriEspecialidadeOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ExcluriEspecialidadeOS; it forwards the bool outcome in wrapped
        /// form.
        /// </summary>
        private void OnExcluriEspecialidadeOSOperationCompleted(object arg) {
            if ((this.ExcluriEspecialidadeOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The bool result stays inside Results; this method does not inspect it.
                this.ExcluriEspecialidadeOSCompleted(this, new ExcluriEspecialidadeOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Takes a single argument, so the wrapper element holds only id_empresa.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/VerificaQtdLoja", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool VerificaQtdLoja(int id_empresa) {
            // The one-element array still has to match the one-parameter signature for the base
            // class to map it.
            object[] results = this.Invoke("VerificaQtdLoja", new object[] {
                        id_empresa});
            // Unboxes the bool returned as the first result value.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState shortcut for the single-argument operation.
        /// </summary>
        public void VerificaQtdLojaAsync(int id_empresa) {
            this.VerificaQtdLojaAsync(id_empresa, null);
        }
        
        /// <summary>
        /// userState is the last parameter here as in every other full Async overload, after the
        /// one SOAP argument.
        /// </summary>
        public void VerificaQtdLojaAsync(int id_empresa, object userState) {
            // The callback is created once and reused for all VerificaQtdLoja asynchronous calls
            // on this instance.
            if ((this.VerificaQtdLojaOperationCompleted == null)) {
                this.VerificaQtdLojaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaQtdLojaOperationCompleted);
            }
            // Non-blocking send of id_empresa with the cached callback.
            this.InvokeAsync("VerificaQtdLoja", new object[] {
                        id_empresa}, this.VerificaQtdLojaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards VerificaQtdLoja completion to its event, again only when a handler exists.
        /// </summary>
        private void OnVerificaQtdLojaOperationCompleted(object arg) {
            if ((this.VerificaQtdLojaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the args object from the four completion values in the same order used
                // throughout this file.
                this.VerificaQtdLojaCompleted(this, new VerificaQtdLojaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-int wrapped request: id_empresa and id_instrucao_trabalho_ordem_servico, answered
        /// with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluriInstrucaoTrabalhoOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico) {
            // Argument order matches the parameter list; Invoke maps values by position to that
            // signature.
            object[] results = this.Invoke("ExcluriInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_instrucao_trabalho_ordem_servico});
            // Returns the boxed bool from index 0.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Passes null as userState.
        /// </summary>
        public void ExcluriInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho_ordem_servico) {
            this.ExcluriInstrucaoTrabalhoOSAsync(id_empresa, id_instrucao_trabalho_ordem_servico, null);
        }
        
        /// <summary>
        /// Asynchronous entry with caller-supplied state returned on completion.
        /// </summary>
        public void ExcluriInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho_ordem_servico, object userState) {
            // Lazy initialisation of this operation's completion delegate.
            if ((this.ExcluriInstrucaoTrabalhoOSOperationCompleted == null)) {
                this.ExcluriInstrucaoTrabalhoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluriInstrucaoTrabalhoOSOperationCompleted);
            }
            // Hands the two ids, the callback and userState to the base class, which sends the
            // request in the background.
            this.InvokeAsync("ExcluriInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_instrucao_trabalho_ordem_servico}, this.ExcluriInstrucaoTrabalhoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that raises ExcluriInstrucaoTrabalhoOSCompleted when it has
        /// subscribers.
        /// </summary>
        private void OnExcluriInstrucaoTrabalhoOSOperationCompleted(object arg) {
            if ((this.ExcluriInstrucaoTrabalhoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Packs the base class outcome into the operation's args type for subscribers.
                this.ExcluriInstrucaoTrabalhoOSCompleted(this, new ExcluriInstrucaoTrabalhoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Three ints are wrapped here: id_empresa, id_usuario and id_tempo_materiais. This is the
        /// only bool operation in the file that also sends id_usuario.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluriTempoMaterialOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluriTempoMaterialOS(int id_empresa, int id_usuario, int id_tempo_materiais) {
            // id_usuario sits between id_empresa and id_tempo_materiais and must stay in that
            // position to match the signature.
            object[] results = this.Invoke("ExcluriTempoMaterialOS", new object[] {
                        id_empresa,
                        id_usuario,
                        id_tempo_materiais});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload forwarding all three ids.
        /// </summary>
        public void ExcluriTempoMaterialOSAsync(int id_empresa, int id_usuario, int id_tempo_materiais) {
            this.ExcluriTempoMaterialOSAsync(id_empresa, id_usuario, id_tempo_materiais, null);
        }
        
        /// <summary>
        /// Full form; the three SOAP ids come first and userState last.
        /// </summary>
        public void ExcluriTempoMaterialOSAsync(int id_empresa, int id_usuario, int id_tempo_materiais, object userState) {
            // Creates the cached SendOrPostCallback only if none exists yet.
            if ((this.ExcluriTempoMaterialOSOperationCompleted == null)) {
                this.ExcluriTempoMaterialOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluriTempoMaterialOSOperationCompleted);
            }
            // Starts the background request; any failure is reported through the completion args,
            // not thrown here.
            this.InvokeAsync("ExcluriTempoMaterialOS", new object[] {
                        id_empresa,
                        id_usuario,
                        id_tempo_materiais}, this.ExcluriTempoMaterialOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExcluriTempoMaterialOSCompleted from the base class callback.
        /// </summary>
        private void OnExcluriTempoMaterialOSOperationCompleted(object arg) {
            if ((this.ExcluriTempoMaterialOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy; the remaining values are taken directly from invokeArgs.
                this.ExcluriTempoMaterialOSCompleted(this, new ExcluriTempoMaterialOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluriPendenciaOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluriPendenciaOS(int id_empresa, int id_pendencia_ordem_servico) {
            object[] results = this.Invoke("ExcluriPendenciaOS", new object[] {
                        id_empresa,
                        id_pendencia_ordem_servico});
            return ((bool)(results[0]));
        }
        
        public void ExcluriPendenciaOSAsync(int id_empresa, int id_pendencia_ordem_servico) {
            this.ExcluriPendenciaOSAsync(id_empresa, id_pendencia_ordem_servico, null);
        }
        
        public void ExcluriPendenciaOSAsync(int id_empresa, int id_pendencia_ordem_servico, object userState) {
            if ((this.ExcluriPendenciaOSOperationCompleted == null)) {
                this.ExcluriPendenciaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluriPendenciaOSOperationCompleted);
            }
            this.InvokeAsync("ExcluriPendenciaOS", new object[] {
                        id_empresa,
                        id_pendencia_ordem_servico}, this.ExcluriPendenciaOSOperationCompleted, userState);
        }
        
        private void OnExcluriPendenciaOSOperationCompleted(object arg) {
            if ((this.ExcluriPendenciaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcluriPendenciaOSCompleted(this, new ExcluriPendenciaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Five values travel in the wrapper element. id_orcamento is an int? marked IsNullable, so
        /// a null value is still written as an element flagged xsi:nil="true" rather than left out;
        /// for example, null sends a nil id_orcamento element while 42 sends 42.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluriTempoMaoObraOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluriTempoMaoObraOS(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra) {
            // The nullable id_orcamento goes into the array as a boxed int or as null, in fourth
            // position, matching the signature.
            object[] results = this.Invoke("ExcluriTempoMaoObraOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_tempo_mao_de_obra,
                        id_orcamento,
                        id_funcionario_tempo_mao_de_obra});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload. The Async signatures carry no XmlElement attribute, because
        /// serialization follows the blocking method's parameter metadata.
        /// </summary>
        public void ExcluriTempoMaoObraOSAsync(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra) {
            this.ExcluriTempoMaoObraOSAsync(id_empresa, id_segmento, id_tempo_mao_de_obra, id_orcamento, id_funcionario_tempo_mao_de_obra, null);
        }
        
        /// <summary>
        /// Full asynchronous form with all five SOAP values followed by userState.
        /// </summary>
        public void ExcluriTempoMaoObraOSAsync(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra, object userState) {
            // Builds the completion callback for this operation the first time it is needed.
            if ((this.ExcluriTempoMaoObraOSOperationCompleted == null)) {
                this.ExcluriTempoMaoObraOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluriTempoMaoObraOSOperationCompleted);
            }
            // Sends the five values in signature order; a null id_orcamento is serialized with the
            // nil marking described for the blocking call.
            this.InvokeAsync("ExcluriTempoMaoObraOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_tempo_mao_de_obra,
                        id_orcamento,
                        id_funcionario_tempo_mao_de_obra}, this.ExcluriTempoMaoObraOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ExcluriTempoMaoObraOS.
        /// </summary>
        private void OnExcluriTempoMaoObraOSOperationCompleted(object arg) {
            if ((this.ExcluriTempoMaoObraOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the four completion values into the operation's own args type.
                this.ExcluriTempoMaoObraOSCompleted(this, new ExcluriTempoMaoObraOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Two-int wrapped request: id_empresa and id_tempo_outros_custos, answered with a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluirTempoOutrosCustosOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluirTempoOutrosCustosOS(int id_empresa, int id_tempo_outros_custos) {
            // The method-name string must match the C# method name exactly as spelled, since the
            // base class reads this method's SOAP settings by that name.
            object[] results = this.Invoke("ExcluirTempoOutrosCustosOS", new object[] {
                        id_empresa,
                        id_tempo_outros_custos});
            // Unboxes the first result as bool.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with userState set to null.
        /// </summary>
        public void ExcluirTempoOutrosCustosOSAsync(int id_empresa, int id_tempo_outros_custos) {
            this.ExcluirTempoOutrosCustosOSAsync(id_empresa, id_tempo_outros_custos, null);
        }
        
        /// <summary>
        /// Asynchronous form that returns userState with the completion.
        /// </summary>
        public void ExcluirTempoOutrosCustosOSAsync(int id_empresa, int id_tempo_outros_custos, object userState) {
            // One callback instance per proxy, created on first asynchronous use.
            if ((this.ExcluirTempoOutrosCustosOSOperationCompleted == null)) {
                this.ExcluirTempoOutrosCustosOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluirTempoOutrosCustosOSOperationCompleted);
            }
            // Starts the request in the background and returns at once.
            this.InvokeAsync("ExcluirTempoOutrosCustosOS", new object[] {
                        id_empresa,
                        id_tempo_outros_custos}, this.ExcluirTempoOutrosCustosOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExcluirTempoOutrosCustosOSCompleted only when a handler is attached.
        /// </summary>
        private void OnExcluirTempoOutrosCustosOSOperationCompleted(object arg) {
            if ((this.ExcluirTempoOutrosCustosOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Outcome data is passed through unchanged to subscribers.
                this.ExcluirTempoOutrosCustosOSCompleted(this, new ExcluirTempoOutrosCustosOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Wraps id_empresa and id_ordem_servico_has_recurso under the operation element, and the
        /// reply is a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluirRecursoOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluirRecursoOS(int id_empresa, int id_ordem_servico_has_recurso) {
            // Blocking send of the two ids in signature order.
            object[] results = this.Invoke("ExcluirRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico_has_recurso});
            // Returns the unboxed bool from the response.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState shortcut.
        /// </summary>
        public void ExcluirRecursoOSAsync(int id_empresa, int id_ordem_servico_has_recurso) {
            this.ExcluirRecursoOSAsync(id_empresa, id_ordem_servico_has_recurso, null);
        }
        
        /// <summary>
        /// Full overload with caller-supplied userState.
        /// </summary>
        public void ExcluirRecursoOSAsync(int id_empresa, int id_ordem_servico_has_recurso, object userState) {
            // Lazily caches this operation's completion delegate.
            if ((this.ExcluirRecursoOSOperationCompleted == null)) {
                this.ExcluirRecursoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluirRecursoOSOperationCompleted);
            }
            // Non-blocking request; the outcome arrives through ExcluirRecursoOSCompleted.
            this.InvokeAsync("ExcluirRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico_has_recurso}, this.ExcluirRecursoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ExcluirRecursoOS.
        /// </summary>
        private void OnExcluirRecursoOSOperationCompleted(object arg) {
            if ((this.ExcluirRecursoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Builds the event args from the base class results and raises the event with this
                // proxy as sender.
                this.ExcluirRecursoOSCompleted(this, new ExcluirRecursoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Sends id_empresa and id_lancamento_dados_contadores wrapped under the operation element,
        /// and expects a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluirContadoresOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluirContadoresOS(int id_empresa, int id_lancamento_dados_contadores) {
            // Invoke maps the two values positionally to this method's parameters before
            // serializing them.
            object[] results = this.Invoke("ExcluirContadoresOS", new object[] {
                        id_empresa,
                        id_lancamento_dados_contadores});
            // Unboxes the bool reply.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ExcluirContadoresOSAsync(int id_empresa, int id_lancamento_dados_contadores) {
            this.ExcluirContadoresOSAsync(id_empresa, id_lancamento_dados_contadores, null);
        }
        
        /// <summary>
        /// Asynchronous form that carries userState through to the completion event.
        /// </summary>
        public void ExcluirContadoresOSAsync(int id_empresa, int id_lancamento_dados_contadores, object userState) {
            // First asynchronous call creates and stores the callback, and later calls reuse it.
            if ((this.ExcluirContadoresOSOperationCompleted == null)) {
                this.ExcluirContadoresOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluirContadoresOSOperationCompleted);
            }
            // Background send of the two ids with the cached callback.
            this.InvokeAsync("ExcluirContadoresOS", new object[] {
                        id_empresa,
                        id_lancamento_dados_contadores}, this.ExcluirContadoresOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ExcluirContadoresOSCompleted when a handler is present.
        /// </summary>
        private void OnExcluirContadoresOSOperationCompleted(object arg) {
            if ((this.ExcluirContadoresOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies Results, Error, Cancelled and UserState into the operation's args object.
                this.ExcluirContadoresOSCompleted(this, new ExcluirContadoresOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Last operation in the class: a two-int wrapped request of id_empresa and
        /// id_tempo_parada_obj_manut that returns a bool.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/ExcluirTempoParadaObjOS", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ExcluirTempoParadaObjOS(int id_empresa, int id_tempo_parada_obj_manut) {
            // Blocking call; failures are thrown as exceptions instead of producing a bool.
            object[] results = this.Invoke("ExcluirTempoParadaObjOS", new object[] {
                        id_empresa,
                        id_tempo_parada_obj_manut});
            // Unboxes results[0] as the bool answer.
            return ((bool)(results[0]));
        }
        
        /// <summary>
        /// Null userState overload.
        /// </summary>
        public void ExcluirTempoParadaObjOSAsync(int id_empresa, int id_tempo_parada_obj_manut) {
            this.ExcluirTempoParadaObjOSAsync(id_empresa, id_tempo_parada_obj_manut, null);
        }
        
        /// <summary>
        /// Full asynchronous overload ending in userState.
        /// </summary>
        public void ExcluirTempoParadaObjOSAsync(int id_empresa, int id_tempo_parada_obj_manut, object userState) {
            // Creates the shared completion callback for this operation on first use.
            if ((this.ExcluirTempoParadaObjOSOperationCompleted == null)) {
                this.ExcluirTempoParadaObjOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluirTempoParadaObjOSOperationCompleted);
            }
            // Starts the request without waiting; the cached callback reports the end.
            this.InvokeAsync("ExcluirTempoParadaObjOS", new object[] {
                        id_empresa,
                        id_tempo_parada_obj_manut}, this.ExcluirTempoParadaObjOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ExcluirTempoParadaObjOS, reached only through the delegate cached
        /// above.
        /// </summary>
        private void OnExcluirTempoParadaObjOSOperationCompleted(object arg) {
            // Without a subscriber, the completion of this call, successful or failed, is silently
            // dropped.
            if ((this.ExcluirTempoParadaObjOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with args built from the four values the base class supplied.
                this.ExcluirTempoParadaObjOSCompleted(this, new ExcluirTempoParadaObjOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

/*
 * Calls six remote operations over SOAP from a client proxy that inherits its transport,
 * serialization and async bookkeeping from SoapHttpClientProtocol. Each operation has the same
 * shape: a blocking method that packs its arguments into an object array for Invoke and casts the
 * first result; an async overload that forwards a null userState; an async overload that creates
 * the completion callback on first use and calls InvokeAsync; and a private handler that turns the
 * framework's completion data into the operation's own event. The callback fields and events are
 * per instance, so each operation's completion path is shared by every async call made on that
 * proxy. CancelAsync and a localhost port check complete the class.
 */
namespace ObsaBex.OrdemServicoWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <summary>
        /// The attribute fixes the SOAPAction header, the request and response namespaces, and
        /// literal wrapped encoding, so the SOAP body is one element named after the operation with
        /// each parameter as a child element in declaration order. Both namespaces must match the
        /// service contract or the server will not bind the parameters. IsNullable=true on the two
        /// Nullable&lt;int&gt; parameters makes a null value go out as an element marked xsi:nil
        /// instead of being omitted.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/RetornaValorMaterial", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoMaterial RetornaValorMaterial(int id_empresa, int id_material, int id_loja, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> idGradeVariacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_valor_venda) {
            // Invoke maps the array entries to the method's parameters by position, so the array
            // order must stay the same as the signature's. It blocks until the response arrives
            // and throws if the call fails or the server returns a SOAP fault.
            object[] results = this.Invoke("RetornaValorMaterial", new object[] {
                        id_empresa,
                        id_material,
                        id_loja,
                        idGradeVariacao,
                        id_valor_venda});
            // Index 0 holds the deserialized return value. A nil or empty return element yields
            // null rather than an exception, so callers should test for null.
            return ((InfoMaterial)(results[0]));
        }
        
        /// <summary>
        /// Forwards a null userState, so completions from this overload cannot be told apart by
        /// state or cancelled one by one.
        /// </summary>
        public void RetornaValorMaterialAsync(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda) {
            this.RetornaValorMaterialAsync(id_empresa, id_material, id_loja, idGradeVariacao, id_valor_venda, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The outcome arrives through
        /// RetornaValorMaterialCompleted rather than as a return value.
        /// </summary>
        public void RetornaValorMaterialAsync(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda, object userState) {
            // The delegate is built once per proxy instance and then reused by every later async
            // call to this operation.
            if ((this.RetornaValorMaterialOperationCompleted == null)) {
                this.RetornaValorMaterialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnRetornaValorMaterialOperationCompleted);
            }
            // InvokeAsync records userState so CancelAsync can find this call later. It then
            // invokes the callback with an InvokeCompletedEventArgs once the response, an error or
            // a cancellation arrives.
            this.InvokeAsync("RetornaValorMaterial", new object[] {
                        id_empresa,
                        id_material,
                        id_loja,
                        idGradeVariacao,
                        id_valor_venda}, this.RetornaValorMaterialOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs when an async RetornaValorMaterial call finishes. It repackages the framework's
        /// results, error, cancellation flag and user state into the operation's own event
        /// arguments.
        /// </summary>
        private void OnRetornaValorMaterialOperationCompleted(object arg) {
            // With no subscriber the completion is dropped, including any error, so a caller that
            // starts the async call without subscribing never learns the outcome.
            if ((this.RetornaValorMaterialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The whole Results array is passed on, and the event-args type reads the return
                // value from it, so the error and cancellation must be checked before that value
                // is used.
                this.RetornaValorMaterialCompleted(this, new RetornaValorMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// SOAP binding for BuscaDadosOS, with the same namespaces and literal wrapped style as
        /// every other operation here. Neither parameter is nullable, so both are always sent as
        /// plain integers.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/BuscaDadosOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrdemServico BuscaDadosOS(int id_ordem_servico, int id_empresa) {
            // Order is id_ordem_servico first, then id_empresa. Swapping them here would still
            // compile but would send each value under the other's element name.
            object[] results = this.Invoke("BuscaDadosOS", new object[] {
                        id_ordem_servico,
                        id_empresa});
            // Returns the single deserialized InfoOrdemServico, or null when the response carries
            // no element.
            return ((InfoOrdemServico)(results[0]));
        }
        
        /// <summary>
        /// Same as the overload below with a null userState.
        /// </summary>
        public void BuscaDadosOSAsync(int id_ordem_servico, int id_empresa) {
            this.BuscaDadosOSAsync(id_ordem_servico, id_empresa, null);
        }
        
        /// <summary>
        /// Async path for BuscaDadosOS. Results are delivered through BuscaDadosOSCompleted by
        /// OnBuscaDadosOSOperationCompleted.
        /// </summary>
        public void BuscaDadosOSAsync(int id_ordem_servico, int id_empresa, object userState) {
            // The callback is created on the first async call and reused afterwards.
            if ((this.BuscaDadosOSOperationCompleted == null)) {
                this.BuscaDadosOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaDadosOSOperationCompleted);
            }
            this.InvokeAsync("BuscaDadosOS", new object[] {
                        id_ordem_servico,
                        id_empresa}, this.BuscaDadosOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaDadosOSCompleted only when someone has subscribed; the cast works because
        /// InvokeAsync always passes InvokeCompletedEventArgs to the callback.
        /// </summary>
        private void OnBuscaDadosOSOperationCompleted(object arg) {
            if ((this.BuscaDadosOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaDadosOSCompleted(this, new BuscaDadosOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for Salva_ProgramarOS. Six of its fourteen parameters are nullable and carry
        /// IsNullable=true, so a null date or id is sent as an explicit nil element. The
        /// non-nullable data_solicitaca_ordem_servico and the integer ids are always sent with a
        /// value, even when that value is the type's default.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Salva_ProgramarOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_ProgramarOS(int id_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_local_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_objeto_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_componentes, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            // All fourteen values must appear in exactly the signature's order, because Invoke
            // serializes by position. Inserting or reordering a parameter means changing the
            // signature, both async overloads and this array together.
            object[] results = this.Invoke("Salva_ProgramarOS", new object[] {
                        id_ordem_servico,
                        data_programa_ordem_servico,
                        data_solicitaca_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        recomendacoes_ordem_servico,
                        id_local_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        id_peca_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        obs_ordem_servico,
                        id_usuario,
                        idEmpresa,
                        id_prioridade});
            // The server's reply is read as a string. A missing element gives null.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState.
        /// </summary>
        public void Salva_ProgramarOSAsync(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade) {
            this.Salva_ProgramarOSAsync(id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, usuario_solicitante_ordem_servico, recomendacoes_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_usuario, idEmpresa, id_prioridade, null);
        }
        
        /// <summary>
        /// Async form of Salva_ProgramarOS. Its parameter list must mirror the synchronous method,
        /// since both build the same positional array for the same operation name.
        /// </summary>
        public void Salva_ProgramarOSAsync(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade, object userState) {
            if ((this.Salva_ProgramarOSOperationCompleted == null)) {
                this.Salva_ProgramarOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_ProgramarOSOperationCompleted);
            }
            // Same fourteen-element order as the synchronous array. The completion goes to
            // OnSalva_ProgramarOSOperationCompleted.
            this.InvokeAsync("Salva_ProgramarOS", new object[] {
                        id_ordem_servico,
                        data_programa_ordem_servico,
                        data_solicitaca_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        recomendacoes_ordem_servico,
                        id_local_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        id_peca_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        obs_ordem_servico,
                        id_usuario,
                        idEmpresa,
                        id_prioridade}, this.Salva_ProgramarOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Forwards the completion to Salva_ProgramarOSCompleted if anyone listens. Otherwise the
        /// result is discarded.
        /// </summary>
        private void OnSalva_ProgramarOSOperationCompleted(object arg) {
            if ((this.Salva_ProgramarOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Salva_ProgramarOSCompleted(this, new Salva_ProgramarOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for ListaFuncionarios, which takes three integer arguments and returns an array.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaFuncionarios", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoFuncionarios[] ListaFuncionarios(int idEmpresa, int idSegmento, int idsEmpHasSeg) {
            // Sends idEmpresa, idSegmento and idsEmpHasSeg in that order.
            object[] results = this.Invoke("ListaFuncionarios", new object[] {
                        idEmpresa,
                        idSegmento,
                        idsEmpHasSeg});
            // Casts to InfoFuncionarios[]; an empty list and a null array are different outcomes,
            // so callers should handle both.
            return ((InfoFuncionarios[])(results[0]));
        }
        
        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaFuncionariosAsync(int idEmpresa, int idSegmento, int idsEmpHasSeg) {
            this.ListaFuncionariosAsync(idEmpresa, idSegmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Async form of ListaFuncionarios, using the same lazy one-time callback setup as the
        /// other operations.
        /// </summary>
        public void ListaFuncionariosAsync(int idEmpresa, int idSegmento, int idsEmpHasSeg, object userState) {
            if ((this.ListaFuncionariosOperationCompleted == null)) {
                this.ListaFuncionariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaFuncionariosOperationCompleted);
            }
            this.InvokeAsync("ListaFuncionarios", new object[] {
                        idEmpresa,
                        idSegmento,
                        idsEmpHasSeg}, this.ListaFuncionariosOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaFuncionariosCompleted with the array still inside Results, together with any
        /// error or cancellation.
        /// </summary>
        private void OnListaFuncionariosOperationCompleted(object arg) {
            if ((this.ListaFuncionariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaFuncionariosCompleted(this, new ListaFuncionariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for UsarMaterial. All seven parameters are value types, including the bool
        /// usado, so each is always sent with a value.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/UsarMaterial", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UsarMaterial(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario) {
            // Seven positional values. id_empresa and id_loja come before id_tempo_materiais and
            // id_material here, an order unlike RetornaValorMaterial's, so the two calls cannot
            // share an argument array.
            object[] results = this.Invoke("UsarMaterial", new object[] {
                        id_empresa,
                        id_loja,
                        id_tempo_materiais,
                        id_material,
                        id_ordem_servico,
                        usado,
                        id_usuario});
            // Returns the server's string reply, or null when none is sent.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Null-userState overload.
        /// </summary>
        public void UsarMaterialAsync(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario) {
            this.UsarMaterialAsync(id_empresa, id_loja, id_tempo_materiais, id_material, id_ordem_servico, usado, id_usuario, null);
        }
        
        /// <summary>
        /// Async form of UsarMaterial; the callback is created once and then reused.
        /// </summary>
        public void UsarMaterialAsync(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario, object userState) {
            if ((this.UsarMaterialOperationCompleted == null)) {
                this.UsarMaterialOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUsarMaterialOperationCompleted);
            }
            this.InvokeAsync("UsarMaterial", new object[] {
                        id_empresa,
                        id_loja,
                        id_tempo_materiais,
                        id_material,
                        id_ordem_servico,
                        usado,
                        id_usuario}, this.UsarMaterialOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises UsarMaterialCompleted when subscribed.
        /// </summary>
        private void OnUsarMaterialOperationCompleted(object arg) {
            if ((this.UsarMaterialCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UsarMaterialCompleted(this, new UsarMaterialCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Binding for BuscaOSAssinarFechar. Only id_estrutura and id_prioridade are nullable, so
        /// leaving either null sends an xsi:nil element while the string filters are sent as given.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/BuscaOSAssinarFechar", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrdemServico[] BuscaOSAssinarFechar(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            // Twelve positional values: ids, structure filter, the data_inicio to data_fim range,
            // the super_usuario flag, then the situation and date-filter strings and priority.
            // This order must match the signature.
            object[] results = this.Invoke("BuscaOSAssinarFechar", new object[] {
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
                        id_prioridade});
            // Returns the matching InfoOrdemServico items as an array, or null if the response
            // holds none.
            return ((InfoOrdemServico[])(results[0]));
        }
        
        /// <summary>
        /// Forwards to the full async overload with a null userState.
        /// </summary>
        public void BuscaOSAssinarFecharAsync(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, System.Nullable<int> id_prioridade) {
            this.BuscaOSAssinarFecharAsync(id_usuario, id_empresa, id_segmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, super_usuario, idsEmpHasSeg, situacao_ordem_servico, filtro_data_atendimento, id_prioridade, null);
        }
        
        /// <summary>
        /// Async form of BuscaOSAssinarFechar, building the same twelve-element array as the
        /// blocking call.
        /// </summary>
        public void BuscaOSAssinarFecharAsync(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, System.Nullable<int> id_prioridade, object userState) {
            if ((this.BuscaOSAssinarFecharOperationCompleted == null)) {
                this.BuscaOSAssinarFecharOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaOSAssinarFecharOperationCompleted);
            }
            this.InvokeAsync("BuscaOSAssinarFechar", new object[] {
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
                        id_prioridade}, this.BuscaOSAssinarFecharOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises BuscaOSAssinarFecharCompleted with the framework's results, error, cancelled flag
        /// and user state.
        /// </summary>
        private void OnBuscaOSAssinarFecharOperationCompleted(object arg) {
            if ((this.BuscaOSAssinarFecharCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaOSAssinarFecharCompleted(this, new BuscaOSAssinarFecharCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Uses new to hide the base class's protected CancelAsync and exposes it publicly. Passing
        /// the same userState object given to an async overload cancels that call, and its
        /// Completed event then reports Cancelled.
        /// </summary>
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        /// <summary>
        /// Reports whether url points at a non-privileged port on the local host. Null or empty
        /// input returns false without parsing.
        /// </summary>
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            // Parsing is done with System.Uri, so the string must be an absolute URI for Host and
            // Port to be read.
            System.Uri wsUri = new System.Uri(url);
            // Both conditions are required. For example, a localhost URL on port 8080 gives true,
            // while one using the default http port gives Port 80 and false. The host is compared
            // ordinally ignoring case, so any casing of localhost matches, but a loopback IP
            // address does not.
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            // Every other host or port gives false.
            return false;
        }
    }
}

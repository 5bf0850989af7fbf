#pragma warning disable 1591

namespace ObsaBex.OrdemServicoWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Altera_MaoObraOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Altera_MaoObraOS(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> custo_hora_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa) {
            // Invoke finds the attributed method by this name and serializes the array against
            // that method's parameter list in declared order, so the array must follow the
            // signature exactly. Swapping two int arguments would still compile but would send
            // each value under the other element's name. Null nullable arguments go out as nil
            // elements because of IsNullable=true.
            object[] results = this.Invoke("Altera_MaoObraOS", new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_inicio_tempo_mao_de_obra,
                        data_final_tempo_mao_de_obra,
                        hora_inicio_tempo_mao_de_obra,
                        hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        id_empresa});
            // Invoke returns the reply as an object array whose first slot holds the return value.
            // A SOAP fault throws from Invoke before this line runs. A null string in the slot
            // passes the cast and reaches the caller as null.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Altera_MaoObraOSAsync(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa) {
            // Passes null as userState, so completions of overlapping calls made through this
            // overload can't be told apart by their state object, and they can't be cancelled
            // individually by state.
            this.Altera_MaoObraOSAsync(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_inicio_tempo_mao_de_obra, data_final_tempo_mao_de_obra, hora_inicio_tempo_mao_de_obra, hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, id_empresa, null);
        }
        
        /// <remarks/>
        public void Altera_MaoObraOSAsync(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa, object userState) {
            // The callback delegate is built on the first async call and kept in the field, so
            // later calls of this operation reuse one instance instead of allocating a new
            // delegate each time.
            if ((this.Altera_MaoObraOSOperationCompleted == null)) {
                this.Altera_MaoObraOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAltera_MaoObraOSOperationCompleted);
            }
            // InvokeAsync returns at once and the request runs in the background. The stored
            // callback is later posted through the synchronization context captured at this call,
            // for example the UI thread in a forms app. Serialization rules come from the
            // synchronous method of the same name, which is why this overload carries no
            // XmlElement attributes of its own.
            this.InvokeAsync("Altera_MaoObraOS", new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_inicio_tempo_mao_de_obra,
                        data_final_tempo_mao_de_obra,
                        hora_inicio_tempo_mao_de_obra,
                        hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        id_empresa}, this.Altera_MaoObraOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Runs as the SendOrPostCallback once the async exchange for this operation has finished,
        /// on the context captured when InvokeAsync was called.
        /// </summary>
        private void OnAltera_MaoObraOSOperationCompleted(object arg) {
            // If no handler is subscribed, the result and any error are dropped without a trace,
            // so subscribe before calling the Async method.
            if ((this.Altera_MaoObraOSCompleted != null)) {
                // InvokeAsync passes an InvokeCompletedEventArgs as the callback argument, so this
                // cast holds for callbacks it posts.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Copies the raw results array, the exception if the call failed, the flag that
                // CancelAsync sets and the caller's userState into the typed args, with this proxy
                // as sender.
                this.Altera_MaoObraOSCompleted(this, new Altera_MaoObraOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Salva_OutrosCustoOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_OutrosCustoOS(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos) {
            // Nothing here checks or derives the total from unit cost and quantity. With cost
            // 12.5, quantity 4 and total 40, the request carries 40, not 50, exactly as passed.
            object[] results = this.Invoke("Salva_OutrosCustoOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        descricao_tempo_outros_custos,
                        custo_tempo_outros_custos,
                        quantidade,
                        custo_total_tempo_outros_custos});
            // Only the first element of the reply array is used. A service-side fault surfaces as
            // an exception from Invoke, not as this string.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Salva_OutrosCustoOSAsync(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos) {
            // Forwards with a null userState, so handlers of Salva_OutrosCustoOSCompleted see null
            // in UserState for calls made through this overload.
            this.Salva_OutrosCustoOSAsync(id_empresa, id_ordem_servico, descricao_tempo_outros_custos, custo_tempo_outros_custos, quantidade, custo_total_tempo_outros_custos, null);
        }
        
        /// <remarks/>
        public void Salva_OutrosCustoOSAsync(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos, object userState) {
            // Lazy creation of the shared completion delegate, the same pattern every Async
            // overload in this class follows.
            if ((this.Salva_OutrosCustoOSOperationCompleted == null)) {
                this.Salva_OutrosCustoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_OutrosCustoOSOperationCompleted);
            }
            // The six values keep the signature's order: id_empresa first, then the order id,
            // description, unit cost, quantity and total. Unit cost, quantity and total are all
            // double, so a swap among them would compile silently.
            this.InvokeAsync("Salva_OutrosCustoOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        descricao_tempo_outros_custos,
                        custo_tempo_outros_custos,
                        quantidade,
                        custo_total_tempo_outros_custos}, this.Salva_OutrosCustoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for Salva_OutrosCustoOS. It runs only for calls started through the
        /// Async overloads.
        /// </summary>
        private void OnSalva_OutrosCustoOSOperationCompleted(object arg) {
            if ((this.Salva_OutrosCustoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with typed args. Check Error on the args before reading any
                // result, because a failed call still arrives here.
                this.Salva_OutrosCustoOSCompleted(this, new Salva_OutrosCustoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Salva_PendenciaOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_PendenciaOS(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario) {
            // previsao_conserto is a non-nullable DateTime, so a date is always serialized.
            // Passing default(DateTime) sends 0001-01-01T00:00:00 rather than leaving the element
            // out.
            object[] results = this.Invoke("Salva_PendenciaOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_usuario});
            // Returns the service's string reply unchanged. No parsing or status check happens in
            // the proxy.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Salva_PendenciaOSAsync(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario) {
            // Null userState again. Callers who need to match a completion to its request should
            // use the longer overload.
            this.Salva_PendenciaOSAsync(id_empresa, id_ordem_servico, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_usuario, null);
        }
        
        /// <remarks/>
        public void Salva_PendenciaOSAsync(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario, object userState) {
            // Reuses the stored delegate after the first call, so repeated async saves share one
            // callback instance.
            if ((this.Salva_PendenciaOSOperationCompleted == null)) {
                this.Salva_PendenciaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_PendenciaOSOperationCompleted);
            }
            // consertado is a plain bool, so it always carries true or false. There is no way to
            // send it as absent.
            this.InvokeAsync("Salva_PendenciaOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_usuario}, this.Salva_PendenciaOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for Salva_PendenciaOS completions, reached through the stored
        /// SendOrPostCallback.
        /// </summary>
        private void OnSalva_PendenciaOSOperationCompleted(object arg) {
            if ((this.Salva_PendenciaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Sender is this proxy, so one handler attached to several proxies can tell them
                // apart by sender.
                this.Salva_PendenciaOSCompleted(this, new Salva_PendenciaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Altera_PendenciaOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Altera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario) {
            // Unlike Salva_PendenciaOS, the service-order id isn't sent here. The record is chosen
            // by id_pendencia_ordem_servico, which sits fifth in the array, between consertado and
            // id_usuario, matching the signature.
            object[] results = this.Invoke("Altera_PendenciaOS", new object[] {
                        id_empresa,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_pendencia_ordem_servico,
                        id_usuario});
            // A fault throws from Invoke, so a returned string, even a null one, means the server
            // answered.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Altera_PendenciaOSAsync(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario) {
            // Same argument order as the blocking call, plus a null userState at the end.
            this.Altera_PendenciaOSAsync(id_empresa, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_pendencia_ordem_servico, id_usuario, null);
        }
        
        /// <remarks/>
        public void Altera_PendenciaOSAsync(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario, object userState) {
            // The delegate field is checked and set without locking. Two first calls on different
            // threads may each build a delegate, and the last one written is kept.
            if ((this.Altera_PendenciaOSOperationCompleted == null)) {
                this.Altera_PendenciaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAltera_PendenciaOSOperationCompleted);
            }
            // The array keeps the signature order, id_empresa through id_usuario. Both ids near
            // the end are int, so they must not be swapped.
            this.InvokeAsync("Altera_PendenciaOS", new object[] {
                        id_empresa,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_pendencia_ordem_servico,
                        id_usuario}, this.Altera_PendenciaOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raised through Altera_PendenciaOSCompleted only when a handler is attached at completion
        /// time. Detaching before then drops the result.
        /// </summary>
        private void OnAltera_PendenciaOSOperationCompleted(object arg) {
            if ((this.Altera_PendenciaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Altera_PendenciaOSCompleted(this, new Altera_PendenciaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/SalvaRecursoOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaRecursoOS(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso) {
            // Four values. qtd_recurso is a double, so fractional quantities such as 2.5 are sent
            // as they are, with no rounding.
            object[] results = this.Invoke("SalvaRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico_recurso,
                        id_recurso,
                        qtd_recurso});
            // The string reply is passed through unchanged for the caller to interpret.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SalvaRecursoOSAsync(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso) {
            // Null userState is forwarded, so UserState on the completion args is null.
            this.SalvaRecursoOSAsync(id_empresa, id_ordem_servico_recurso, id_recurso, qtd_recurso, null);
        }
        
        /// <remarks/>
        public void SalvaRecursoOSAsync(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso, object userState) {
            // First use of SalvaRecursoOS in async form creates and stores its callback.
            if ((this.SalvaRecursoOSOperationCompleted == null)) {
                this.SalvaRecursoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaRecursoOSOperationCompleted);
            }
            // id_ordem_servico_recurso and id_recurso are adjacent ints. Their order in the array
            // must match the signature, or the server receives them swapped.
            this.InvokeAsync("SalvaRecursoOS", new object[] {
                        id_empresa,
                        id_ordem_servico_recurso,
                        id_recurso,
                        qtd_recurso}, this.SalvaRecursoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion path for SalvaRecursoOS. It wraps the base args in
        /// SalvaRecursoOSCompletedEventArgs.
        /// </summary>
        private void OnSalvaRecursoOSOperationCompleted(object arg) {
            if ((this.SalvaRecursoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvaRecursoOSCompleted(this, new SalvaRecursoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/SalvaInstrucaoTrabalhoOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico) {
            // Three ids go out in the order id_empresa, id_instrucao_trabalho, id_ordem_servico.
            // Both trailing ids are int, so reversing them compiles but links the wrong records.
            object[] results = this.Invoke("SalvaInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_instrucao_trabalho,
                        id_ordem_servico});
            // The first reply element is cast to string. Nothing else in the reply array is read.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void SalvaInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico) {
            // Forwards to the userState overload with null.
            this.SalvaInstrucaoTrabalhoOSAsync(id_empresa, id_instrucao_trabalho, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void SalvaInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico, object userState) {
            // Creates the callback once and keeps it for every later SalvaInstrucaoTrabalhoOS
            // async call on this proxy.
            if ((this.SalvaInstrucaoTrabalhoOSOperationCompleted == null)) {
                this.SalvaInstrucaoTrabalhoOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaInstrucaoTrabalhoOSOperationCompleted);
            }
            // Starts the background exchange and returns immediately. The result arrives only
            // through SalvaInstrucaoTrabalhoOSCompleted.
            this.InvokeAsync("SalvaInstrucaoTrabalhoOS", new object[] {
                        id_empresa,
                        id_instrucao_trabalho,
                        id_ordem_servico}, this.SalvaInstrucaoTrabalhoOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Converts InvokeCompletedEventArgs into SalvaInstrucaoTrabalhoOSCompletedEventArgs for
        /// subscribers.
        /// </summary>
        private void OnSalvaInstrucaoTrabalhoOSOperationCompleted(object arg) {
            if ((this.SalvaInstrucaoTrabalhoOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvaInstrucaoTrabalhoOSCompleted(this, new SalvaInstrucaoTrabalhoOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Salva_ParadaOS", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_ParadaOS(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_falha_parada, string observacao) {
            // Nine values. data_inicio is always sent, while data_final and id_tipo_falha_parada
            // may be null and then go out as nil elements. For example, passing both as null
            // yields two nil elements while the other seven carry values. tempototal is a string,
            // so the caller formats the duration; no conversion happens here.
            object[] results = this.Invoke("Salva_ParadaOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut,
                        falha,
                        id_tipo_falha_parada,
                        observacao});
            // Returns the first reply element as a string. Faults arrive as exceptions from Invoke
            // instead.
            return ((string)(results[0]));
        }
        
        /// <remarks/>
        public void Salva_ParadaOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao) {
            // The nullable arguments are forwarded as is, so nulls reach InvokeAsync and are
            // serialized as nil there.
            this.Salva_ParadaOSAsync(id_empresa, id_segmento, id_ordem_servico, data_inicio_tempo_parada_obj_manut, data_final_tempo_parada_obj_manut, tempototal_tempo_parada_obj_manut, falha, id_tipo_falha_parada, observacao, null);
        }
        
        /// <remarks/>
        public void Salva_ParadaOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao, object userState) {
            // Lazy creation of the Salva_ParadaOS completion delegate on the first async call.
            if ((this.Salva_ParadaOSOperationCompleted == null)) {
                this.Salva_ParadaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_ParadaOSOperationCompleted);
            }
            // The array order must mirror the blocking method's signature, because InvokeAsync
            // serializes it against that method's metadata by name.
            this.InvokeAsync("Salva_ParadaOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut,
                        falha,
                        id_tipo_falha_parada,
                        observacao}, this.Salva_ParadaOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Handler for Salva_ParadaOS completions. It is skipped entirely when
        /// Salva_ParadaOSCompleted has no subscribers.
        /// </summary>
        private void OnSalva_ParadaOSOperationCompleted(object arg) {
            if ((this.Salva_ParadaOSCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Salva_ParadaOSCompleted(this, new Salva_ParadaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Listacategoria_receita", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCategoriaReceita[] Listacategoria_receita(int id_empresa) {
            // A list query keyed only by id_empresa, sent as the sole element of the request.
            object[] results = this.Invoke("Listacategoria_receita", new object[] {
                        id_empresa});
            // The first reply element is deserialized as an InfoCategoriaReceita array according
            // to this method's return type. A null there reaches the caller as null, so check
            // before iterating.
            return ((InfoCategoriaReceita[])(results[0]));
        }
        
        /// <remarks/>
        public void Listacategoria_receitaAsync(int id_empresa) {
            // Null userState is forwarded, so UserState is null on completion.
            this.Listacategoria_receitaAsync(id_empresa, null);
        }
        
        /// <remarks/>
        public void Listacategoria_receitaAsync(int id_empresa, object userState) {
            // Creates the list-operation callback once and reuses it afterwards.
            if ((this.Listacategoria_receitaOperationCompleted == null)) {
                this.Listacategoria_receitaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListacategoria_receitaOperationCompleted);
            }
            // One-element parameter array matching the single-parameter signature.
            this.InvokeAsync("Listacategoria_receita", new object[] {
                        id_empresa}, this.Listacategoria_receitaOperationCompleted, userState);
        }
        
        /// <summary>
        /// Wraps the completion in Listacategoria_receitaCompletedEventArgs, whose results array
        /// holds the list in its first slot.
        /// </summary>
        private void OnListacategoria_receitaOperationCompleted(object arg) {
            if ((this.Listacategoria_receitaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Listacategoria_receitaCompleted(this, new Listacategoria_receitaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaGrupoAtividade", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoGrupoAtividade[] ListaGrupoAtividade(int id_empresa, int id_emp_has_seg) {
            // Two ints, id_empresa then id_emp_has_seg, in signature order. Reversing them
            // compiles but queries a different scope.
            object[] results = this.Invoke("ListaGrupoAtividade", new object[] {
                        id_empresa,
                        id_emp_has_seg});
            // Casts the first reply element to an InfoGrupoAtividade array. A null element is
            // returned as null, not as an empty array.
            return ((InfoGrupoAtividade[])(results[0]));
        }
        
        /// <remarks/>
        public void ListaGrupoAtividadeAsync(int id_empresa, int id_emp_has_seg) {
            // Forwards with a null userState.
            this.ListaGrupoAtividadeAsync(id_empresa, id_emp_has_seg, null);
        }
        
        /// <remarks/>
        public void ListaGrupoAtividadeAsync(int id_empresa, int id_emp_has_seg, object userState) {
            // Stores the completion delegate on the first async call for this operation.
            if ((this.ListaGrupoAtividadeOperationCompleted == null)) {
                this.ListaGrupoAtividadeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaGrupoAtividadeOperationCompleted);
            }
            // Serialized against ListaGrupoAtividade's metadata, found by the name string, so the
            // name must match the blocking method exactly.
            this.InvokeAsync("ListaGrupoAtividade", new object[] {
                        id_empresa,
                        id_emp_has_seg}, this.ListaGrupoAtividadeOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for ListaGrupoAtividade. It raises the typed event only when a
        /// subscriber exists.
        /// </summary>
        private void OnListaGrupoAtividadeOperationCompleted(object arg) {
            if ((this.ListaGrupoAtividadeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaGrupoAtividadeCompleted(this, new ListaGrupoAtividadeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaCliente", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCliente[] ListaCliente(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            // super_usuario is sent as a plain boolean next to id_usuario. Any filtering it drives
            // happens on the server, not in this proxy.
            object[] results = this.Invoke("ListaCliente", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario});
            // Returns the deserialized client array from the first reply slot. A null there passes
            // the cast unchanged.
            return ((InfoCliente[])(results[0]));
        }
        
        /// <remarks/>
        public void ListaClienteAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            // Forwards all four filters plus a null userState.
            this.ListaClienteAsync(id_empresa, id_segmento, id_usuario, super_usuario, null);
        }
        
        /// <remarks/>
        public void ListaClienteAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, object userState) {
            // Delegate created once, then reused by every later ListaCliente async call on this
            // instance.
            if ((this.ListaClienteOperationCompleted == null)) {
                this.ListaClienteOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaClienteOperationCompleted);
            }
            // Keeps id_segmento before id_usuario as in the signature. Both are int, so their
            // order can't be checked by the compiler.
            this.InvokeAsync("ListaCliente", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario}, this.ListaClienteOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises ListaClienteCompleted with the raw results, error, cancel flag and userState.
        /// </summary>
        private void OnListaClienteOperationCompleted(object arg) {
            if ((this.ListaClienteCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaClienteCompleted(this, new ListaClienteCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaLocalizacoes", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoLocalizacoes[] ListaLocalizacoes(int id_empresa, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_cliente, int idsEmpHasSeg) {
            // id_cliente is nullable: null sends a nil element instead of a number, so the server
            // receives no client id for that call.
            object[] results = this.Invoke("ListaLocalizacoes", new object[] {
                        id_empresa,
                        id_cliente,
                        idsEmpHasSeg});
            // Returns the InfoLocalizacoes array from the first reply element, or null if that
            // element was null.
            return ((InfoLocalizacoes[])(results[0]));
        }
        
        /// <remarks/>
        public void ListaLocalizacoesAsync(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg) {
            // The nullable client id is forwarded unchanged, together with a null userState.
            this.ListaLocalizacoesAsync(id_empresa, id_cliente, idsEmpHasSeg, null);
        }
        
        /// <remarks/>
        public void ListaLocalizacoesAsync(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg, object userState) {
            // First async ListaLocalizacoes call creates the stored callback.
            if ((this.ListaLocalizacoesOperationCompleted == null)) {
                this.ListaLocalizacoesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaLocalizacoesOperationCompleted);
            }
            // Parameter order id_empresa, id_cliente, idsEmpHasSeg, matching the blocking method.
            this.InvokeAsync("ListaLocalizacoes", new object[] {
                        id_empresa,
                        id_cliente,
                        idsEmpHasSeg}, this.ListaLocalizacoesOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler that builds ListaLocalizacoesCompletedEventArgs from the base class
        /// args.
        /// </summary>
        private void OnListaLocalizacoesOperationCompleted(object arg) {
            if ((this.ListaLocalizacoesCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaLocalizacoesCompleted(this, new ListaLocalizacoesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaTipoServico", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoTipoServico[] ListaTipoServico(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Three ints in signature order; id_segmento and idsEmpHasSeg must not trade places.
            object[] results = this.Invoke("ListaTipoServico", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // Casts the first reply slot to an InfoTipoServico array. Null passes through to the
            // caller.
            return ((InfoTipoServico[])(results[0]));
        }
        
        /// <remarks/>
        public void ListaTipoServicoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Forwards with a null userState.
            this.ListaTipoServicoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <remarks/>
        public void ListaTipoServicoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // Lazy creation of the ListaTipoServico completion delegate.
            if ((this.ListaTipoServicoOperationCompleted == null)) {
                this.ListaTipoServicoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaTipoServicoOperationCompleted);
            }
            // Starts the background request. Its result arrives later through
            // ListaTipoServicoCompleted.
            this.InvokeAsync("ListaTipoServico", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.ListaTipoServicoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Raises the typed completion event only if a handler is attached at that moment.
        /// </summary>
        private void OnListaTipoServicoOperationCompleted(object arg) {
            if ((this.ListaTipoServicoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaTipoServicoCompleted(this, new ListaTipoServicoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <remarks/>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaDefeito", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoDefeito[] ListaDefeito(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            // Same three-int shape as ListaTipoServico: id_empresa, id_segmento, idsEmpHasSeg, in
            // that order.
            object[] results = this.Invoke("ListaDefeito", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            // Returns the InfoDefeito array from the first reply element. A fault throws from
            // Invoke instead, and a null element comes back as null.
            return ((InfoDefeito[])(results[0]));
        }
    }
}

#pragma warning restore 1591

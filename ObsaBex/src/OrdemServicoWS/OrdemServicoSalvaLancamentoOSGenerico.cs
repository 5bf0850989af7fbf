/*
 * Wraps remote SOAP operations that record service-order data, such as a generic order entry, a
 * specialty, counter readings, materials and labour time, plus one call named as preparing a new
 * order. Each operation sends its arguments to the server and hands back the server's single
 * string reply. Each operation has three entry points: a blocking method, a short async overload
 * and a full async overload. The blocking method builds the SOAP message and waits for the reply.
 * The async overloads share a per-operation SendOrPostCallback field, created on first use.
 * Through that callback, the base class reports completion to a private handler, which raises the
 * matching Completed event.
 */
namespace ObsaBex.OrdemServicoWS {
    using System;
    using System.Web.Services;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    public partial class OrdemServico : System.Web.Services.Protocols.SoapHttpClientProtocol {

        /// <summary>
        /// Completion handler for the Salva_NovaOS operation. The base class invokes it through a
        /// SendOrPostCallback once the remote call ends, whether the call succeeded, failed or was
        /// cancelled.
        /// </summary>
        private void OnSalva_NovaOSOperationCompleted(object arg) {
            // If no subscriber is attached, the outcome is discarded here, including any exception
            // in Error. Nothing else reports a failed asynchronous call.
            if ((this.Salva_NovaOSCompleted != null)) {
                // The cast holds because the base class passes an InvokeCompletedEventArgs as the
                // state of the callback it was given in InvokeAsync.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // All four parts of the outcome are forwarded unchanged. Subscribers should check
                // Error and Cancelled before reading any result, and can use UserState to tell
                // which pending call this reply belongs to.
                this.Salva_NovaOSCompleted(this, new Salva_NovaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that sends one generic service-order entry and returns the server's string
        /// reply. Because the binding is Literal and Wrapped, all arguments travel as child
        /// elements of one wrapper element named after the operation, and each child is named after
        /// its parameter. Renaming a parameter therefore changes the message the server receives.
        /// For parameters marked IsNullable, a null value is still written, as an element flagged
        /// xsi:nil. Plain string parameters carry no such mark, so a null string leaves its element
        /// out entirely.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/SalvaLancamentoOSGenerico", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaLancamentoOSGenerico(int id_empresa, int id_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_solucao_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_local_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_objeto_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_art, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_peca_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> valor_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> valor_material_os, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> valor_frete, string codigo, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_previsao_final, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_orcamento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            // Invoke finds this method's metadata by the operation name and serializes the array
            // by position against the parameter list. The array order must match the signature
            // exactly: swapping two entries would put each value into the other's element. SOAP
            // faults surface as SoapException and transport failures as WebException. Both reach
            // the caller unhandled.
            object[] results = this.Invoke("SalvaLancamentoOSGenerico", new object[] {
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
                        id_prioridade});
            // Entry 0 of the results array holds the operation's return value, and any further
            // entries would hold out parameters, which this operation has none of. If that entry
            // is null, the cast returns null instead of throwing.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Short form that passes a null userState to the full overload, so the completed event
        /// cannot tell one of its calls from another.
        /// </summary>
        public void SalvaLancamentoOSGenericoAsync(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade) {
            this.SalvaLancamentoOSGenericoAsync(id_empresa, id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, id_tipo_servico_ordem_servico, usuario_solicitante_ordem_servico, obs_ordem_servico, id_defeito_ordem_servico, texto_defeito_ordem_servico, id_causa_ordem_servico, texto_causa_ordem_servico, id_solucao_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, recomendacoes_ordem_servico, texto_solucao_ordem_servico, id_programador, id_art, id_contrato_cliente, necessidade_ordem_servico, id_peca_ordem_servico, valor_ordem_servico, valor_material_os, valor_frete, codigo, data_previsao_final, id_orcamento, id_prioridade, null);
        }
        
        /// <summary>
        /// Returns as soon as the request is queued; the reply arrives later through
        /// SalvaLancamentoOSGenericoCompleted. These parameters carry no XmlElement attributes, yet
        /// null nullables are still sent as nil elements. That works because InvokeAsync serializes
        /// using the metadata of the blocking method it finds by name.
        /// </summary>
        public void SalvaLancamentoOSGenericoAsync(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade, object userState) {
            // The callback delegate is created once and cached in this field, so later calls of
            // this operation reuse the same instance.
            if ((this.SalvaLancamentoOSGenericoOperationCompleted == null)) {
                this.SalvaLancamentoOSGenericoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaLancamentoOSGenericoOperationCompleted);
            }
            // The base class captures the SynchronizationContext that is current during this call
            // and posts the completion callback to it. When the call starts on a UI thread, the
            // Completed handlers therefore run on that same thread.
            this.InvokeAsync("SalvaLancamentoOSGenerico", new object[] {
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
                        id_prioridade}, this.SalvaLancamentoOSGenericoOperationCompleted, userState);
        }
        
        /// <summary>
        /// Bridges the base class's callback to the public event for the generic entry operation,
        /// using the same shape as every other completion handler here.
        /// </summary>
        private void OnSalvaLancamentoOSGenericoOperationCompleted(object arg) {
            // When nothing is subscribed, the reply or error is dropped at this point and nothing
            // is thrown.
            if ((this.SalvaLancamentoOSGenericoCompleted != null)) {
                // The base class supplies the state object as InvokeCompletedEventArgs; the cast
                // relies on that.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // The event is raised on whichever context the base class posted to, normally the
                // one that started the call.
                this.SalvaLancamentoOSGenericoCompleted(this, new SalvaLancamentoOSGenericoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that links a specialty to a service order. None of its four parameters is
        /// nullable, so every element is always written. Callers cannot signal "no value" except
        /// through values the server understands. The time value is typed as DateTime, so it
        /// travels as a full xs:dateTime with its date part included.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/Salva_EspecialidadeOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_EspecialidadeOS(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico) {
            // The order here puts id_empresa first and id_ordem_servico last, matching the
            // signature. Reordering either one without changing the signature would mismatch the
            // elements.
            object[] results = this.Invoke("Salva_EspecialidadeOS", new object[] {
                        id_empresa,
                        id_especialidade,
                        tempo_especialista_ordem_servico_post,
                        id_ordem_servico});
            // Returns the server's string exactly as received; this class does no parsing or
            // checking of it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Runs the specialty call with no userState. Only one call of this kind can be told apart
        /// at a time through the Completed event.
        /// </summary>
        public void Salva_EspecialidadeOSAsync(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico) {
            this.Salva_EspecialidadeOSAsync(id_empresa, id_especialidade, tempo_especialista_ordem_servico_post, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Queues the specialty call and returns immediately. The outcome, along with the userState
        /// given here, comes back through Salva_EspecialidadeOSCompleted.
        /// </summary>
        public void Salva_EspecialidadeOSAsync(int id_empresa, int id_especialidade, System.DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico, object userState) {
            // Creates the callback delegate only on first use; the instance is then reused for
            // each later call.
            if ((this.Salva_EspecialidadeOSOperationCompleted == null)) {
                this.Salva_EspecialidadeOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_EspecialidadeOSOperationCompleted);
            }
            // The argument array must follow the blocking method's parameter order, since
            // serialization goes by position against that method's metadata.
            this.InvokeAsync("Salva_EspecialidadeOS", new object[] {
                        id_empresa,
                        id_especialidade,
                        tempo_especialista_ordem_servico_post,
                        id_ordem_servico}, this.Salva_EspecialidadeOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the specialty call. The base class calls it after the request
        /// ends, and the argument carries the results, error, cancel flag and user state.
        /// </summary>
        private void OnSalva_EspecialidadeOSOperationCompleted(object arg) {
            // Without a subscriber, errors from this call go unseen.
            if ((this.Salva_EspecialidadeOSCompleted != null)) {
                // The cast relies on the base class passing InvokeCompletedEventArgs as the
                // callback state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Wraps the outcome in the operation-specific args type before raising the event.
                this.Salva_EspecialidadeOSCompleted(this, new Salva_EspecialidadeOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that records a counter reading, together with optional trip and fuel
        /// details, against an optional service order. Both counter values are plain doubles and
        /// always sent; passing 0 sends a real zero, not "absent". The departure and arrival times,
        /// fuel date, fuel type, litres, prices, object and order are nullable, and a null value
        /// goes out as an xsi:nil element. The six string parameters, tipo included, are left out
        /// of the message when null.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/Salva_LancamentoContatoresOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_LancamentoContatoresOS(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_hora_saida, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_abastecimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_combustivel, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> qti_litro, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> valor_litro, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> valor_total, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_objeto_manutencao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_ordem_servico) {
            // The twenty values must stay in signature order, because positional serialization
            // would otherwise shift them into the wrong elements. That matters most among the many
            // adjacent doubles and dates, since a swap there would not fail to compile.
            object[] results = this.Invoke("Salva_LancamentoContatoresOS", new object[] {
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
                        id_ordem_servico});
            // The server's reply is returned as-is, or null if the response carried no value in
            // its result slot.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so overlapping calls cannot be matched to their replies through
        /// the event.
        /// </summary>
        public void Salva_LancamentoContatoresOSAsync(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico) {
            this.Salva_LancamentoContatoresOSAsync(id_empresa, id_contador, tipo, data_apontamento_contador, data_hora_leitura_contador, data_hora_saida, data_hora_chegada, valor_anterior_contador, valor_proximo_contador, operador_contador, origem_contador, destino_contador, obs_contador, data_abastecimento, id_tipo_combustivel, qti_litro, valor_litro, valor_total, id_objeto_manutencao, id_ordem_servico, null);
        }
        
        /// <summary>
        /// Starts the counter-reading call without blocking. The reply is posted back to the
        /// SynchronizationContext captured here and raised as
        /// Salva_LancamentoContatoresOSCompleted.
        /// </summary>
        public void Salva_LancamentoContatoresOSAsync(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico, object userState) {
            // Lazily creates the cached delegate, so the field is set before InvokeAsync receives
            // it.
            if ((this.Salva_LancamentoContatoresOSOperationCompleted == null)) {
                this.Salva_LancamentoContatoresOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_LancamentoContatoresOSOperationCompleted);
            }
            // Even though these parameters carry no IsNullable marks, the blocking method's
            // attributes govern serialization, because InvokeAsync looks that method up by this
            // name.
            this.InvokeAsync("Salva_LancamentoContatoresOS", new object[] {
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
                        id_ordem_servico}, this.Salva_LancamentoContatoresOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the counter-reading call, reached through the delegate cached in
        /// Salva_LancamentoContatoresOSOperationCompleted.
        /// </summary>
        private void OnSalva_LancamentoContatoresOSOperationCompleted(object arg) {
            // With no handler attached, a failed or cancelled call leaves no trace.
            if ((this.Salva_LancamentoContatoresOSCompleted != null)) {
                // Recovers the outcome that the base class packed into the callback state.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers get Results, Error, Cancelled and UserState in one args object, and
                // should check Error before using the result.
                this.Salva_LancamentoContatoresOSCompleted(this, new Salva_LancamentoContatoresOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that sends the counter reading, the counter and launch identifiers, a
        /// segment and a user id to the operation named PreparaNovaOS, and returns its string
        /// reply. Only data_programa_ordem_servico and id_prioridade are nullable and can be sent
        /// as nil. The three string parameters are omitted when null, and every other value is
        /// always written.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/PreparaNovaOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string PreparaNovaOS(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade) {
            // Twelve values go out in signature order. id_usuario and id_prioridade come after the
            // strings, so the array must keep them there.
            object[] results = this.Invoke("PreparaNovaOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_contador,
                        id_lancamento_dados_contadores,
                        tipo,
                        data_solicitaca_ordem_servico,
                        valor_proximo_contador,
                        data_programa_ordem_servico,
                        necessidade_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        id_usuario,
                        id_prioridade});
            // Returns entry 0 unchanged; interpreting the string is left to the caller.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Runs the PreparaNovaOS call with a null userState, so overlapping calls cannot be
        /// matched to their replies.
        /// </summary>
        public void PreparaNovaOSAsync(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade) {
            this.PreparaNovaOSAsync(id_empresa, id_segmento, id_contador, id_lancamento_dados_contadores, tipo, data_solicitaca_ordem_servico, valor_proximo_contador, data_programa_ordem_servico, necessidade_ordem_servico, usuario_solicitante_ordem_servico, id_usuario, id_prioridade, null);
        }
        
        /// <summary>
        /// Queues the call and returns. The reply arrives through PreparaNovaOSCompleted on the
        /// context that was current when this method ran.
        /// </summary>
        public void PreparaNovaOSAsync(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade, object userState) {
            // Builds the callback delegate the first time and keeps it in the field for later
            // calls.
            if ((this.PreparaNovaOSOperationCompleted == null)) {
                this.PreparaNovaOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnPreparaNovaOSOperationCompleted);
            }
            // The operation name given here selects the blocking method whose attributes control
            // how each value is serialized.
            this.InvokeAsync("PreparaNovaOS", new object[] {
                        id_empresa,
                        id_segmento,
                        id_contador,
                        id_lancamento_dados_contadores,
                        tipo,
                        data_solicitaca_ordem_servico,
                        valor_proximo_contador,
                        data_programa_ordem_servico,
                        necessidade_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        id_usuario,
                        id_prioridade}, this.PreparaNovaOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for PreparaNovaOS, invoked through the cached callback with an
        /// InvokeCompletedEventArgs as its state.
        /// </summary>
        private void OnPreparaNovaOSOperationCompleted(object arg) {
            // When nothing is subscribed, the outcome is discarded, including any error.
            if ((this.PreparaNovaOSCompleted != null)) {
                // The cast depends on the base class's callback contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises PreparaNovaOSCompleted with the outcome and the caller's user state.
                this.PreparaNovaOSCompleted(this, new PreparaNovaOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that records a material line on a service order. It sends quantity, store,
        /// a usado flag, total and unit values, and an optional lot and grade variation. The flag
        /// is a plain bool, so false is always sent rather than left out. Both money values are
        /// plain doubles and always present. Only the lot and grade ids can be sent as nil.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/Salva_MaterialOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_MaterialOS(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_grade_variacao, int id_usuario) {
            // The position of each value must match the signature. Notably, valor_total comes
            // before valor_material, and swapping them would silently exchange the two amounts.
            object[] results = this.Invoke("Salva_MaterialOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        id_tempo_materiais,
                        qtd_material_tempo_materiais,
                        id_lote_validade_material,
                        id_loja,
                        usado,
                        valor_total,
                        valor_material,
                        id_grade_variacao,
                        id_usuario});
            // Returns the server's reply text unchanged.
            return ((string)(results[0]));
        }

        /// <summary>
        /// Passes a null userState; use the longer overload when several material lines are sent at
        /// once.
        /// </summary>
        public void Salva_MaterialOSAsync(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario) {
            this.Salva_MaterialOSAsync(id_empresa, id_ordem_servico, id_tempo_materiais, qtd_material_tempo_materiais, id_lote_validade_material, id_loja, usado, valor_total, valor_material, id_grade_variacao, id_usuario, null);
        }
        
        /// <summary>
        /// Queues the material call and returns at once, delivering the reply through
        /// Salva_MaterialOSCompleted.
        /// </summary>
        public void Salva_MaterialOSAsync(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario, object userState) {
            // Cached delegate, created on first use only.
            if ((this.Salva_MaterialOSOperationCompleted == null)) {
                this.Salva_MaterialOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_MaterialOSOperationCompleted);
            }
            // The userState passed here comes back on the completed args, which lets the caller
            // pair each reply with the line it sent.
            this.InvokeAsync("Salva_MaterialOS", new object[] {
                        id_empresa,
                        id_ordem_servico,
                        id_tempo_materiais,
                        qtd_material_tempo_materiais,
                        id_lote_validade_material,
                        id_loja,
                        usado,
                        valor_total,
                        valor_material,
                        id_grade_variacao,
                        id_usuario}, this.Salva_MaterialOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the material call, invoked through the cached delegate.
        /// </summary>
        private void OnSalva_MaterialOSOperationCompleted(object arg) {
            // With no subscriber, the reply or error is lost.
            if ((this.Salva_MaterialOSCompleted != null)) {
                // The callback state is the base class's InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Forwards the outcome unchanged in the operation's own args type.
                this.Salva_MaterialOSCompleted(this, new Salva_MaterialOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }

        /// <summary>
        /// Blocking call that records a labour-time entry. Unlike the other operations, the
        /// nullable entry id comes first and id_empresa sits in the middle. The start, end and
        /// lunch-break times and both costs are nullable and go out as nil when absent.
        /// valor_comissao is a string, so its number format is whatever text the caller supplies.
        /// colaborador_outras_os is a plain bool and is always sent.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/Salva_MaoObraOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_MaoObraOS([System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> custo_hora_tempo_mao_de_obra, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os) {
            // Keeps the same unusual order as the signature, with id_tempo_mao_de_obra first and
            // id_empresa ninth. Because serialization is positional, this array cannot be
            // reordered to match the other operations.
            object[] results = this.Invoke("Salva_MaoObraOS", new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_hora_inicio_tempo_mao_de_obra,
                        data_hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        valor_comissao,
                        id_empresa,
                        atividade_detalhada,
                        intervalo_almoco,
                        colaborador_outras_os});
            // Returns the first entry of the results array as the reply string.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState, so replies from overlapping labour-time calls cannot be told
        /// apart.
        /// </summary>
        public void Salva_MaoObraOSAsync(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os) {
            this.Salva_MaoObraOSAsync(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_hora_inicio_tempo_mao_de_obra, data_hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, valor_comissao, id_empresa, atividade_detalhada, intervalo_almoco, colaborador_outras_os, null);
        }
        
        /// <summary>
        /// Queues the labour-time call and returns. The reply comes through
        /// Salva_MaoObraOSCompleted on the context captured at this point.
        /// </summary>
        public void Salva_MaoObraOSAsync(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os, object userState) {
            // Creates the shared callback on first use so it can be passed below.
            if ((this.Salva_MaoObraOSOperationCompleted == null)) {
                this.Salva_MaoObraOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_MaoObraOSOperationCompleted);
            }
            // Serialization follows the blocking method's parameter metadata, found by this name,
            // so nil handling matches the blocking call.
            this.InvokeAsync("Salva_MaoObraOS", new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_hora_inicio_tempo_mao_de_obra,
                        data_hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        valor_comissao,
                        id_empresa,
                        atividade_detalhada,
                        intervalo_almoco,
                        colaborador_outras_os}, this.Salva_MaoObraOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for labour-time calls.
        /// </summary>
        private void OnSalva_MaoObraOSOperationCompleted(object arg) {
            // Without a subscriber, errors are silently discarded.
            if ((this.Salva_MaoObraOSCompleted != null)) {
                // Casts the callback state, relying on the base class's contract.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Raises the event with the results, error, cancel flag and user state together.
                this.Salva_MaoObraOSCompleted(this, new Salva_MaoObraOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        /// <summary>
        /// Blocking call that sends one end time for a service order, under a name that speaks of
        /// saving all labour entries. All three values are non-nullable and always sent. The order
        /// is the service order first, then the end time, then the company, which differs from the
        /// company-first order of most calls here.
        /// </summary>
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.com.br/Salva_TodasMaoObraOS", RequestNamespace="https://jallenex.prinelix.com.br/", ResponseNamespace="https://jallenex.prinelix.com.br/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string Salva_TodasMaoObraOS(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa) {
            // Positional array in the signature's order, with id_empresa last.
            object[] results = this.Invoke("Salva_TodasMaoObraOS", new object[] {
                        id_ordem_servico,
                        data_hora_final_tempo_mao_de_obra,
                        id_empresa});
            // Returns the server's reply string without interpreting it.
            return ((string)(results[0]));
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void Salva_TodasMaoObraOSAsync(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa) {
            this.Salva_TodasMaoObraOSAsync(id_ordem_servico, data_hora_final_tempo_mao_de_obra, id_empresa, null);
        }
        
        /// <summary>
        /// Queues the call and returns, delivering the outcome through
        /// Salva_TodasMaoObraOSCompleted.
        /// </summary>
        public void Salva_TodasMaoObraOSAsync(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa, object userState) {
            // Cached callback, created once and then reused.
            if ((this.Salva_TodasMaoObraOSOperationCompleted == null)) {
                this.Salva_TodasMaoObraOSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalva_TodasMaoObraOSOperationCompleted);
            }
            // The operation name here must match the blocking method's name, because the base
            // class looks that method up by name to serialize the arguments.
            this.InvokeAsync("Salva_TodasMaoObraOS", new object[] {
                        id_ordem_servico,
                        data_hora_final_tempo_mao_de_obra,
                        id_empresa}, this.Salva_TodasMaoObraOSOperationCompleted, userState);
        }
        
        /// <summary>
        /// Completion handler for the end-time call, the last of the operation-specific handlers in
        /// this class.
        /// </summary>
        private void OnSalva_TodasMaoObraOSOperationCompleted(object arg) {
            // Drops the outcome when no one is listening.
            if ((this.Salva_TodasMaoObraOSCompleted != null)) {
                // The state posted by the base class is an InvokeCompletedEventArgs.
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                // Subscribers receive the full outcome and should check Error and Cancelled before
                // reading the result.
                this.Salva_TodasMaoObraOSCompleted(this, new Salva_TodasMaoObraOSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
    }
}

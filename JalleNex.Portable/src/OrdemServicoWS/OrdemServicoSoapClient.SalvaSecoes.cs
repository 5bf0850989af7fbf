/*
 * Implements part of a SOAP client's event-based async API for service-order operations: saving
 * pendencies, stoppages, resources and work instructions, and listing revenue categories, activity
 * groups and clients. For each operation, a public *Async method lazily builds three delegates,
 * boxes its arguments into an object array and hands both to ClientBase.InvokeAsync. The begin
 * delegate (OnBegin*) unboxes that array by position and calls the explicit interface Begin*
 * method, which forwards to the WCF channel. The end delegate (OnEnd*) wraps the End* result in a
 * one-element array, and the completion callback (On*Completed) turns it into a typed Completed
 * event. The delegate fields are cached per client instance, so later calls reuse them.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    public partial class OrdemServicoSoapClient : global::System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        
        /// <summary>
        /// Starts the "other costs" save without blocking. The array order here must match the
        /// positions the begin delegate unboxes, or the casts there fail at runtime. Completion is
        /// reported on onSalva_OutrosCustoOSCompletedDelegate with userState passed through.
        /// </summary>
        public void Salva_OutrosCustoOSAsync(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos, object userState) {
            // Each delegate is created on first use and kept in a field, so repeated calls on the
            // same client allocate no new delegates.
            if ((this.onBeginSalva_OutrosCustoOSDelegate == null)) {
                this.onBeginSalva_OutrosCustoOSDelegate = new BeginOperationDelegate(this.OnBeginSalva_OutrosCustoOS);
            }
            if ((this.onEndSalva_OutrosCustoOSDelegate == null)) {
                this.onEndSalva_OutrosCustoOSDelegate = new EndOperationDelegate(this.OnEndSalva_OutrosCustoOS);
            }
            if ((this.onSalva_OutrosCustoOSCompletedDelegate == null)) {
                this.onSalva_OutrosCustoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_OutrosCustoOSCompleted);
            }
            // InvokeAsync runs the begin delegate, calls the end delegate when the channel
            // completes, and then posts the completion callback through the caller's
            // synchronization context. An exception from the end call reaches the handler as
            // e.Error instead of being thrown here.
            base.InvokeAsync(this.onBeginSalva_OutrosCustoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        descricao_tempo_outros_custos,
                        custo_tempo_outros_custos,
                        quantidade,
                        custo_total_tempo_outros_custos}, this.onEndSalva_OutrosCustoOSDelegate, this.onSalva_OutrosCustoOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface implementation, reachable only through an OrdemServicoSoap reference,
        /// which is why the OnBegin helper casts this. It passes every argument straight to the
        /// channel proxy, which sends the SOAP request.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginSalva_PendenciaOS(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_PendenciaOS(id_empresa, id_ordem_servico, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_usuario, callback, asyncState);
        }

        /// <summary>
        /// Blocks until the pendency save has finished if it has not already. It returns the
        /// service's string reply, and the result must come from the matching Begin call.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndSalva_PendenciaOS(global::System.IAsyncResult result) {
            return base.Channel.EndSalva_PendenciaOS(result);
        }
        
        /// <summary>
        /// Begin delegate for the pendency save. Positions 0 to 5 mirror the array built in
        /// Salva_PendenciaOSAsync: company, order, reason, expected repair date, repaired flag and
        /// user. Reordering either side breaks the unboxing casts, for example unboxing a boxed int
        /// as DateTime throws InvalidCastException.
        /// </summary>
        private global::System.IAsyncResult OnBeginSalva_PendenciaOS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            string motivo_pendecia_ordem_servico = ((string)(inValues[2]));
            System.DateTime previsao_conserto_pendencia_ordem_servico = ((System.DateTime)(inValues[3]));
            bool consertado = ((bool)(inValues[4]));
            int id_usuario = ((int)(inValues[5]));
            // Calls through the interface cast because the Begin method is an explicit
            // implementation and is not visible on this directly.
            return ((OrdemServicoSoap)(this)).BeginSalva_PendenciaOS(id_empresa, id_ordem_servico, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the single string result in an array, because InvokeAsync carries results as
        /// object[] into InvokeAsyncCompletedEventArgs.Results.
        /// </summary>
        private object[] OnEndSalva_PendenciaOS(global::System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndSalva_PendenciaOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Runs via the SendOrPostCallback on the context captured by InvokeAsync. If no handler is
        /// subscribed, the result and any error are dropped silently.
        /// </summary>
        private void OnSalva_PendenciaOSCompleted(object state) {
            if ((this.Salva_PendenciaOSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                // Copies the results array, the error, the cancellation flag and the caller's
                // userState into the typed event args.
                this.Salva_PendenciaOSCompleted(this, new Salva_PendenciaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell these calls
        /// apart by state.
        /// </summary>
        public void Salva_PendenciaOSAsync(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario) {
            this.Salva_PendenciaOSAsync(id_empresa, id_ordem_servico, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_usuario, null);
        }

        /// <summary>
        /// Queues the pendency save. The six arguments are boxed in the order
        /// OnBeginSalva_PendenciaOS expects, and userState comes back unchanged in
        /// Salva_PendenciaOSCompletedEventArgs so the caller can match replies to requests.
        /// </summary>
        public void Salva_PendenciaOSAsync(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario, object userState) {
            if ((this.onBeginSalva_PendenciaOSDelegate == null)) {
                this.onBeginSalva_PendenciaOSDelegate = new BeginOperationDelegate(this.OnBeginSalva_PendenciaOS);
            }
            if ((this.onEndSalva_PendenciaOSDelegate == null)) {
                this.onEndSalva_PendenciaOSDelegate = new EndOperationDelegate(this.OnEndSalva_PendenciaOS);
            }
            if ((this.onSalva_PendenciaOSCompletedDelegate == null)) {
                this.onSalva_PendenciaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_PendenciaOSCompleted);
            }
            // The boxed DateTime and bool are unboxed back to their exact types in the begin
            // delegate.
            base.InvokeAsync(this.onBeginSalva_PendenciaOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_usuario}, this.onEndSalva_PendenciaOSDelegate, this.onSalva_PendenciaOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards a pendency update to the channel. Unlike the save, it identifies the record by
        /// id_pendencia_ordem_servico and takes no order id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginAltera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAltera_PendenciaOS(id_empresa, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_pendencia_ordem_servico, id_usuario, callback, asyncState);
        }

        /// <summary>
        /// Returns the service's string reply for the update; it must receive the IAsyncResult from
        /// BeginAltera_PendenciaOS.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndAltera_PendenciaOS(global::System.IAsyncResult result) {
            return base.Channel.EndAltera_PendenciaOS(result);
        }
        
        /// <summary>
        /// Begin delegate for the update. Here the reason sits at index 1 and the pendency id at
        /// index 4, a different layout from the save, so the two helpers cannot share argument
        /// arrays.
        /// </summary>
        private global::System.IAsyncResult OnBeginAltera_PendenciaOS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            string motivo_pendecia_ordem_servico = ((string)(inValues[1]));
            System.DateTime previsao_conserto_pendencia_ordem_servico = ((System.DateTime)(inValues[2]));
            bool consertado = ((bool)(inValues[3]));
            int id_pendencia_ordem_servico = ((int)(inValues[4]));
            int id_usuario = ((int)(inValues[5]));
            return ((OrdemServicoSoap)(this)).BeginAltera_PendenciaOS(id_empresa, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_pendencia_ordem_servico, id_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Packs the update reply as the only element of the results array.
        /// </summary>
        private object[] OnEndAltera_PendenciaOS(global::System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndAltera_PendenciaOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Altera_PendenciaOSCompleted only when a handler exists; otherwise the outcome is
        /// discarded.
        /// </summary>
        private void OnAltera_PendenciaOSCompleted(object state) {
            if ((this.Altera_PendenciaOSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Altera_PendenciaOSCompleted(this, new Altera_PendenciaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the update with no user state.
        /// </summary>
        public void Altera_PendenciaOSAsync(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario) {
            this.Altera_PendenciaOSAsync(id_empresa, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_pendencia_ordem_servico, id_usuario, null);
        }

        /// <summary>
        /// Queues the pendency update through the same lazy-delegate and InvokeAsync pattern as the
        /// save.
        /// </summary>
        public void Altera_PendenciaOSAsync(int id_empresa, string motivo_pendecia_ordem_servico, System.DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario, object userState) {
            if ((this.onBeginAltera_PendenciaOSDelegate == null)) {
                this.onBeginAltera_PendenciaOSDelegate = new BeginOperationDelegate(this.OnBeginAltera_PendenciaOS);
            }
            if ((this.onEndAltera_PendenciaOSDelegate == null)) {
                this.onEndAltera_PendenciaOSDelegate = new EndOperationDelegate(this.OnEndAltera_PendenciaOS);
            }
            if ((this.onAltera_PendenciaOSCompletedDelegate == null)) {
                this.onAltera_PendenciaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAltera_PendenciaOSCompleted);
            }
            // The order of this array is the contract with OnBeginAltera_PendenciaOS: company,
            // reason, date, repaired flag, pendency id, user.
            base.InvokeAsync(this.onBeginAltera_PendenciaOSDelegate, new object[] {
                        id_empresa,
                        motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico,
                        consertado,
                        id_pendencia_ordem_servico,
                        id_usuario}, this.onEndAltera_PendenciaOSDelegate, this.onAltera_PendenciaOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Forwards a resource save to the channel. The quantity is a double, so fractional amounts
        /// such as 2.5 pass through unchanged.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginSalvaRecursoOS(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalvaRecursoOS(id_empresa, id_ordem_servico_recurso, id_recurso, qtd_recurso, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the resource save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndSalvaRecursoOS(global::System.IAsyncResult result) {
            return base.Channel.EndSalvaRecursoOS(result);
        }
        
        /// <summary>
        /// Begin delegate for the resource save, unboxing four values by position.
        /// </summary>
        private global::System.IAsyncResult OnBeginSalvaRecursoOS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico_recurso = ((int)(inValues[1]));
            int id_recurso = ((int)(inValues[2]));
            // The element must be a boxed double. A caller building the array by hand with an int,
            // such as 3, would fail this cast; the typed SalvaRecursoOSAsync parameter avoids
            // that.
            double qtd_recurso = ((double)(inValues[3]));
            return ((OrdemServicoSoap)(this)).BeginSalvaRecursoOS(id_empresa, id_ordem_servico_recurso, id_recurso, qtd_recurso, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the resource-save reply for InvokeAsync.
        /// </summary>
        private object[] OnEndSalvaRecursoOS(global::System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndSalvaRecursoOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SalvaRecursoOSCompleted only when subscribed.
        /// </summary>
        private void OnSalvaRecursoOSCompleted(object state) {
            if ((this.SalvaRecursoOSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SalvaRecursoOSCompleted(this, new SalvaRecursoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the resource save without a user state.
        /// </summary>
        public void SalvaRecursoOSAsync(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso) {
            this.SalvaRecursoOSAsync(id_empresa, id_ordem_servico_recurso, id_recurso, qtd_recurso, null);
        }

        /// <summary>
        /// Queues the resource save. The array below matches indices 0 to 3 of
        /// OnBeginSalvaRecursoOS.
        /// </summary>
        public void SalvaRecursoOSAsync(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso, object userState) {
            if ((this.onBeginSalvaRecursoOSDelegate == null)) {
                this.onBeginSalvaRecursoOSDelegate = new BeginOperationDelegate(this.OnBeginSalvaRecursoOS);
            }
            if ((this.onEndSalvaRecursoOSDelegate == null)) {
                this.onEndSalvaRecursoOSDelegate = new EndOperationDelegate(this.OnEndSalvaRecursoOS);
            }
            if ((this.onSalvaRecursoOSCompletedDelegate == null)) {
                this.onSalvaRecursoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaRecursoOSCompleted);
            }
            base.InvokeAsync(this.onBeginSalvaRecursoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico_recurso,
                        id_recurso,
                        qtd_recurso}, this.onEndSalvaRecursoOSDelegate, this.onSalvaRecursoOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the link between a work instruction and a service order to the channel. Note
        /// the argument order: instruction id before order id.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginSalvaInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalvaInstrucaoTrabalhoOS(id_empresa, id_instrucao_trabalho, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// Returns the string reply for the work-instruction save.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndSalvaInstrucaoTrabalhoOS(global::System.IAsyncResult result) {
            return base.Channel.EndSalvaInstrucaoTrabalhoOS(result);
        }
        
        /// <summary>
        /// Begin delegate for the work-instruction save. Index 1 is the instruction and index 2 the
        /// order, the same order as the array built in SalvaInstrucaoTrabalhoOSAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginSalvaInstrucaoTrabalhoOS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_instrucao_trabalho = ((int)(inValues[1]));
            int id_ordem_servico = ((int)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginSalvaInstrucaoTrabalhoOS(id_empresa, id_instrucao_trabalho, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the work-instruction reply as a one-element array.
        /// </summary>
        private object[] OnEndSalvaInstrucaoTrabalhoOS(global::System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndSalvaInstrucaoTrabalhoOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises SalvaInstrucaoTrabalhoOSCompleted only when subscribed.
        /// </summary>
        private void OnSalvaInstrucaoTrabalhoOSCompleted(object state) {
            if ((this.SalvaInstrucaoTrabalhoOSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.SalvaInstrucaoTrabalhoOSCompleted(this, new SalvaInstrucaoTrabalhoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the work-instruction save with a null user state.
        /// </summary>
        public void SalvaInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico) {
            this.SalvaInstrucaoTrabalhoOSAsync(id_empresa, id_instrucao_trabalho, id_ordem_servico, null);
        }

        /// <summary>
        /// Queues the work-instruction save using the cached-delegate pattern.
        /// </summary>
        public void SalvaInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico, object userState) {
            if ((this.onBeginSalvaInstrucaoTrabalhoOSDelegate == null)) {
                this.onBeginSalvaInstrucaoTrabalhoOSDelegate = new BeginOperationDelegate(this.OnBeginSalvaInstrucaoTrabalhoOS);
            }
            if ((this.onEndSalvaInstrucaoTrabalhoOSDelegate == null)) {
                this.onEndSalvaInstrucaoTrabalhoOSDelegate = new EndOperationDelegate(this.OnEndSalvaInstrucaoTrabalhoOS);
            }
            if ((this.onSalvaInstrucaoTrabalhoOSCompletedDelegate == null)) {
                this.onSalvaInstrucaoTrabalhoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaInstrucaoTrabalhoOSCompleted);
            }
            base.InvokeAsync(this.onBeginSalvaInstrucaoTrabalhoOSDelegate, new object[] {
                        id_empresa,
                        id_instrucao_trabalho,
                        id_ordem_servico}, this.onEndSalvaInstrucaoTrabalhoOSDelegate, this.onSalvaInstrucaoTrabalhoOSCompletedDelegate, userState);
        }

        /// <summary>
        /// The stoppage save uses a request and response message object instead of flat parameters.
        /// This interface method takes the already-built Salva_ParadaOSRequest and hands it to the
        /// channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginSalva_ParadaOS(Salva_ParadaOSRequest request, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_ParadaOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Private overload that accepts flat parameters and builds the request message, so the
        /// event-based path can keep the same positional array as the other operations.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private global::System.IAsyncResult BeginSalva_ParadaOS(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao, global::System.AsyncCallback callback, object asyncState) {
            // Each field is copied one to one. The nullable end date and failure-type id stay null
            // when unset, so the request can express an open stoppage or one with no failure type.
            Salva_ParadaOSRequest inValue = new Salva_ParadaOSRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.data_inicio_tempo_parada_obj_manut = data_inicio_tempo_parada_obj_manut;
            inValue.data_final_tempo_parada_obj_manut = data_final_tempo_parada_obj_manut;
            inValue.tempototal_tempo_parada_obj_manut = tempototal_tempo_parada_obj_manut;
            inValue.falha = falha;
            inValue.id_tipo_falha_parada = id_tipo_falha_parada;
            inValue.observacao = observacao;
            // Goes through the interface cast to reach the explicit request-based Begin method,
            // not this private overload.
            return ((OrdemServicoSoap)(this)).BeginSalva_ParadaOS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. The private EndSalva_ParadaOS below extracts the
        /// string from it.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        Salva_ParadaOSResponse OrdemServicoSoap.EndSalva_ParadaOS(global::System.IAsyncResult result) {
            return base.Channel.EndSalva_ParadaOS(result);
        }
        
        /// <summary>
        /// Unwraps the response message so the completion path delivers a plain string, like the
        /// other save operations.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_ParadaOS(global::System.IAsyncResult result) {
            Salva_ParadaOSResponse retVal = ((OrdemServicoSoap)(this)).EndSalva_ParadaOS(result);
            // Reads the result field of the response. If the channel returns no response object,
            // this line throws and the failure reaches the handler as e.Error.
            return retVal.Salva_ParadaOSResult;
        }
        
        /// <summary>
        /// Begin delegate for the stoppage save, unboxing nine positions that mirror the array in
        /// Salva_ParadaOSAsync.
        /// </summary>
        private global::System.IAsyncResult OnBeginSalva_ParadaOS(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_ordem_servico = ((int)(inValues[2]));
            System.DateTime data_inicio_tempo_parada_obj_manut = ((System.DateTime)(inValues[3]));
            // Unboxing to a nullable works for both cases: a boxed DateTime gives a value, and a
            // null element gives a nullable with no value.
            System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut = ((System.Nullable<System.DateTime>)(inValues[4]));
            string tempototal_tempo_parada_obj_manut = ((string)(inValues[5]));
            bool falha = ((bool)(inValues[6]));
            // The failure-type id is unboxed the same way, so it may be absent even when falha is
            // true; this method does not check that pairing.
            System.Nullable<int> id_tipo_falha_parada = ((System.Nullable<int>)(inValues[7]));
            string observacao = ((string)(inValues[8]));
            // Calls the private flat-parameter overload, which then builds the request message.
            return this.BeginSalva_ParadaOS(id_empresa, id_segmento, id_ordem_servico, data_inicio_tempo_parada_obj_manut, data_final_tempo_parada_obj_manut, tempototal_tempo_parada_obj_manut, falha, id_tipo_falha_parada, observacao, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the private End overload so the results array holds the unwrapped string and not
        /// the response message.
        /// </summary>
        private object[] OnEndSalva_ParadaOS(global::System.IAsyncResult result) {
            string retVal = this.EndSalva_ParadaOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Salva_ParadaOSCompleted only when a handler is attached.
        /// </summary>
        private void OnSalva_ParadaOSCompleted(object state) {
            if ((this.Salva_ParadaOSCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Salva_ParadaOSCompleted(this, new Salva_ParadaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the stoppage save with no user state.
        /// </summary>
        public void Salva_ParadaOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao) {
            this.Salva_ParadaOSAsync(id_empresa, id_segmento, id_ordem_servico, data_inicio_tempo_parada_obj_manut, data_final_tempo_parada_obj_manut, tempototal_tempo_parada_obj_manut, falha, id_tipo_falha_parada, observacao, null);
        }

        /// <summary>
        /// Queues the stoppage save. The total time is passed as a string and is not derived from
        /// the two dates here, so the caller must keep it consistent with them.
        /// </summary>
        public void Salva_ParadaOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao, object userState) {
            if ((this.onBeginSalva_ParadaOSDelegate == null)) {
                this.onBeginSalva_ParadaOSDelegate = new BeginOperationDelegate(this.OnBeginSalva_ParadaOS);
            }
            if ((this.onEndSalva_ParadaOSDelegate == null)) {
                this.onEndSalva_ParadaOSDelegate = new EndOperationDelegate(this.OnEndSalva_ParadaOS);
            }
            if ((this.onSalva_ParadaOSCompletedDelegate == null)) {
                this.onSalva_ParadaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_ParadaOSCompleted);
            }
            // Nine elements in the order OnBeginSalva_ParadaOS reads them. Nullable arguments with
            // no value are boxed as null.
            base.InvokeAsync(this.onBeginSalva_ParadaOSDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut,
                        falha,
                        id_tipo_falha_parada,
                        observacao}, this.onEndSalva_ParadaOSDelegate, this.onSalva_ParadaOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the revenue-category list request for one company to the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginListacategoria_receita(int id_empresa, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListacategoria_receita(id_empresa, callback, asyncState);
        }

        /// <summary>
        /// Returns the array of categories from the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoCategoriaReceita[] OrdemServicoSoap.EndListacategoria_receita(global::System.IAsyncResult result) {
            return base.Channel.EndListacategoria_receita(result);
        }
        
        /// <summary>
        /// Begin delegate that unboxes only the company id, at index 0.
        /// </summary>
        private global::System.IAsyncResult OnBeginListacategoria_receita(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            return ((OrdemServicoSoap)(this)).BeginListacategoria_receita(id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the category array as the single result element. A null or empty array from the
        /// service is passed through unchanged.
        /// </summary>
        private object[] OnEndListacategoria_receita(global::System.IAsyncResult result) {
            InfoCategoriaReceita[] retVal = ((OrdemServicoSoap)(this)).EndListacategoria_receita(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises Listacategoria_receitaCompleted only when subscribed.
        /// </summary>
        private void OnListacategoria_receitaCompleted(object state) {
            if ((this.Listacategoria_receitaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Listacategoria_receitaCompleted(this, new Listacategoria_receitaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Requests the category list with no user state.
        /// </summary>
        public void Listacategoria_receitaAsync(int id_empresa) {
            this.Listacategoria_receitaAsync(id_empresa, null);
        }

        /// <summary>
        /// Queues the category list using the lazy-delegate pattern.
        /// </summary>
        public void Listacategoria_receitaAsync(int id_empresa, object userState) {
            if ((this.onBeginListacategoria_receitaDelegate == null)) {
                this.onBeginListacategoria_receitaDelegate = new BeginOperationDelegate(this.OnBeginListacategoria_receita);
            }
            if ((this.onEndListacategoria_receitaDelegate == null)) {
                this.onEndListacategoria_receitaDelegate = new EndOperationDelegate(this.OnEndListacategoria_receita);
            }
            if ((this.onListacategoria_receitaCompletedDelegate == null)) {
                this.onListacategoria_receitaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListacategoria_receitaCompleted);
            }
            base.InvokeAsync(this.onBeginListacategoria_receitaDelegate, new object[] {
                        id_empresa}, this.onEndListacategoria_receitaDelegate, this.onListacategoria_receitaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the activity-group list request, filtered by company and by id_emp_has_seg, to
        /// the channel.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginListaGrupoAtividade(int id_empresa, int id_emp_has_seg, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaGrupoAtividade(id_empresa, id_emp_has_seg, callback, asyncState);
        }

        /// <summary>
        /// Returns the activity groups from the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoGrupoAtividade[] OrdemServicoSoap.EndListaGrupoAtividade(global::System.IAsyncResult result) {
            return base.Channel.EndListaGrupoAtividade(result);
        }
        
        /// <summary>
        /// Begin delegate that unboxes the company id at index 0 and id_emp_has_seg at index 1.
        /// </summary>
        private global::System.IAsyncResult OnBeginListaGrupoAtividade(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_emp_has_seg = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaGrupoAtividade(id_empresa, id_emp_has_seg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the activity-group array for InvokeAsync.
        /// </summary>
        private object[] OnEndListaGrupoAtividade(global::System.IAsyncResult result) {
            InfoGrupoAtividade[] retVal = ((OrdemServicoSoap)(this)).EndListaGrupoAtividade(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListaGrupoAtividadeCompleted only when subscribed.
        /// </summary>
        private void OnListaGrupoAtividadeCompleted(object state) {
            if ((this.ListaGrupoAtividadeCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaGrupoAtividadeCompleted(this, new ListaGrupoAtividadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Requests activity groups with a null user state.
        /// </summary>
        public void ListaGrupoAtividadeAsync(int id_empresa, int id_emp_has_seg) {
            this.ListaGrupoAtividadeAsync(id_empresa, id_emp_has_seg, null);
        }

        /// <summary>
        /// Queues the activity-group list. The two-element array matches the indices read by the
        /// begin delegate.
        /// </summary>
        public void ListaGrupoAtividadeAsync(int id_empresa, int id_emp_has_seg, object userState) {
            if ((this.onBeginListaGrupoAtividadeDelegate == null)) {
                this.onBeginListaGrupoAtividadeDelegate = new BeginOperationDelegate(this.OnBeginListaGrupoAtividade);
            }
            if ((this.onEndListaGrupoAtividadeDelegate == null)) {
                this.onEndListaGrupoAtividadeDelegate = new EndOperationDelegate(this.OnEndListaGrupoAtividade);
            }
            if ((this.onListaGrupoAtividadeCompletedDelegate == null)) {
                this.onListaGrupoAtividadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaGrupoAtividadeCompleted);
            }
            base.InvokeAsync(this.onBeginListaGrupoAtividadeDelegate, new object[] {
                        id_empresa,
                        id_emp_has_seg}, this.onEndListaGrupoAtividadeDelegate, this.onListaGrupoAtividadeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards the client list request to the channel. The super_usuario flag is sent to the
        /// service together with the user id, and this method applies no filtering itself.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        global::System.IAsyncResult OrdemServicoSoap.BeginListaCliente(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, global::System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaCliente(id_empresa, id_segmento, id_usuario, super_usuario, callback, asyncState);
        }

        /// <summary>
        /// Returns the array of clients from the service.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoCliente[] OrdemServicoSoap.EndListaCliente(global::System.IAsyncResult result) {
            return base.Channel.EndListaCliente(result);
        }
        
        /// <summary>
        /// Begin delegate for the client list, unboxing company, segment, user and the bool flag at
        /// indices 0 to 3.
        /// </summary>
        private global::System.IAsyncResult OnBeginListaCliente(object[] inValues, global::System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            bool super_usuario = ((bool)(inValues[3]));
            return ((OrdemServicoSoap)(this)).BeginListaCliente(id_empresa, id_segmento, id_usuario, super_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the client array as the only result element.
        /// </summary>
        private object[] OnEndListaCliente(global::System.IAsyncResult result) {
            InfoCliente[] retVal = ((OrdemServicoSoap)(this)).EndListaCliente(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raises ListaClienteCompleted only when a handler exists; otherwise the client list is
        /// dropped.
        /// </summary>
        private void OnListaClienteCompleted(object state) {
            if ((this.ListaClienteCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaClienteCompleted(this, new ListaClienteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Starts the client list request and forwards to the overload that takes userState,
        /// passing null.
        /// </summary>
        public void ListaClienteAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            this.ListaClienteAsync(id_empresa, id_segmento, id_usuario, super_usuario, null);
        }
    }
}

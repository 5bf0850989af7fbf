/*
 * Exposes order-service SOAP operations through the event-based asynchronous pattern of WCF's
 * ClientBase. Most of them delete a record and return a bool. Each operation is built from layers.
 * Explicit interface Begin/End methods forward to the channel. Private OnBegin/OnEnd adapters
 * unpack an object array of arguments and wrap the single result. An OnXCompleted handler turns
 * ClientBase's completion args into a typed event, and public XAsync methods create and cache
 * three delegates and pass them to InvokeAsync. A call runs XAsync, InvokeAsync, OnBegin, channel
 * Begin, then channel End, OnEnd, OnXCompleted, subscribers.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        /// <summary>
        /// This is the SendOrPostCallback that ClientBase.InvokeAsync posts once
        /// OnEndListaComboFalha has returned or thrown. Its state is the completion object that
        /// ClientBase built for this one call.
        /// </summary>
        private void OnListaComboFalhaCompleted(object state) {
            // If nobody has subscribed, the call's results and any error are dropped here, and
            // nothing is thrown to the caller.
            if ((this.ListaComboFalhaCompleted != null)) {
                // The cast holds because ClientBase passes its own InvokeAsyncCompletedEventArgs
                // as the callback state. Any other state object would raise InvalidCastException.
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results is the array returned by the end adapter, or null when Error is set. The
                // typed args carry it together with the cancel flag and the caller's userState,
                // all unchanged.
                this.ListaComboFalhaCompleted(this, new ListaComboFalhaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes a null userState, so handlers cannot tell concurrent
        /// ListaComboFalha calls apart by their state.
        /// </summary>
        public void ListaComboFalhaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboFalhaAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Starts the call without blocking. The outcome reaches the caller only through the
        /// ListaComboFalhaCompleted event.
        /// </summary>
        public void ListaComboFalhaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            // Each of the three delegates is created on the first call and kept in its field.
            // Later calls reuse the same instances instead of allocating new ones.
            if ((this.onBeginListaComboFalhaDelegate == null)) {
                this.onBeginListaComboFalhaDelegate = new BeginOperationDelegate(this.OnBeginListaComboFalha);
            }
            if ((this.onEndListaComboFalhaDelegate == null)) {
                this.onEndListaComboFalhaDelegate = new EndOperationDelegate(this.OnEndListaComboFalha);
            }
            if ((this.onListaComboFalhaCompletedDelegate == null)) {
                this.onListaComboFalhaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboFalhaCompleted);
            }
            // The arguments are boxed into an array in the order id_empresa, id_segmento,
            // idsEmpHasSeg. OnBeginListaComboFalha reads them back by position, so reordering them
            // here alone would swap values between parameters.
            base.InvokeAsync(this.onBeginListaComboFalhaDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaComboFalhaDelegate, this.onListaComboFalhaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This is an explicit interface implementation, reachable only through an OrdemServicoSoap
        /// reference, which is why the adapters below cast this to the interface. The attribute
        /// hides it from basic editor member lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluriEspecialidadeOS(int id_empresa, int id_especialista_ordem_servico, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to ClientBase's channel. The callback and asyncState pass through
            // untouched so the async machinery can match the completion to this call.
            return base.Channel.BeginExcluriEspecialidadeOS(id_empresa, id_especialista_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluriEspecialidadeOS(System.IAsyncResult result) {
            // Must receive the IAsyncResult that the matching Begin returned. The service's bool
            // comes back here, and any fault or transport error raised by the channel surfaces
            // from this call.
            return base.Channel.EndExcluriEspecialidadeOS(result);
        }
        
        /// <summary>
        /// Target of the BeginOperationDelegate. InvokeAsync calls it with the array built in
        /// ExcluriEspecialidadeOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginExcluriEspecialidadeOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // Index 0 is id_empresa and index 1 is id_especialista_ordem_servico. Unboxing needs
            // exactly the int type that was boxed; any other boxed type throws
            // InvalidCastException.
            int id_empresa = ((int)(inValues[0]));
            int id_especialista_ordem_servico = ((int)(inValues[1]));
            // The cast to OrdemServicoSoap is needed to reach the explicit Begin implementation
            // above, which is invisible through a plain this reference.
            return ((OrdemServicoSoap)(this)).BeginExcluriEspecialidadeOS(id_empresa, id_especialista_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// Target of the EndOperationDelegate. The array it returns becomes e.Results in the
        /// completion callback.
        /// </summary>
        private object[] OnEndExcluriEspecialidadeOS(System.IAsyncResult result) {
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluriEspecialidadeOS(result);
            // EndOperationDelegate returns object[], so the bool goes into a one-element array.
            // For example, a true reply yields Results = { true }.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// ClientBase posts this through the AsyncOperation it created in InvokeAsync. It therefore
        /// runs on the synchronization context that was current when ExcluriEspecialidadeOSAsync
        /// started.
        /// </summary>
        private void OnExcluriEspecialidadeOSCompleted(object state) {
            if ((this.ExcluriEspecialidadeOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // If the channel End threw, Error holds that exception and Results is null.
                // Otherwise Results is the one-element array from OnEndExcluriEspecialidadeOS.
                this.ExcluriEspecialidadeOSCompleted(this, new ExcluriEspecialidadeOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluriEspecialidadeOSAsync(int id_empresa, int id_especialista_ordem_servico) {
            // Passes a null userState to the full overload.
            this.ExcluriEspecialidadeOSAsync(id_empresa, id_especialista_ordem_servico, null);
        }
        
        /// <summary>
        /// Queues the two-id delete and returns at once. The outcome arrives through
        /// ExcluriEspecialidadeOSCompleted.
        /// </summary>
        public void ExcluriEspecialidadeOSAsync(int id_empresa, int id_especialista_ordem_servico, object userState) {
            if ((this.onBeginExcluriEspecialidadeOSDelegate == null)) {
                this.onBeginExcluriEspecialidadeOSDelegate = new BeginOperationDelegate(this.OnBeginExcluriEspecialidadeOS);
            }
            if ((this.onEndExcluriEspecialidadeOSDelegate == null)) {
                this.onEndExcluriEspecialidadeOSDelegate = new EndOperationDelegate(this.OnEndExcluriEspecialidadeOS);
            }
            if ((this.onExcluriEspecialidadeOSCompletedDelegate == null)) {
                this.onExcluriEspecialidadeOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluriEspecialidadeOSCompleted);
            }
            // The order id_empresa, then id_especialista_ordem_servico, must match the indexes
            // read in OnBeginExcluriEspecialidadeOS.
            base.InvokeAsync(this.onBeginExcluriEspecialidadeOSDelegate, new object[] {
                        id_empresa,
                        id_especialista_ordem_servico}, this.onEndExcluriEspecialidadeOSDelegate, this.onExcluriEspecialidadeOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// VerificaQtdLoja takes only id_empresa but, like the deletions, yields a bool, so it uses
        /// the same four-layer shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginVerificaQtdLoja(int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginVerificaQtdLoja(id_empresa, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndVerificaQtdLoja(System.IAsyncResult result) {
            // Returns the service's bool, or rethrows whatever the channel reports for this call.
            return base.Channel.EndVerificaQtdLoja(result);
        }
        
        private System.IAsyncResult OnBeginVerificaQtdLoja(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // The argument array has exactly one element, and index 0 is id_empresa.
            int id_empresa = ((int)(inValues[0]));
            return ((OrdemServicoSoap)(this)).BeginVerificaQtdLoja(id_empresa, callback, asyncState);
        }
        
        private object[] OnEndVerificaQtdLoja(System.IAsyncResult result) {
            // The explicit interface End is reached through the cast. Its bool becomes the only
            // element of e.Results.
            bool retVal = ((OrdemServicoSoap)(this)).EndVerificaQtdLoja(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Same relay as the other completion handlers, but typed as
        /// VerificaQtdLojaCompletedEventArgs.
        /// </summary>
        private void OnVerificaQtdLojaCompleted(object state) {
            if ((this.VerificaQtdLojaCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.VerificaQtdLojaCompleted(this, new VerificaQtdLojaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Passes a null userState to the full overload.
        /// </summary>
        public void VerificaQtdLojaAsync(int id_empresa) {
            this.VerificaQtdLojaAsync(id_empresa, null);
        }
        
        /// <summary>
        /// For example, VerificaQtdLojaAsync(7, token) sends { 7 }. It later raises
        /// VerificaQtdLojaCompleted with UserState equal to token and Results holding the service's
        /// bool.
        /// </summary>
        public void VerificaQtdLojaAsync(int id_empresa, object userState) {
            if ((this.onBeginVerificaQtdLojaDelegate == null)) {
                this.onBeginVerificaQtdLojaDelegate = new BeginOperationDelegate(this.OnBeginVerificaQtdLoja);
            }
            if ((this.onEndVerificaQtdLojaDelegate == null)) {
                this.onEndVerificaQtdLojaDelegate = new EndOperationDelegate(this.OnEndVerificaQtdLoja);
            }
            if ((this.onVerificaQtdLojaCompletedDelegate == null)) {
                this.onVerificaQtdLojaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnVerificaQtdLojaCompleted);
            }
            // A single-element array, matching the one index read in OnBeginVerificaQtdLoja.
            base.InvokeAsync(this.onBeginVerificaQtdLojaDelegate, new object[] {
                        id_empresa}, this.onEndVerificaQtdLojaDelegate, this.onVerificaQtdLojaCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the work-instruction delete. It takes the company id and the
        /// instruction-to-order link id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcluriInstrucaoTrabalhoOS(id_empresa, id_instrucao_trabalho_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluriInstrucaoTrabalhoOS(System.IAsyncResult result) {
            // Must be given the IAsyncResult from BeginExcluriInstrucaoTrabalhoOS above. Pairing
            // it with another operation's Begin result is not valid for the channel.
            return base.Channel.EndExcluriInstrucaoTrabalhoOS(result);
        }
        
        private System.IAsyncResult OnBeginExcluriInstrucaoTrabalhoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // Index 1 holds id_instrucao_trabalho_ordem_servico, placed second by
            // ExcluriInstrucaoTrabalhoOSAsync.
            int id_instrucao_trabalho_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginExcluriInstrucaoTrabalhoOS(id_empresa, id_instrucao_trabalho_ordem_servico, callback, asyncState);
        }
        
        private object[] OnEndExcluriInstrucaoTrabalhoOS(System.IAsyncResult result) {
            // The bool from the channel is wrapped below for InvokeAsync.
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluriInstrucaoTrabalhoOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Runs after the end adapter finishes, whether it succeeded or threw, and only forwards to
        /// subscribers.
        /// </summary>
        private void OnExcluriInstrucaoTrabalhoOSCompleted(object state) {
            if ((this.ExcluriInstrucaoTrabalhoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Cancelled and UserState are passed through as ClientBase reported them.
                this.ExcluriInstrucaoTrabalhoOSCompleted(this, new ExcluriInstrucaoTrabalhoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluriInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho_ordem_servico) {
            // Passes a null userState to the full overload.
            this.ExcluriInstrucaoTrabalhoOSAsync(id_empresa, id_instrucao_trabalho_ordem_servico, null);
        }
        
        /// <summary>
        /// Lazily creates and caches its three delegates, then hands the two ids to InvokeAsync.
        /// </summary>
        public void ExcluriInstrucaoTrabalhoOSAsync(int id_empresa, int id_instrucao_trabalho_ordem_servico, object userState) {
            if ((this.onBeginExcluriInstrucaoTrabalhoOSDelegate == null)) {
                this.onBeginExcluriInstrucaoTrabalhoOSDelegate = new BeginOperationDelegate(this.OnBeginExcluriInstrucaoTrabalhoOS);
            }
            if ((this.onEndExcluriInstrucaoTrabalhoOSDelegate == null)) {
                this.onEndExcluriInstrucaoTrabalhoOSDelegate = new EndOperationDelegate(this.OnEndExcluriInstrucaoTrabalhoOS);
            }
            if ((this.onExcluriInstrucaoTrabalhoOSCompletedDelegate == null)) {
                this.onExcluriInstrucaoTrabalhoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluriInstrucaoTrabalhoOSCompleted);
            }
            // Argument order must match the indexes in OnBeginExcluriInstrucaoTrabalhoOS:
            // id_empresa first, the link id second.
            base.InvokeAsync(this.onBeginExcluriInstrucaoTrabalhoOSDelegate, new object[] {
                        id_empresa,
                        id_instrucao_trabalho_ordem_servico}, this.onEndExcluriInstrucaoTrabalhoOSDelegate, this.onExcluriInstrucaoTrabalhoOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This delete carries three ids, including id_usuario, all forwarded unchanged to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluriTempoMaterialOS(int id_empresa, int id_usuario, int id_tempo_materiais, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcluriTempoMaterialOS(id_empresa, id_usuario, id_tempo_materiais, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluriTempoMaterialOS(System.IAsyncResult result) {
            // Returns the service's bool for the time/material delete.
            return base.Channel.EndExcluriTempoMaterialOS(result);
        }
        
        private System.IAsyncResult OnBeginExcluriTempoMaterialOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For example, ExcluriTempoMaterialOSAsync(1, 5, 9) arrives here as { 1, 5, 9 }. It
            // unpacks to id_empresa 1, id_usuario 5 and id_tempo_materiais 9.
            int id_empresa = ((int)(inValues[0]));
            int id_usuario = ((int)(inValues[1]));
            int id_tempo_materiais = ((int)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginExcluriTempoMaterialOS(id_empresa, id_usuario, id_tempo_materiais, callback, asyncState);
        }
        
        private object[] OnEndExcluriTempoMaterialOS(System.IAsyncResult result) {
            // The bool reply becomes a one-element result array.
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluriTempoMaterialOS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcluriTempoMaterialOSCompleted(object state) {
            if ((this.ExcluriTempoMaterialOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Relays the outcome with the typed ExcluriTempoMaterialOSCompletedEventArgs.
                this.ExcluriTempoMaterialOSCompleted(this, new ExcluriTempoMaterialOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluriTempoMaterialOSAsync(int id_empresa, int id_usuario, int id_tempo_materiais) {
            // Passes a null userState to the full overload.
            this.ExcluriTempoMaterialOSAsync(id_empresa, id_usuario, id_tempo_materiais, null);
        }
        
        public void ExcluriTempoMaterialOSAsync(int id_empresa, int id_usuario, int id_tempo_materiais, object userState) {
            if ((this.onBeginExcluriTempoMaterialOSDelegate == null)) {
                this.onBeginExcluriTempoMaterialOSDelegate = new BeginOperationDelegate(this.OnBeginExcluriTempoMaterialOS);
            }
            if ((this.onEndExcluriTempoMaterialOSDelegate == null)) {
                this.onEndExcluriTempoMaterialOSDelegate = new EndOperationDelegate(this.OnEndExcluriTempoMaterialOS);
            }
            if ((this.onExcluriTempoMaterialOSCompletedDelegate == null)) {
                this.onExcluriTempoMaterialOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluriTempoMaterialOSCompleted);
            }
            // The three ids are boxed in the same order that OnBeginExcluriTempoMaterialOS reads
            // them. Inserting a parameter means updating both places.
            base.InvokeAsync(this.onBeginExcluriTempoMaterialOSDelegate, new object[] {
                        id_empresa,
                        id_usuario,
                        id_tempo_materiais}, this.onEndExcluriTempoMaterialOSDelegate, this.onExcluriTempoMaterialOSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluriPendenciaOS(int id_empresa, int id_pendencia_ordem_servico, System.AsyncCallback callback, object asyncState) {
            // Forwards the pending-item delete to the channel with its two ids.
            return base.Channel.BeginExcluriPendenciaOS(id_empresa, id_pendencia_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluriPendenciaOS(System.IAsyncResult result) {
            return base.Channel.EndExcluriPendenciaOS(result);
        }
        
        private System.IAsyncResult OnBeginExcluriPendenciaOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // Index 1 is id_pendencia_ordem_servico.
            int id_pendencia_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginExcluriPendenciaOS(id_empresa, id_pendencia_ordem_servico, callback, asyncState);
        }
        
        private object[] OnEndExcluriPendenciaOS(System.IAsyncResult result) {
            // The bool reply becomes a one-element result array.
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluriPendenciaOS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcluriPendenciaOSCompleted(object state) {
            if ((this.ExcluriPendenciaOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers receive the service's bool inside Results, or the error.
                this.ExcluriPendenciaOSCompleted(this, new ExcluriPendenciaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluriPendenciaOSAsync(int id_empresa, int id_pendencia_ordem_servico) {
            this.ExcluriPendenciaOSAsync(id_empresa, id_pendencia_ordem_servico, null);
        }
        
        /// <summary>
        /// Same pattern as the other XAsync methods: three cached delegates, then InvokeAsync with
        /// the boxed ids.
        /// </summary>
        public void ExcluriPendenciaOSAsync(int id_empresa, int id_pendencia_ordem_servico, object userState) {
            if ((this.onBeginExcluriPendenciaOSDelegate == null)) {
                this.onBeginExcluriPendenciaOSDelegate = new BeginOperationDelegate(this.OnBeginExcluriPendenciaOS);
            }
            if ((this.onEndExcluriPendenciaOSDelegate == null)) {
                this.onEndExcluriPendenciaOSDelegate = new EndOperationDelegate(this.OnEndExcluriPendenciaOS);
            }
            if ((this.onExcluriPendenciaOSCompletedDelegate == null)) {
                this.onExcluriPendenciaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluriPendenciaOSCompleted);
            }
            base.InvokeAsync(this.onBeginExcluriPendenciaOSDelegate, new object[] {
                        id_empresa,
                        id_pendencia_ordem_servico}, this.onEndExcluriPendenciaOSDelegate, this.onExcluriPendenciaOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation uses a wrapped request message instead of separate parameters, so the
        /// interface Begin takes a single ExcluriTempoMaoObraOSRequest.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluriTempoMaoObraOS(OrdemServicoWS.ExcluriTempoMaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcluriTempoMaoObraOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// This private overload builds the request from five loose values. Its parameter list
        /// differs from the interface method, so the adapter can call it directly on this.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginExcluriTempoMaoObraOS(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra, System.AsyncCallback callback, object asyncState) {
            OrdemServicoWS.ExcluriTempoMaoObraOSRequest inValue = new OrdemServicoWS.ExcluriTempoMaoObraOSRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            // id_orcamento is nullable and copied as is, so a null value stays null in the
            // request.
            inValue.id_orcamento = id_orcamento;
            inValue.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
            // The cast selects the interface Begin that takes the request object, not this
            // overload.
            return ((OrdemServicoSoap)(this)).BeginExcluriTempoMaoObraOS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message. The private End below extracts its bool.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        OrdemServicoWS.ExcluriTempoMaoObraOSResponse OrdemServicoSoap.EndExcluriTempoMaoObraOS(System.IAsyncResult result) {
            return base.Channel.EndExcluriTempoMaoObraOS(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool EndExcluriTempoMaoObraOS(System.IAsyncResult result) {
            // The cast is required because the private End has the same parameter list. A plain
            // this call would bind to the private End itself and recurse.
            OrdemServicoWS.ExcluriTempoMaoObraOSResponse retVal = ((OrdemServicoSoap)(this)).EndExcluriTempoMaoObraOS(result);
            return retVal.ExcluriTempoMaoObraOSResult;
        }
        
        private System.IAsyncResult OnBeginExcluriTempoMaoObraOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_tempo_mao_de_obra = ((int)(inValues[2]));
            // Unboxing a null element to Nullable<int> gives null, so an absent id_orcamento
            // survives the round trip. For example, (1, 2, 3, null, 4) arrives as { 1, 2, 3, null,
            // 4 }, and id_orcamento comes out null.
            System.Nullable<int> id_orcamento = ((System.Nullable<int>)(inValues[3]));
            int id_funcionario_tempo_mao_de_obra = ((int)(inValues[4]));
            // Calls the private overload rather than the interface one, because the request object
            // still has to be built.
            return this.BeginExcluriTempoMaoObraOS(id_empresa, id_segmento, id_tempo_mao_de_obra, id_orcamento, id_funcionario_tempo_mao_de_obra, callback, asyncState);
        }
        
        private object[] OnEndExcluriTempoMaoObraOS(System.IAsyncResult result) {
            // Uses the private unwrapping End, so Results holds { bool } rather than the response
            // message.
            bool retVal = this.EndExcluriTempoMaoObraOS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcluriTempoMaoObraOSCompleted(object state) {
            if ((this.ExcluriTempoMaoObraOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Subscribers see the unwrapped bool, not the response message.
                this.ExcluriTempoMaoObraOSCompleted(this, new ExcluriTempoMaoObraOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluriTempoMaoObraOSAsync(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra) {
            // Passes a null userState to the full overload.
            this.ExcluriTempoMaoObraOSAsync(id_empresa, id_segmento, id_tempo_mao_de_obra, id_orcamento, id_funcionario_tempo_mao_de_obra, null);
        }
        
        public void ExcluriTempoMaoObraOSAsync(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra, object userState) {
            if ((this.onBeginExcluriTempoMaoObraOSDelegate == null)) {
                this.onBeginExcluriTempoMaoObraOSDelegate = new BeginOperationDelegate(this.OnBeginExcluriTempoMaoObraOS);
            }
            if ((this.onEndExcluriTempoMaoObraOSDelegate == null)) {
                this.onEndExcluriTempoMaoObraOSDelegate = new EndOperationDelegate(this.OnEndExcluriTempoMaoObraOS);
            }
            if ((this.onExcluriTempoMaoObraOSCompletedDelegate == null)) {
                this.onExcluriTempoMaoObraOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluriTempoMaoObraOSCompleted);
            }
            // Five values, in the order that OnBeginExcluriTempoMaoObraOS reads: empresa,
            // segmento, tempo, orcamento, funcionario. id_orcamento may be a null element.
            base.InvokeAsync(this.onBeginExcluriTempoMaoObraOSDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_tempo_mao_de_obra,
                        id_orcamento,
                        id_funcionario_tempo_mao_de_obra}, this.onEndExcluriTempoMaoObraOSDelegate, this.onExcluriTempoMaoObraOSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluirTempoOutrosCustosOS(int id_empresa, int id_tempo_outros_custos, System.AsyncCallback callback, object asyncState) {
            // Forwards the other-costs delete to the channel with its two ids.
            return base.Channel.BeginExcluirTempoOutrosCustosOS(id_empresa, id_tempo_outros_custos, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluirTempoOutrosCustosOS(System.IAsyncResult result) {
            return base.Channel.EndExcluirTempoOutrosCustosOS(result);
        }
        
        private System.IAsyncResult OnBeginExcluirTempoOutrosCustosOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // Index 1 is id_tempo_outros_custos.
            int id_tempo_outros_custos = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginExcluirTempoOutrosCustosOS(id_empresa, id_tempo_outros_custos, callback, asyncState);
        }
        
        private object[] OnEndExcluirTempoOutrosCustosOS(System.IAsyncResult result) {
            // The bool reply becomes a one-element result array.
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluirTempoOutrosCustosOS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcluirTempoOutrosCustosOSCompleted(object state) {
            if ((this.ExcluirTempoOutrosCustosOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Relays the outcome with the typed ExcluirTempoOutrosCustosOSCompletedEventArgs.
                this.ExcluirTempoOutrosCustosOSCompleted(this, new ExcluirTempoOutrosCustosOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluirTempoOutrosCustosOSAsync(int id_empresa, int id_tempo_outros_custos) {
            this.ExcluirTempoOutrosCustosOSAsync(id_empresa, id_tempo_outros_custos, null);
        }
        
        /// <summary>
        /// Caches its delegates on the first call, then starts the call and returns at once.
        /// </summary>
        public void ExcluirTempoOutrosCustosOSAsync(int id_empresa, int id_tempo_outros_custos, object userState) {
            if ((this.onBeginExcluirTempoOutrosCustosOSDelegate == null)) {
                this.onBeginExcluirTempoOutrosCustosOSDelegate = new BeginOperationDelegate(this.OnBeginExcluirTempoOutrosCustosOS);
            }
            if ((this.onEndExcluirTempoOutrosCustosOSDelegate == null)) {
                this.onEndExcluirTempoOutrosCustosOSDelegate = new EndOperationDelegate(this.OnEndExcluirTempoOutrosCustosOS);
            }
            if ((this.onExcluirTempoOutrosCustosOSCompletedDelegate == null)) {
                this.onExcluirTempoOutrosCustosOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluirTempoOutrosCustosOSCompleted);
            }
            // The order must match OnBeginExcluirTempoOutrosCustosOS: id_empresa first,
            // id_tempo_outros_custos second.
            base.InvokeAsync(this.onBeginExcluirTempoOutrosCustosOSDelegate, new object[] {
                        id_empresa,
                        id_tempo_outros_custos}, this.onEndExcluirTempoOutrosCustosOSDelegate, this.onExcluirTempoOutrosCustosOSCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluirRecursoOS(int id_empresa, int id_ordem_servico_has_recurso, System.AsyncCallback callback, object asyncState) {
            // Forwards the resource-link delete; id_ordem_servico_has_recurso identifies the link
            // to remove.
            return base.Channel.BeginExcluirRecursoOS(id_empresa, id_ordem_servico_has_recurso, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluirRecursoOS(System.IAsyncResult result) {
            return base.Channel.EndExcluirRecursoOS(result);
        }
        
        private System.IAsyncResult OnBeginExcluirRecursoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // Index 1 is id_ordem_servico_has_recurso.
            int id_ordem_servico_has_recurso = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginExcluirRecursoOS(id_empresa, id_ordem_servico_has_recurso, callback, asyncState);
        }
        
        private object[] OnEndExcluirRecursoOS(System.IAsyncResult result) {
            // The bool reply becomes a one-element result array.
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluirRecursoOS(result);
            return new object[] {
                    retVal};
        }
        
        private void OnExcluirRecursoOSCompleted(object state) {
            if ((this.ExcluirRecursoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Relays the outcome with the typed ExcluirRecursoOSCompletedEventArgs.
                this.ExcluirRecursoOSCompleted(this, new ExcluirRecursoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ExcluirRecursoOSAsync(int id_empresa, int id_ordem_servico_has_recurso) {
            this.ExcluirRecursoOSAsync(id_empresa, id_ordem_servico_has_recurso, null);
        }
        
        /// <summary>
        /// Same lazy delegate caching, then InvokeAsync with the two boxed ids.
        /// </summary>
        public void ExcluirRecursoOSAsync(int id_empresa, int id_ordem_servico_has_recurso, object userState) {
            if ((this.onBeginExcluirRecursoOSDelegate == null)) {
                this.onBeginExcluirRecursoOSDelegate = new BeginOperationDelegate(this.OnBeginExcluirRecursoOS);
            }
            if ((this.onEndExcluirRecursoOSDelegate == null)) {
                this.onEndExcluirRecursoOSDelegate = new EndOperationDelegate(this.OnEndExcluirRecursoOS);
            }
            if ((this.onExcluirRecursoOSCompletedDelegate == null)) {
                this.onExcluirRecursoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluirRecursoOSCompleted);
            }
            // The array order must match the indexes read in OnBeginExcluirRecursoOS.
            base.InvokeAsync(this.onBeginExcluirRecursoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico_has_recurso}, this.onEndExcluirRecursoOSDelegate, this.onExcluirRecursoOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Begin half of the counters delete. It forwards id_empresa and
        /// id_lancamento_dados_contadores unchanged to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluirContadoresOS(int id_empresa, int id_lancamento_dados_contadores, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcluirContadoresOS(id_empresa, id_lancamento_dados_contadores, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluirContadoresOS(System.IAsyncResult result) {
            // Must receive the IAsyncResult from BeginExcluirContadoresOS. Returns the service's
            // bool or rethrows the channel's error.
            return base.Channel.EndExcluirContadoresOS(result);
        }
    }
}

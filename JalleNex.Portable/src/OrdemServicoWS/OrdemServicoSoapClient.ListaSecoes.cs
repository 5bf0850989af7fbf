/*
 * Exposes SOAP operations for service orders through ClientBase's event-based asynchronous
 * pattern, built on the channel's Begin/End pair. A public XAsync method caches its begin, end and
 * completion delegates in fields on first use, boxes its arguments into an object[] and hands
 * everything to base.InvokeAsync. ClientBase then calls OnBeginX, which unboxes the array by
 * position and calls the explicit interface Begin that forwards to base.Channel. OnEndX wraps the
 * End result in a one-element array, and OnXCompleted raises the XCompleted event with typed
 * arguments. The order XAsync writes must match the indexes OnBeginX reads.
 */
#pragma warning disable 1591

namespace JalleNex.Portable.OrdemServicoWS {
    
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        
        /// <remarks/>
        public void CancelarOSAsync(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, object userState) {
            // The three delegates are built once per client instance and kept in fields, so later
            // calls reuse the same instances instead of allocating new ones. Each field is checked
            // on its own, so a null in one does not rebuild the others.
            if ((this.onBeginCancelarOSDelegate == null)) {
                // OnBeginCancelarOS is the method ClientBase calls with the object[] below; it
                // must read the four values at the same positions they are written here.
                this.onBeginCancelarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginCancelarOS);
            }
            if ((this.onEndCancelarOSDelegate == null)) {
                this.onEndCancelarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndCancelarOS);
            }
            if ((this.onCancelarOSCompletedDelegate == null)) {
                // ClientBase posts this callback through the AsyncOperation it creates for the
                // call, so the Completed handler runs on the synchronization context that was
                // current when CancelarOSAsync was called, such as a UI thread.
                this.onCancelarOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCancelarOSCompleted);
            }
            // Positions 0 to 3 hold company id, order id, rejection reason and user id; userState
            // travels untouched to the completed event args as UserState, letting a caller tell
            // apart overlapping calls.
            base.InvokeAsync(this.onBeginCancelarOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario}, this.onEndCancelarOSDelegate, this.onCancelarOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Because this is an explicit interface implementation, it can only be reached through an
        /// OrdemServicoSoap reference, which is why OnBeginReabrirOS casts this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginReabrirOS(int id_empresa, int id_ordem_servico, int idUsuario, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel proxy; the returned IAsyncResult is the one
            // ClientBase later hands to OnEndReabrirOS.
            return base.Channel.BeginReabrirOS(id_empresa, id_ordem_servico, idUsuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndReabrirOS(System.IAsyncResult result) {
            // Must receive the IAsyncResult from the matching BeginReabrirOS; a service fault or
            // transport error surfaces as an exception thrown here.
            return base.Channel.EndReabrirOS(result);
        }
        
        /// <summary>
        /// Unboxes in the exact order ReabrirOSAsync packed the values; a shifted position that
        /// yields another type would throw InvalidCastException, and a null element cast to int
        /// would throw NullReferenceException.
        /// </summary>
        private System.IAsyncResult OnBeginReabrirOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            int idUsuario = ((int)(inValues[2]));
            // The cast selects the explicit interface member, which forwards to base.Channel.
            return ((OrdemServicoSoap)(this)).BeginReabrirOS(id_empresa, id_ordem_servico, idUsuario, callback, asyncState);
        }
        
        /// <summary>
        /// The string result is placed alone in a new array; ClientBase stores this array as the
        /// Results of the completed event args passed to OnReabrirOSCompleted.
        /// </summary>
        private object[] OnEndReabrirOS(System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndReabrirOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// state is the InvokeAsyncCompletedEventArgs ClientBase built after OnEndReabrirOS ran or
        /// failed; an exception from End is carried in its Error rather than thrown. With no
        /// handler attached, the outcome is discarded without raising anything.
        /// </summary>
        private void OnReabrirOSCompleted(object state) {
            if ((this.ReabrirOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies results, error, cancellation flag and user state into the operation's own
                // event args type before raising the event, with this client as sender.
                this.ReabrirOSCompleted(this, new ReabrirOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ReabrirOSAsync(int id_empresa, int id_ordem_servico, int idUsuario) {
            // Passes null as userState, so handlers see a null UserState and cannot tell
            // concurrent calls of this overload apart by it.
            this.ReabrirOSAsync(id_empresa, id_ordem_servico, idUsuario, null);
        }
        
        /// <remarks/>
        public void ReabrirOSAsync(int id_empresa, int id_ordem_servico, int idUsuario, object userState) {
            // Same lazy caching as the other operations: each delegate field is filled only when
            // still null.
            if ((this.onBeginReabrirOSDelegate == null)) {
                this.onBeginReabrirOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginReabrirOS);
            }
            if ((this.onEndReabrirOSDelegate == null)) {
                this.onEndReabrirOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndReabrirOS);
            }
            if ((this.onReabrirOSCompletedDelegate == null)) {
                this.onReabrirOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnReabrirOSCompleted);
            }
            // Three values at positions 0, 1 and 2, matching the reads in OnBeginReabrirOS.
            base.InvokeAsync(this.onBeginReabrirOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        idUsuario}, this.onEndReabrirOSDelegate, this.onReabrirOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, the channel's Begin method for this one takes a single
        /// AlterarStatusAtividadeRequest object rather than separate parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginAlterarStatusAtividade(AlterarStatusAtividadeRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlterarStatusAtividade(request, callback, asyncState);
        }
        
        /// <summary>
        /// Private overload with the same name that takes the flat parameter list, copies it into a
        /// new request object and passes that to the interface Begin; OnBeginAlterarStatusAtividade
        /// calls this one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAlterarStatusAtividade(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades, System.AsyncCallback callback, object asyncState) {
            // Every parameter is copied field for field with no checks, so a null id_atividades or
            // obs_atividades reaches the request as null.
            AlterarStatusAtividadeRequest inValue = new AlterarStatusAtividadeRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.executado_atvidade_os = executado_atvidade_os;
            inValue.id_atividades = id_atividades;
            inValue.id_usuario = id_usuario;
            inValue.salva_pendencia_os = salva_pendencia_os;
            inValue.obs_atividades = obs_atividades;
            // Casting to OrdemServicoSoap picks the interface method taking the request, not this
            // private overload.
            return ((OrdemServicoSoap)(this)).BeginAlterarStatusAtividade(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        AlterarStatusAtividadeResponse OrdemServicoSoap.EndAlterarStatusAtividade(System.IAsyncResult result) {
            return base.Channel.EndAlterarStatusAtividade(result);
        }
        
        /// <summary>
        /// Unwraps AlterarStatusAtividadeResult from the response object, so the asynchronous path
        /// sees a plain string as the other operations do.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAlterarStatusAtividade(System.IAsyncResult result) {
            return ((OrdemServicoSoap)(this)).EndAlterarStatusAtividade(result).AlterarStatusAtividadeResult;
        }
        
        /// <summary>
        /// Seven values are read from positions 0 to 6 in the order AlterarStatusAtividadeAsync
        /// wrote them.
        /// </summary>
        private System.IAsyncResult OnBeginAlterarStatusAtividade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            int executado_atvidade_os = ((int)(inValues[2]));
            // Boxing a Nullable<int> that holds a value stores a plain int, and boxing one without
            // a value stores null; this cast turns either back into a Nullable<int>, so a null
            // id_atividades survives the trip through object[]. For example 5 comes back as 5,
            // null as null.
            System.Nullable<int> id_atividades = ((System.Nullable<int>)(inValues[3]));
            int id_usuario = ((int)(inValues[4]));
            bool salva_pendencia_os = ((bool)(inValues[5]));
            string obs_atividades = ((string)(inValues[6]));
            return this.BeginAlterarStatusAtividade(id_empresa, id_ordem_servico, executado_atvidade_os, id_atividades, id_usuario, salva_pendencia_os, obs_atividades, callback, asyncState);
        }
        
        /// <summary>
        /// Calls the private End overload, not the interface one, to get the unwrapped string
        /// instead of the response object.
        /// </summary>
        private object[] OnEndAlterarStatusAtividade(System.IAsyncResult result) {
            string retVal = this.EndAlterarStatusAtividade(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises AlterarStatusAtividadeCompleted only when a handler is attached; e.Results holds
        /// the one-element array built by OnEndAlterarStatusAtividade.
        /// </summary>
        private void OnAlterarStatusAtividadeCompleted(object state) {
            if ((this.AlterarStatusAtividadeCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.AlterarStatusAtividadeCompleted(this, new AlterarStatusAtividadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void AlterarStatusAtividadeAsync(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades) {
            // Forwards with a null userState.
            this.AlterarStatusAtividadeAsync(id_empresa, id_ordem_servico, executado_atvidade_os, id_atividades, id_usuario, salva_pendencia_os, obs_atividades, null);
        }

        /// <summary>
        /// Builds the delegates on first use, then queues the call; the method returns before the
        /// service answers, and the outcome arrives only through AlterarStatusAtividadeCompleted.
        /// </summary>
        public void AlterarStatusAtividadeAsync(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades, object userState) {
            if ((this.onBeginAlterarStatusAtividadeDelegate == null)) {
                this.onBeginAlterarStatusAtividadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginAlterarStatusAtividade);
            }
            if ((this.onEndAlterarStatusAtividadeDelegate == null)) {
                this.onEndAlterarStatusAtividadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndAlterarStatusAtividade);
            }
            if ((this.onAlterarStatusAtividadeCompletedDelegate == null)) {
                this.onAlterarStatusAtividadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlterarStatusAtividadeCompleted);
            }
            // id_atividades is boxed at position 3; when it has no value the array element is
            // null, which OnBeginAlterarStatusAtividade turns back into an empty Nullable<int>.
            base.InvokeAsync(this.onBeginAlterarStatusAtividadeDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        executado_atvidade_os,
                        id_atividades,
                        id_usuario,
                        salva_pendencia_os,
                        obs_atividades}, this.onEndAlterarStatusAtividadeDelegate, this.onAlterarStatusAtividadeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Here id_ordem_servico is a string, unlike the int order id the other operations take,
        /// and an extra id_segmento is sent.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginRejeitarOS(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento, System.AsyncCallback callback, object asyncState) {
            // Passes all five values and the callback straight to the channel.
            return base.Channel.BeginRejeitarOS(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, id_segmento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndRejeitarOS(System.IAsyncResult result) {
            return base.Channel.EndRejeitarOS(result);
        }
        
        /// <summary>
        /// Reads positions 0 to 4 in the order RejeitarOSAsync packed them; position 1 must be a
        /// string here.
        /// </summary>
        private System.IAsyncResult OnBeginRejeitarOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // A string cast of a null element yields null without throwing, so a null order id is
            // passed on as is.
            string id_ordem_servico = ((string)(inValues[1]));
            string motivo_rejeicao_ordem_servico = ((string)(inValues[2]));
            int id_usuario = ((int)(inValues[3]));
            int id_segmento = ((int)(inValues[4]));
            return ((OrdemServicoSoap)(this)).BeginRejeitarOS(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, id_segmento, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string returned by the service in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndRejeitarOS(System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndRejeitarOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts ClientBase's generic completion args into RejeitarOSCompletedEventArgs and
        /// raises the event only if a handler is attached.
        /// </summary>
        private void OnRejeitarOSCompleted(object state) {
            if ((this.RejeitarOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RejeitarOSCompleted(this, new RejeitarOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RejeitarOSAsync(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento) {
            // Convenience overload that sends no user state.
            this.RejeitarOSAsync(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, id_segmento, null);
        }
        
        /// <remarks/>
        public void RejeitarOSAsync(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento, object userState) {
            // Delegates are created lazily and reused for every later RejeitarOSAsync call on this
            // client.
            if ((this.onBeginRejeitarOSDelegate == null)) {
                this.onBeginRejeitarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginRejeitarOS);
            }
            if ((this.onEndRejeitarOSDelegate == null)) {
                this.onEndRejeitarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndRejeitarOS);
            }
            if ((this.onRejeitarOSCompletedDelegate == null)) {
                this.onRejeitarOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRejeitarOSCompleted);
            }
            // Five values at positions 0 to 4; changing this order requires the same change in
            // OnBeginRejeitarOS.
            base.InvokeAsync(this.onBeginRejeitarOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        motivo_rejeicao_ordem_servico,
                        id_usuario,
                        id_segmento}, this.onEndRejeitarOSDelegate, this.onRejeitarOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// The channel returns an array of InfoEspecialidadeOS for the given company and order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaEspecialidadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaEspecialidadeOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEspecialidadeOS[] OrdemServicoSoap.EndListaEspecialidadeOS(System.IAsyncResult result) {
            return base.Channel.EndListaEspecialidadeOS(result);
        }
        
        /// <summary>
        /// Only two values are unboxed, company id at 0 and order id at 1.
        /// </summary>
        private System.IAsyncResult OnBeginListaEspecialidadeOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaEspecialidadeOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// The returned array is itself placed inside another array: if the service returns 3
        /// items, Results has length 1 and Results[0] is the InfoEspecialidadeOS[] of 3.
        /// </summary>
        private object[] OnEndListaEspecialidadeOS(System.IAsyncResult result) {
            InfoEspecialidadeOS[] retVal = ((OrdemServicoSoap)(this)).EndListaEspecialidadeOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaEspecialidadeOSCompleted with the outcome, error or not, only when a handler
        /// is attached.
        /// </summary>
        private void OnListaEspecialidadeOSCompleted(object state) {
            if ((this.ListaEspecialidadeOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaEspecialidadeOSCompleted(this, new ListaEspecialidadeOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
    
        /// <remarks/>
        public void ListaEspecialidadeOSAsync(int id_empresa, int id_ordem_servico) {
            // Forwards with a null userState.
            this.ListaEspecialidadeOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void ListaEspecialidadeOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Fills the three delegate fields for this operation on first use only.
            if ((this.onBeginListaEspecialidadeOSDelegate == null)) {
                this.onBeginListaEspecialidadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaEspecialidadeOS);
            }
            if ((this.onEndListaEspecialidadeOSDelegate == null)) {
                this.onEndListaEspecialidadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaEspecialidadeOS);
            }
            if ((this.onListaEspecialidadeOSCompletedDelegate == null)) {
                this.onListaEspecialidadeOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaEspecialidadeOSCompleted);
            }
            // Two values at positions 0 and 1, matching OnBeginListaEspecialidadeOS.
            base.InvokeAsync(this.onBeginListaEspecialidadeOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaEspecialidadeOSDelegate, this.onListaEspecialidadeOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Same two-argument shape as ListaEspecialidadeOS, returning InfoMaterialOS items instead.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaMaterialOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaMaterialOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoMaterialOS[] OrdemServicoSoap.EndListaMaterialOS(System.IAsyncResult result) {
            return base.Channel.EndListaMaterialOS(result);
        }
        
        /// <summary>
        /// Position 0 is company id and position 1 order id, as written by ListaMaterialOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaMaterialOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaMaterialOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// The material array becomes element 0 of the Results array.
        /// </summary>
        private object[] OnEndListaMaterialOS(System.IAsyncResult result) {
            InfoMaterialOS[] retVal = ((OrdemServicoSoap)(this)).EndListaMaterialOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Only an attached handler receives the outcome; without one the result is dropped.
        /// </summary>
        private void OnListaMaterialOSCompleted(object state) {
            if ((this.ListaMaterialOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaMaterialOSCompleted(this, new ListaMaterialOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaMaterialOSAsync(int id_empresa, int id_ordem_servico) {
            // Forwards with a null userState.
            this.ListaMaterialOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void ListaMaterialOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Creates and caches the begin, end and completion delegates for this operation when
            // still null.
            if ((this.onBeginListaMaterialOSDelegate == null)) {
                this.onBeginListaMaterialOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaMaterialOS);
            }
            if ((this.onEndListaMaterialOSDelegate == null)) {
                this.onEndListaMaterialOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaMaterialOS);
            }
            if ((this.onListaMaterialOSCompletedDelegate == null)) {
                this.onListaMaterialOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaMaterialOSCompleted);
            }
            // Packs company id and order id in that order.
            base.InvokeAsync(this.onBeginListaMaterialOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaMaterialOSDelegate, this.onListaMaterialOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns InfoInstrucaoTrabalhoOS items for the given company and order through the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaInstrucaoTrabalhoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaInstrucaoTrabalhoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoInstrucaoTrabalhoOS[] OrdemServicoSoap.EndListaInstrucaoTrabalhoOS(System.IAsyncResult result) {
            return base.Channel.EndListaInstrucaoTrabalhoOS(result);
        }
        
        /// <summary>
        /// Unboxes the two ints written by ListaInstrucaoTrabalhoOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaInstrucaoTrabalhoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaInstrucaoTrabalhoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the instruction array in a one-element array for the completed event args.
        /// </summary>
        private object[] OnEndListaInstrucaoTrabalhoOS(System.IAsyncResult result) {
            InfoInstrucaoTrabalhoOS[] retVal = ((OrdemServicoSoap)(this)).EndListaInstrucaoTrabalhoOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Builds ListaInstrucaoTrabalhoOSCompletedEventArgs from the generic args and raises the
        /// event when someone listens.
        /// </summary>
        private void OnListaInstrucaoTrabalhoOSCompleted(object state) {
            if ((this.ListaInstrucaoTrabalhoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaInstrucaoTrabalhoOSCompleted(this, new ListaInstrucaoTrabalhoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaInstrucaoTrabalhoOSAsync(int id_empresa, int id_ordem_servico) {
            // Forwards with a null userState.
            this.ListaInstrucaoTrabalhoOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void ListaInstrucaoTrabalhoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Lazily creates the delegates so repeated calls reuse the same instances.
            if ((this.onBeginListaInstrucaoTrabalhoOSDelegate == null)) {
                this.onBeginListaInstrucaoTrabalhoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaInstrucaoTrabalhoOS);
            }
            if ((this.onEndListaInstrucaoTrabalhoOSDelegate == null)) {
                this.onEndListaInstrucaoTrabalhoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaInstrucaoTrabalhoOS);
            }
            if ((this.onListaInstrucaoTrabalhoOSCompletedDelegate == null)) {
                this.onListaInstrucaoTrabalhoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaInstrucaoTrabalhoOSCompleted);
            }
            // Company id at position 0, order id at position 1.
            base.InvokeAsync(this.onBeginListaInstrucaoTrabalhoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaInstrucaoTrabalhoOSDelegate, this.onListaInstrucaoTrabalhoOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns InfoMaoObraOS items for the given company and order through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaMaoObraOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaMaoObraOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoMaoObraOS[] OrdemServicoSoap.EndListaMaoObraOS(System.IAsyncResult result) {
            return base.Channel.EndListaMaoObraOS(result);
        }
        
        /// <summary>
        /// Reads the two ints in the order ListaMaoObraOSAsync packed them.
        /// </summary>
        private System.IAsyncResult OnBeginListaMaoObraOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaMaoObraOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// The labour array becomes Results[0] of the completion args.
        /// </summary>
        private object[] OnEndListaMaoObraOS(System.IAsyncResult result) {
            InfoMaoObraOS[] retVal = ((OrdemServicoSoap)(this)).EndListaMaoObraOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaMaoObraOSCompleted only when a handler is attached.
        /// </summary>
        private void OnListaMaoObraOSCompleted(object state) {
            if ((this.ListaMaoObraOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaMaoObraOSCompleted(this, new ListaMaoObraOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaMaoObraOSAsync(int id_empresa, int id_ordem_servico) {
            // Forwards with a null userState.
            this.ListaMaoObraOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void ListaMaoObraOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Fills each delegate field once and reuses it afterwards.
            if ((this.onBeginListaMaoObraOSDelegate == null)) {
                this.onBeginListaMaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaMaoObraOS);
            }
            if ((this.onEndListaMaoObraOSDelegate == null)) {
                this.onEndListaMaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaMaoObraOS);
            }
            if ((this.onListaMaoObraOSCompletedDelegate == null)) {
                this.onListaMaoObraOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaMaoObraOSCompleted);
            }
            // Two values, company id then order id.
            base.InvokeAsync(this.onBeginListaMaoObraOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaMaoObraOSDelegate, this.onListaMaoObraOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns InfoOutrosCustoOS items for the given company and order through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaOutrosCustoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaOutrosCustoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoOutrosCustoOS[] OrdemServicoSoap.EndListaOutrosCustoOS(System.IAsyncResult result) {
            return base.Channel.EndListaOutrosCustoOS(result);
        }
        
        /// <summary>
        /// Unboxes company id and order id from positions 0 and 1.
        /// </summary>
        private System.IAsyncResult OnBeginListaOutrosCustoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaOutrosCustoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the cost array in a one-element array for ClientBase.
        /// </summary>
        private object[] OnEndListaOutrosCustoOS(System.IAsyncResult result) {
            InfoOutrosCustoOS[] retVal = ((OrdemServicoSoap)(this)).EndListaOutrosCustoOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Converts the generic completion args to ListaOutrosCustoOSCompletedEventArgs and raises
        /// the event if a handler exists.
        /// </summary>
        private void OnListaOutrosCustoOSCompleted(object state) {
            if ((this.ListaOutrosCustoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaOutrosCustoOSCompleted(this, new ListaOutrosCustoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaOutrosCustoOSAsync(int id_empresa, int id_ordem_servico) {
            // Forwards with a null userState.
            this.ListaOutrosCustoOSAsync(id_empresa, id_ordem_servico, null);
        }
        
        /// <remarks/>
        public void ListaOutrosCustoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Lazily creates and caches the three delegates.
            if ((this.onBeginListaOutrosCustoOSDelegate == null)) {
                this.onBeginListaOutrosCustoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaOutrosCustoOS);
            }
            if ((this.onEndListaOutrosCustoOSDelegate == null)) {
                this.onEndListaOutrosCustoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaOutrosCustoOS);
            }
            if ((this.onListaOutrosCustoOSCompletedDelegate == null)) {
                this.onListaOutrosCustoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaOutrosCustoOSCompleted);
            }
            // Packs company id then order id, matching OnBeginListaOutrosCustoOS.
            base.InvokeAsync(this.onBeginListaOutrosCustoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaOutrosCustoOSDelegate, this.onListaOutrosCustoOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Returns InfoRecursoOS items for the given company and order through the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaRecursoOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaRecursoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoRecursoOS[] OrdemServicoSoap.EndListaRecursoOS(System.IAsyncResult result) {
            return base.Channel.EndListaRecursoOS(result);
        }
        
        /// <summary>
        /// Reads company id from position 0 and order id from position 1.
        /// </summary>
        private System.IAsyncResult OnBeginListaRecursoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaRecursoOS(id_empresa, id_ordem_servico, callback, asyncState);
        }
        
        /// <summary>
        /// The resource array becomes element 0 of the Results array.
        /// </summary>
        private object[] OnEndListaRecursoOS(System.IAsyncResult result) {
            InfoRecursoOS[] retVal = ((OrdemServicoSoap)(this)).EndListaRecursoOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaRecursoOSCompleted with typed args only when a handler is attached.
        /// </summary>
        private void OnListaRecursoOSCompleted(object state) {
            if ((this.ListaRecursoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaRecursoOSCompleted(this, new ListaRecursoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaRecursoOSAsync(int id_empresa, int id_ordem_servico) {
            // Passes null as userState, so the completed args for this call carry a null
            // UserState.
            this.ListaRecursoOSAsync(id_empresa, id_ordem_servico, null);
        }
    }
}
#pragma warning restore 1591

#pragma warning disable 1591

namespace JalleNex.Portable.OrdemServicoWS {
    /// <remarks/>
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        /// <summary>
        /// Returns at once. The result arrives only through the matching Completed event, raised on
        /// the context that was current when this method was called.
        /// </summary>
        public void ListaRecursoOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Delegates are built on the first call and reused by every later call on this client.
            if ((this.onBeginListaRecursoOSDelegate == null)) {
                this.onBeginListaRecursoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaRecursoOS);
            }
            if ((this.onEndListaRecursoOSDelegate == null)) {
                this.onEndListaRecursoOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaRecursoOS);
            }
            if ((this.onListaRecursoOSCompletedDelegate == null)) {
                this.onListaRecursoOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaRecursoOSCompleted);
            }
            // The argument order in this array is the order OnBeginListaRecursoOS unboxes. A
            // mismatch throws InvalidCastException or sends swapped ids.
            base.InvokeAsync(this.onBeginListaRecursoOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaRecursoOSDelegate, this.onListaRecursoOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Explicit interface member, reachable only through an OrdemServicoSoap reference; that is
        /// how OnBeginListaParadaOS calls it. EditorBrowsable keeps it out of ordinary code
        /// completion.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaParadaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            // Passes straight to the channel. Failures show up here or when the call is ended.
            return base.Channel.BeginListaParadaOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// Needs the IAsyncResult from the matching Begin. It rethrows any fault or transport error
        /// from the call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoParadaOS[] OrdemServicoSoap.EndListaParadaOS(System.IAsyncResult result) {
            return base.Channel.EndListaParadaOS(result);
        }

        /// <summary>
        /// Unboxes in the order ListaParadaOSAsync packs: [0] id_empresa, [1] id_ordem_servico.
        /// </summary>
        private System.IAsyncResult OnBeginListaParadaOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaParadaOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// The single result is wrapped as element 0. ListaParadaOSCompletedEventArgs receives this
        /// array as e.Results.
        /// </summary>
        private object[] OnEndListaParadaOS(System.IAsyncResult result) {
            InfoParadaOS[] retVal = ((OrdemServicoSoap)(this)).EndListaParadaOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Posted back by InvokeAsync. With no subscriber the result is dropped, and a failure
        /// arrives in e.Error instead of being thrown.
        /// </summary>
        private void OnListaParadaOSCompleted(object state) {
            if ((this.ListaParadaOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Forwards Error, Cancelled and UserState unchanged, so handlers must check Error
                // before reading the result.
                this.ListaParadaOSCompleted(this, new ListaParadaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaParadaOSAsync(int id_empresa, int id_ordem_servico) {
            // A null userState works for one call at a time. With overlapping calls the handler
            // cannot tell them apart.
            this.ListaParadaOSAsync(id_empresa, id_ordem_servico, null);
        }

        /// <remarks/>
        public void ListaParadaOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            // Same lazy delegate setup as the other operations: built once, then reused.
            if ((this.onBeginListaParadaOSDelegate == null)) {
                this.onBeginListaParadaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaParadaOS);
            }
            if ((this.onEndListaParadaOSDelegate == null)) {
                this.onEndListaParadaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaParadaOS);
            }
            if ((this.onListaParadaOSCompletedDelegate == null)) {
                this.onListaParadaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaParadaOSCompleted);
            }
            // Two ints, so swapping id_empresa and id_ordem_servico compiles and runs but asks the
            // service for the wrong order.
            base.InvokeAsync(this.onBeginListaParadaOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaParadaOSDelegate, this.onListaParadaOSCompletedDelegate, userState);
        }

        /// <summary>
        /// The second parameter here is id_empresas_has_segmento, not an order id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaCentroCusto(int id_empresa, int id_empresas_has_segmento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaCentroCusto(id_empresa, id_empresas_has_segmento, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoCentroCusto[] OrdemServicoSoap.EndListaCentroCusto(System.IAsyncResult result) {
            return base.Channel.EndListaCentroCusto(result);
        }

        /// <summary>
        /// Index 1 is id_empresas_has_segmento. Callers of ListaCentroCustoAsync must pass it
        /// second.
        /// </summary>
        private System.IAsyncResult OnBeginListaCentroCusto(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_empresas_has_segmento = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaCentroCusto(id_empresa, id_empresas_has_segmento, callback, asyncState);
        }

        /// <summary>
        /// The InfoCentroCusto[] result, which may be null, becomes element 0 of e.Results.
        /// </summary>
        private object[] OnEndListaCentroCusto(System.IAsyncResult result) {
            InfoCentroCusto[] retVal = ((OrdemServicoSoap)(this)).EndListaCentroCusto(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// No subscriber means the result is discarded. Errors come only through e.Error.
        /// </summary>
        private void OnListaCentroCustoCompleted(object state) {
            if ((this.ListaCentroCustoCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaCentroCustoCompleted(this, new ListaCentroCustoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaCentroCustoAsync(int id_empresa, int id_empresas_has_segmento) {
            // The null userState overload is for single, non-overlapping calls.
            this.ListaCentroCustoAsync(id_empresa, id_empresas_has_segmento, null);
        }

        /// <remarks/>
        public void ListaCentroCustoAsync(int id_empresa, int id_empresas_has_segmento, object userState) {
            if ((this.onBeginListaCentroCustoDelegate == null)) {
                this.onBeginListaCentroCustoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaCentroCusto);
            }
            if ((this.onEndListaCentroCustoDelegate == null)) {
                this.onEndListaCentroCustoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaCentroCusto);
            }
            if ((this.onListaCentroCustoCompletedDelegate == null)) {
                this.onListaCentroCustoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaCentroCustoCompleted);
            }
            // Packs [0] id_empresa and [1] id_empresas_has_segmento for OnBeginListaCentroCusto.
            base.InvokeAsync(this.onBeginListaCentroCustoDelegate, new object[] {
                        id_empresa,
                        id_empresas_has_segmento}, this.onEndListaCentroCustoDelegate, this.onListaCentroCustoCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaPendenciaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaPendenciaOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoPendenciaOS[] OrdemServicoSoap.EndListaPendenciaOS(System.IAsyncResult result) {
            return base.Channel.EndListaPendenciaOS(result);
        }

        /// <summary>
        /// Unboxes [0] id_empresa and [1] id_ordem_servico, matching ListaPendenciaOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaPendenciaOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaPendenciaOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        private object[] OnEndListaPendenciaOS(System.IAsyncResult result) {
            InfoPendenciaOS[] retVal = ((OrdemServicoSoap)(this)).EndListaPendenciaOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Raised on the captured context. Failures arrive in e.Error, not as exceptions.
        /// </summary>
        private void OnListaPendenciaOSCompleted(object state) {
            if ((this.ListaPendenciaOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaPendenciaOSCompleted(this, new ListaPendenciaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaPendenciaOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaPendenciaOSAsync(id_empresa, id_ordem_servico, null);
        }

        /// <remarks/>
        public void ListaPendenciaOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.onBeginListaPendenciaOSDelegate == null)) {
                this.onBeginListaPendenciaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaPendenciaOS);
            }
            if ((this.onEndListaPendenciaOSDelegate == null)) {
                this.onEndListaPendenciaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaPendenciaOS);
            }
            if ((this.onListaPendenciaOSCompletedDelegate == null)) {
                this.onListaPendenciaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaPendenciaOSCompleted);
            }
            // The array order must match OnBeginListaPendenciaOS.
            base.InvokeAsync(this.onBeginListaPendenciaOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaPendenciaOSDelegate, this.onListaPendenciaOSCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaAtividadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaAtividadeOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoAtividades[] OrdemServicoSoap.EndListaAtividadeOS(System.IAsyncResult result) {
            return base.Channel.EndListaAtividadeOS(result);
        }

        /// <summary>
        /// Unboxes [0] id_empresa and [1] id_ordem_servico, matching ListaAtividadeOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaAtividadeOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginListaAtividadeOS(id_empresa, id_ordem_servico, callback, asyncState);
        }

        private object[] OnEndListaAtividadeOS(System.IAsyncResult result) {
            InfoAtividades[] retVal = ((OrdemServicoSoap)(this)).EndListaAtividadeOS(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// No subscriber means the activity list is dropped.
        /// </summary>
        private void OnListaAtividadeOSCompleted(object state) {
            if ((this.ListaAtividadeOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaAtividadeOSCompleted(this, new ListaAtividadeOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaAtividadeOSAsync(int id_empresa, int id_ordem_servico) {
            this.ListaAtividadeOSAsync(id_empresa, id_ordem_servico, null);
        }

        /// <remarks/>
        public void ListaAtividadeOSAsync(int id_empresa, int id_ordem_servico, object userState) {
            if ((this.onBeginListaAtividadeOSDelegate == null)) {
                this.onBeginListaAtividadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaAtividadeOS);
            }
            if ((this.onEndListaAtividadeOSDelegate == null)) {
                this.onEndListaAtividadeOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaAtividadeOS);
            }
            if ((this.onListaAtividadeOSCompletedDelegate == null)) {
                this.onListaAtividadeOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaAtividadeOSCompleted);
            }
            // The array order must match OnBeginListaAtividadeOS.
            base.InvokeAsync(this.onBeginListaAtividadeOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico}, this.onEndListaAtividadeOSDelegate, this.onListaAtividadeOSCompletedDelegate, userState);
        }

        /// <summary>
        /// Takes only the order id, with no company id, unlike the other order lists.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginTipoItemOS(int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginTipoItemOS(id_ordem_servico, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndTipoItemOS(System.IAsyncResult result) {
            return base.Channel.EndTipoItemOS(result);
        }

        /// <summary>
        /// A single-element array: [0] id_ordem_servico.
        /// </summary>
        private System.IAsyncResult OnBeginTipoItemOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_ordem_servico = ((int)(inValues[0]));
            return ((OrdemServicoSoap)(this)).BeginTipoItemOS(id_ordem_servico, callback, asyncState);
        }

        /// <summary>
        /// The string result, which may be null, is wrapped as element 0.
        /// </summary>
        private object[] OnEndTipoItemOS(System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndTipoItemOS(result);
            return new object[] {
                    retVal};
        }

        private void OnTipoItemOSCompleted(object state) {
            if ((this.TipoItemOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.TipoItemOSCompleted(this, new TipoItemOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void TipoItemOSAsync(int id_ordem_servico) {
            this.TipoItemOSAsync(id_ordem_servico, null);
        }

        /// <remarks/>
        public void TipoItemOSAsync(int id_ordem_servico, object userState) {
            if ((this.onBeginTipoItemOSDelegate == null)) {
                this.onBeginTipoItemOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginTipoItemOS);
            }
            if ((this.onEndTipoItemOSDelegate == null)) {
                this.onEndTipoItemOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndTipoItemOS);
            }
            if ((this.onTipoItemOSCompletedDelegate == null)) {
                this.onTipoItemOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnTipoItemOSCompleted);
            }
            // The one-element array must match OnBeginTipoItemOS.
            base.InvokeAsync(this.onBeginTipoItemOSDelegate, new object[] {
                        id_ordem_servico}, this.onEndTipoItemOSDelegate, this.onTipoItemOSCompletedDelegate, userState);
        }

        /// <summary>
        /// The third argument is text. A null tipo is packed and sent as null.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaComboContador(int id_empresa, int _id, string tipo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboContador(id_empresa, _id, tipo, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoContadoresOS[] OrdemServicoSoap.EndListaComboContador(System.IAsyncResult result) {
            return base.Channel.EndListaComboContador(result);
        }

        /// <summary>
        /// Order: [0] id_empresa, [1] _id, [2] tipo.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboContador(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int _id = ((int)(inValues[1]));
            // This is a reference cast, so a null tipo passes without error, unlike the int
            // unboxings above it.
            string tipo = ((string)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginListaComboContador(id_empresa, _id, tipo, callback, asyncState);
        }

        private object[] OnEndListaComboContador(System.IAsyncResult result) {
            InfoContadoresOS[] retVal = ((OrdemServicoSoap)(this)).EndListaComboContador(result);
            return new object[] {
                    retVal};
        }

        private void OnListaComboContadorCompleted(object state) {
            if ((this.ListaComboContadorCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboContadorCompleted(this, new ListaComboContadorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaComboContadorAsync(int id_empresa, int _id, string tipo) {
            this.ListaComboContadorAsync(id_empresa, _id, tipo, null);
        }

        /// <remarks/>
        public void ListaComboContadorAsync(int id_empresa, int _id, string tipo, object userState) {
            if ((this.onBeginListaComboContadorDelegate == null)) {
                this.onBeginListaComboContadorDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboContador);
            }
            if ((this.onEndListaComboContadorDelegate == null)) {
                this.onEndListaComboContadorDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboContador);
            }
            if ((this.onListaComboContadorCompletedDelegate == null)) {
                this.onListaComboContadorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboContadorCompleted);
            }
            // The array order must match OnBeginListaComboContador.
            base.InvokeAsync(this.onBeginListaComboContadorDelegate, new object[] {
                        id_empresa,
                        _id,
                        tipo}, this.onEndListaComboContadorDelegate, this.onListaComboContadorCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaComboEspecialidade(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboEspecialidade(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEspecialidadeOS[] OrdemServicoSoap.EndListaComboEspecialidade(System.IAsyncResult result) {
            return base.Channel.EndListaComboEspecialidade(result);
        }

        /// <summary>
        /// Order: [0] id_empresa, [1] id_segmento, [2] idsEmpHasSeg. All three are ints, so a swap
        /// fails silently.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboEspecialidade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginListaComboEspecialidade(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        private object[] OnEndListaComboEspecialidade(System.IAsyncResult result) {
            InfoEspecialidadeOS[] retVal = ((OrdemServicoSoap)(this)).EndListaComboEspecialidade(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Failures arrive in e.Error. With no subscriber the list is dropped.
        /// </summary>
        private void OnListaComboEspecialidadeCompleted(object state) {
            if ((this.ListaComboEspecialidadeCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboEspecialidadeCompleted(this, new ListaComboEspecialidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaComboEspecialidadeAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboEspecialidadeAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <remarks/>
        public void ListaComboEspecialidadeAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaComboEspecialidadeDelegate == null)) {
                this.onBeginListaComboEspecialidadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboEspecialidade);
            }
            if ((this.onEndListaComboEspecialidadeDelegate == null)) {
                this.onEndListaComboEspecialidadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboEspecialidade);
            }
            if ((this.onListaComboEspecialidadeCompletedDelegate == null)) {
                this.onListaComboEspecialidadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboEspecialidadeCompleted);
            }
            // The array order must match OnBeginListaComboEspecialidade.
            base.InvokeAsync(this.onBeginListaComboEspecialidadeDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaComboEspecialidadeDelegate, this.onListaComboEspecialidadeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaComboLojaUnidade(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboLojaUnidade(id_empresa, id_segmento, id_usuario, super_usuario, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoLojas[] OrdemServicoSoap.EndListaComboLojaUnidade(System.IAsyncResult result) {
            return base.Channel.EndListaComboLojaUnidade(result);
        }

        /// <summary>
        /// Order: [0] id_empresa, [1] id_segmento, [2] id_usuario, [3] super_usuario. For example,
        /// ListaComboLojaUnidadeAsync(5, 2, 9, true) packs {5, 2, 9, true}, and [3] unboxes as
        /// bool.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboLojaUnidade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            bool super_usuario = ((bool)(inValues[3]));
            return ((OrdemServicoSoap)(this)).BeginListaComboLojaUnidade(id_empresa, id_segmento, id_usuario, super_usuario, callback, asyncState);
        }

        private object[] OnEndListaComboLojaUnidade(System.IAsyncResult result) {
            InfoLojas[] retVal = ((OrdemServicoSoap)(this)).EndListaComboLojaUnidade(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Failures arrive in e.Error. With no subscriber the store list is dropped.
        /// </summary>
        private void OnListaComboLojaUnidadeCompleted(object state) {
            if ((this.ListaComboLojaUnidadeCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboLojaUnidadeCompleted(this, new ListaComboLojaUnidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaComboLojaUnidadeAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) {
            this.ListaComboLojaUnidadeAsync(id_empresa, id_segmento, id_usuario, super_usuario, null);
        }

        /// <remarks/>
        public void ListaComboLojaUnidadeAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, object userState) {
            if ((this.onBeginListaComboLojaUnidadeDelegate == null)) {
                this.onBeginListaComboLojaUnidadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboLojaUnidade);
            }
            if ((this.onEndListaComboLojaUnidadeDelegate == null)) {
                this.onEndListaComboLojaUnidadeDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboLojaUnidade);
            }
            if ((this.onListaComboLojaUnidadeCompletedDelegate == null)) {
                this.onListaComboLojaUnidadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboLojaUnidadeCompleted);
            }
            // The bool must stay last. Moving it makes the (int) unboxing throw
            // InvalidCastException.
            base.InvokeAsync(this.onBeginListaComboLojaUnidadeDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario}, this.onEndListaComboLojaUnidadeDelegate, this.onListaComboLojaUnidadeCompletedDelegate, userState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaComboInstrucaoTrabalho(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboInstrucaoTrabalho(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoInstrucaoTrabalhoOS[] OrdemServicoSoap.EndListaComboInstrucaoTrabalho(System.IAsyncResult result) {
            return base.Channel.EndListaComboInstrucaoTrabalho(result);
        }

        /// <summary>
        /// Order: [0] id_empresa, [1] id_segmento, [2] idsEmpHasSeg, the same shape as
        /// ListaComboEspecialidade.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboInstrucaoTrabalho(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginListaComboInstrucaoTrabalho(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        private object[] OnEndListaComboInstrucaoTrabalho(System.IAsyncResult result) {
            InfoInstrucaoTrabalhoOS[] retVal = ((OrdemServicoSoap)(this)).EndListaComboInstrucaoTrabalho(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Failures arrive in e.Error. With no subscriber the instruction list is dropped.
        /// </summary>
        private void OnListaComboInstrucaoTrabalhoCompleted(object state) {
            if ((this.ListaComboInstrucaoTrabalhoCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboInstrucaoTrabalhoCompleted(this, new ListaComboInstrucaoTrabalhoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaComboInstrucaoTrabalhoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboInstrucaoTrabalhoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <remarks/>
        public void ListaComboInstrucaoTrabalhoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaComboInstrucaoTrabalhoDelegate == null)) {
                this.onBeginListaComboInstrucaoTrabalhoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboInstrucaoTrabalho);
            }
            if ((this.onEndListaComboInstrucaoTrabalhoDelegate == null)) {
                this.onEndListaComboInstrucaoTrabalhoDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboInstrucaoTrabalho);
            }
            if ((this.onListaComboInstrucaoTrabalhoCompletedDelegate == null)) {
                this.onListaComboInstrucaoTrabalhoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboInstrucaoTrabalhoCompleted);
            }
            // The array order must match OnBeginListaComboInstrucaoTrabalho.
            base.InvokeAsync(this.onBeginListaComboInstrucaoTrabalhoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaComboInstrucaoTrabalhoDelegate, this.onListaComboInstrucaoTrabalhoCompletedDelegate, userState);
        }

        /// <summary>
        /// Here the bool pmoc sits between the ints, as the third parameter.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaComboColaborador(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboColaborador(id_empresa, id_segmento, pmoc, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoColaborador[] OrdemServicoSoap.EndListaComboColaborador(System.IAsyncResult result) {
            return base.Channel.EndListaComboColaborador(result);
        }

        /// <summary>
        /// Order: [0] id_empresa, [1] id_segmento, [2] pmoc, [3] idsEmpHasSeg. The bool is at index
        /// 2, not last as in ListaComboLojaUnidade.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboColaborador(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            bool pmoc = ((bool)(inValues[2]));
            int idsEmpHasSeg = ((int)(inValues[3]));
            return ((OrdemServicoSoap)(this)).BeginListaComboColaborador(id_empresa, id_segmento, pmoc, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// The InfoColaborador[] result, which may be null, becomes element 0 of the results array.
        /// </summary>
        private object[] OnEndListaComboColaborador(System.IAsyncResult result) {
            InfoColaborador[] retVal = ((OrdemServicoSoap)(this)).EndListaComboColaborador(result);
            return new object[] {
                    retVal};
        }
    }
}

#pragma warning restore 1591

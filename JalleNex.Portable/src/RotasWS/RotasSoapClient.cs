namespace JalleNex.Portable.RotasWS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class RotasSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.RotasWS.RotasSoap>, JalleNex.Portable.RotasWS.RotasSoap {
        
        private BeginOperationDelegate onBeginBuscaOSAgendamentoDelegate;
        
        private EndOperationDelegate onEndBuscaOSAgendamentoDelegate;
        
        private System.Threading.SendOrPostCallback onBuscaOSAgendamentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginDownloadOSAgendamentoDelegate;
        
        private EndOperationDelegate onEndDownloadOSAgendamentoDelegate;
        
        private System.Threading.SendOrPostCallback onDownloadOSAgendamentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginUploadOSRotaDelegate;
        
        private EndOperationDelegate onEndUploadOSRotaDelegate;
        
        private System.Threading.SendOrPostCallback onUploadOSRotaCompletedDelegate;
        
        private BeginOperationDelegate onBeginBaixarCadastroDelegate;
        
        private EndOperationDelegate onEndBaixarCadastroDelegate;
        
        private System.Threading.SendOrPostCallback onBaixarCadastroCompletedDelegate;
        
        private BeginOperationDelegate onBeginDetalhesAgendamentoDelegate;
        
        private EndOperationDelegate onEndDetalhesAgendamentoDelegate;
        
        private System.Threading.SendOrPostCallback onDetalhesAgendamentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginConfirmaBaixarEnviarOSAgendamentoDelegate;
        
        private EndOperationDelegate onEndConfirmaBaixarEnviarOSAgendamentoDelegate;
        
        private System.Threading.SendOrPostCallback onConfirmaBaixarEnviarOSAgendamentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaCalendarioDelegate;
        
        private EndOperationDelegate onEndListaCalendarioDelegate;
        
        private System.Threading.SendOrPostCallback onListaCalendarioCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public RotasSoapClient() : 
                base(RotasSoapClient.GetDefaultBinding(), RotasSoapClient.GetDefaultEndpointAddress()) {
        }
        
        public RotasSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(RotasSoapClient.GetBindingForEndpoint(endpointConfiguration), RotasSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public RotasSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(RotasSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public RotasSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(RotasSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public RotasSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Net.CookieContainer CookieContainer {
            get {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    return httpCookieContainerManager.CookieContainer;
                }
                else {
                    return null;
                }
            }
            set {
                System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
                if ((httpCookieContainerManager != null)) {
                    httpCookieContainerManager.CookieContainer = value;
                }
                else {
                    throw new System.InvalidOperationException("Não é possível definiro CookieContainer. Verifique se que a ligação contém um H" +
                            "ttpCookieContainerBindingElement.");
                }
            }
        }
        
        public event System.EventHandler<BuscaOSAgendamentoCompletedEventArgs> BuscaOSAgendamentoCompleted;
        
        public event System.EventHandler<DownloadOSAgendamentoCompletedEventArgs> DownloadOSAgendamentoCompleted;
        
        public event System.EventHandler<UploadOSRotaCompletedEventArgs> UploadOSRotaCompleted;
        
        public event System.EventHandler<BaixarCadastroCompletedEventArgs> BaixarCadastroCompleted;
        
        public event System.EventHandler<DetalhesAgendamentoCompletedEventArgs> DetalhesAgendamentoCompleted;
        
        public event System.EventHandler<ConfirmaBaixarEnviarOSAgendamentoCompletedEventArgs> ConfirmaBaixarEnviarOSAgendamentoCompleted;
        
        public event System.EventHandler<ListaCalendarioCompletedEventArgs> ListaCalendarioCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginBuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscaOSAgendamento(idsOS, idEmpresa, idSegmento, idUsuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.RotasWS.InfoOrdemServico[] JalleNex.Portable.RotasWS.RotasSoap.EndBuscaOSAgendamento(System.IAsyncResult result) {
            return base.Channel.EndBuscaOSAgendamento(result);
        }
        
        private System.IAsyncResult OnBeginBuscaOSAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] idsOS = ((int[])(inValues[0]));
            int idEmpresa = ((int)(inValues[1]));
            int idSegmento = ((int)(inValues[2]));
            int idUsuario = ((int)(inValues[3]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginBuscaOSAgendamento(idsOS, idEmpresa, idSegmento, idUsuario, callback, asyncState);
        }
        
        private object[] OnEndBuscaOSAgendamento(System.IAsyncResult result) {
            JalleNex.Portable.RotasWS.InfoOrdemServico[] retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndBuscaOSAgendamento(result);
            return new object[] {
                    retval};
        }
        
        private void OnBuscaOSAgendamentoCompleted(object state) {
            if ((this.BuscaOSAgendamentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BuscaOSAgendamentoCompleted(this, new BuscaOSAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BuscaOSAgendamentoAsync(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario) {
            this.BuscaOSAgendamentoAsync(idsOS, idEmpresa, idSegmento, idUsuario, null);
        }
        
        public void BuscaOSAgendamentoAsync(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario, object userState) {
            if ((this.onBeginBuscaOSAgendamentoDelegate == null)) {
                this.onBeginBuscaOSAgendamentoDelegate = new BeginOperationDelegate(this.OnBeginBuscaOSAgendamento);
            }
            if ((this.onEndBuscaOSAgendamentoDelegate == null)) {
                this.onEndBuscaOSAgendamentoDelegate = new EndOperationDelegate(this.OnEndBuscaOSAgendamento);
            }
            if ((this.onBuscaOSAgendamentoCompletedDelegate == null)) {
                this.onBuscaOSAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscaOSAgendamentoCompleted);
            }
            base.InvokeAsync(this.onBeginBuscaOSAgendamentoDelegate, new object[] {
                        idsOS,
                        idEmpresa,
                        idSegmento,
                        idUsuario}, this.onEndBuscaOSAgendamentoDelegate, this.onBuscaOSAgendamentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginDownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDownloadOSAgendamento(idsOS, idsAgendamento, idEmpresa, idSegmento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.RotasWS.InfoOrdemServico[] JalleNex.Portable.RotasWS.RotasSoap.EndDownloadOSAgendamento(System.IAsyncResult result) {
            return base.Channel.EndDownloadOSAgendamento(result);
        }
        
        private System.IAsyncResult OnBeginDownloadOSAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int[] idsOS = ((int[])(inValues[0]));
            int[] idsAgendamento = ((int[])(inValues[1]));
            int idEmpresa = ((int)(inValues[2]));
            int idSegmento = ((int)(inValues[3]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginDownloadOSAgendamento(idsOS, idsAgendamento, idEmpresa, idSegmento, callback, asyncState);
        }
        
        private object[] OnEndDownloadOSAgendamento(System.IAsyncResult result) {
            JalleNex.Portable.RotasWS.InfoOrdemServico[] retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndDownloadOSAgendamento(result);
            return new object[] {
                    retval};
        }
        
        private void OnDownloadOSAgendamentoCompleted(object state) {
            if ((this.DownloadOSAgendamentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DownloadOSAgendamentoCompleted(this, new DownloadOSAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DownloadOSAgendamentoAsync(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento) {
            this.DownloadOSAgendamentoAsync(idsOS, idsAgendamento, idEmpresa, idSegmento, null);
        }
        
        public void DownloadOSAgendamentoAsync(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento, object userState) {
            if ((this.onBeginDownloadOSAgendamentoDelegate == null)) {
                this.onBeginDownloadOSAgendamentoDelegate = new BeginOperationDelegate(this.OnBeginDownloadOSAgendamento);
            }
            if ((this.onEndDownloadOSAgendamentoDelegate == null)) {
                this.onEndDownloadOSAgendamentoDelegate = new EndOperationDelegate(this.OnEndDownloadOSAgendamento);
            }
            if ((this.onDownloadOSAgendamentoCompletedDelegate == null)) {
                this.onDownloadOSAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDownloadOSAgendamentoCompleted);
            }
            base.InvokeAsync(this.onBeginDownloadOSAgendamentoDelegate, new object[] {
                        idsOS,
                        idsAgendamento,
                        idEmpresa,
                        idSegmento}, this.onEndDownloadOSAgendamentoDelegate, this.onDownloadOSAgendamentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginUploadOSRota(JalleNex.Portable.RotasWS.InfoOrdemServico[] listaOS, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUploadOSRota(listaOS, id_empresa, id_usuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JalleNex.Portable.RotasWS.RotasSoap.EndUploadOSRota(System.IAsyncResult result) {
            return base.Channel.EndUploadOSRota(result);
        }
        
        private System.IAsyncResult OnBeginUploadOSRota(object[] inValues, System.AsyncCallback callback, object asyncState) {
            JalleNex.Portable.RotasWS.InfoOrdemServico[] listaOS = ((JalleNex.Portable.RotasWS.InfoOrdemServico[])(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginUploadOSRota(listaOS, id_empresa, id_usuario, callback, asyncState);
        }
        
        private object[] OnEndUploadOSRota(System.IAsyncResult result) {
            string retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndUploadOSRota(result);
            return new object[] {
                    retval};
        }
        
        private void OnUploadOSRotaCompleted(object state) {
            if ((this.UploadOSRotaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.UploadOSRotaCompleted(this, new UploadOSRotaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void UploadOSRotaAsync(JalleNex.Portable.RotasWS.InfoOrdemServico[] listaOS, int id_empresa, int id_usuario) {
            this.UploadOSRotaAsync(listaOS, id_empresa, id_usuario, null);
        }
        
        public void UploadOSRotaAsync(JalleNex.Portable.RotasWS.InfoOrdemServico[] listaOS, int id_empresa, int id_usuario, object userState) {
            if ((this.onBeginUploadOSRotaDelegate == null)) {
                this.onBeginUploadOSRotaDelegate = new BeginOperationDelegate(this.OnBeginUploadOSRota);
            }
            if ((this.onEndUploadOSRotaDelegate == null)) {
                this.onEndUploadOSRotaDelegate = new EndOperationDelegate(this.OnEndUploadOSRota);
            }
            if ((this.onUploadOSRotaCompletedDelegate == null)) {
                this.onUploadOSRotaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUploadOSRotaCompleted);
            }
            base.InvokeAsync(this.onBeginUploadOSRotaDelegate, new object[] {
                        listaOS,
                        id_empresa,
                        id_usuario}, this.onEndUploadOSRotaDelegate, this.onUploadOSRotaCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginBaixarCadastro(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBaixarCadastro(idEmpresa, idSegmento, id_usuario, idsEmpHasSeg, superUsuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.RotasWS.InfoCadastro JalleNex.Portable.RotasWS.RotasSoap.EndBaixarCadastro(System.IAsyncResult result) {
            return base.Channel.EndBaixarCadastro(result);
        }
        
        private System.IAsyncResult OnBeginBaixarCadastro(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idEmpresa = ((int)(inValues[0]));
            int idSegmento = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            int idsEmpHasSeg = ((int)(inValues[3]));
            bool superUsuario = ((bool)(inValues[4]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginBaixarCadastro(idEmpresa, idSegmento, id_usuario, idsEmpHasSeg, superUsuario, callback, asyncState);
        }
        
        private object[] OnEndBaixarCadastro(System.IAsyncResult result) {
            JalleNex.Portable.RotasWS.InfoCadastro retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndBaixarCadastro(result);
            return new object[] {
                    retval};
        }
        
        private void OnBaixarCadastroCompleted(object state) {
            if ((this.BaixarCadastroCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.BaixarCadastroCompleted(this, new BaixarCadastroCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void BaixarCadastroAsync(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario) {
            this.BaixarCadastroAsync(idEmpresa, idSegmento, id_usuario, idsEmpHasSeg, superUsuario, null);
        }
        
        public void BaixarCadastroAsync(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario, object userState) {
            if ((this.onBeginBaixarCadastroDelegate == null)) {
                this.onBeginBaixarCadastroDelegate = new BeginOperationDelegate(this.OnBeginBaixarCadastro);
            }
            if ((this.onEndBaixarCadastroDelegate == null)) {
                this.onEndBaixarCadastroDelegate = new EndOperationDelegate(this.OnEndBaixarCadastro);
            }
            if ((this.onBaixarCadastroCompletedDelegate == null)) {
                this.onBaixarCadastroCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBaixarCadastroCompleted);
            }
            base.InvokeAsync(this.onBeginBaixarCadastroDelegate, new object[] {
                        idEmpresa,
                        idSegmento,
                        id_usuario,
                        idsEmpHasSeg,
                        superUsuario}, this.onEndBaixarCadastroDelegate, this.onBaixarCadastroCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginDetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginDetalhesAgendamento(start, limit, idEmpresa, idSegmento, idsAgendamento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.RotasWS.InfoAgendamento[] JalleNex.Portable.RotasWS.RotasSoap.EndDetalhesAgendamento(System.IAsyncResult result) {
            return base.Channel.EndDetalhesAgendamento(result);
        }
        
        private System.IAsyncResult OnBeginDetalhesAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int start = ((int)(inValues[0]));
            int limit = ((int)(inValues[1]));
            int idEmpresa = ((int)(inValues[2]));
            int idSegmento = ((int)(inValues[3]));
            int[] idsAgendamento = ((int[])(inValues[4]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginDetalhesAgendamento(start, limit, idEmpresa, idSegmento, idsAgendamento, callback, asyncState);
        }
        
        private object[] OnEndDetalhesAgendamento(System.IAsyncResult result) {
            JalleNex.Portable.RotasWS.InfoAgendamento[] retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndDetalhesAgendamento(result);
            return new object[] {
                    retval};
        }
        
        private void OnDetalhesAgendamentoCompleted(object state) {
            if ((this.DetalhesAgendamentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.DetalhesAgendamentoCompleted(this, new DetalhesAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void DetalhesAgendamentoAsync(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento) {
            this.DetalhesAgendamentoAsync(start, limit, idEmpresa, idSegmento, idsAgendamento, null);
        }
        
        public void DetalhesAgendamentoAsync(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento, object userState) {
            if ((this.onBeginDetalhesAgendamentoDelegate == null)) {
                this.onBeginDetalhesAgendamentoDelegate = new BeginOperationDelegate(this.OnBeginDetalhesAgendamento);
            }
            if ((this.onEndDetalhesAgendamentoDelegate == null)) {
                this.onEndDetalhesAgendamentoDelegate = new EndOperationDelegate(this.OnEndDetalhesAgendamento);
            }
            if ((this.onDetalhesAgendamentoCompletedDelegate == null)) {
                this.onDetalhesAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnDetalhesAgendamentoCompleted);
            }
            base.InvokeAsync(this.onBeginDetalhesAgendamentoDelegate, new object[] {
                        start,
                        limit,
                        idEmpresa,
                        idSegmento,
                        idsAgendamento}, this.onEndDetalhesAgendamentoDelegate, this.onDetalhesAgendamentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginConfirmaBaixarEnviarOSAgendamento(int id_empresa, int id_usuario, int id_agendamento, string tipo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginConfirmaBaixarEnviarOSAgendamento(id_empresa, id_usuario, id_agendamento, tipo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool JalleNex.Portable.RotasWS.RotasSoap.EndConfirmaBaixarEnviarOSAgendamento(System.IAsyncResult result) {
            return base.Channel.EndConfirmaBaixarEnviarOSAgendamento(result);
        }
        
        private System.IAsyncResult OnBeginConfirmaBaixarEnviarOSAgendamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_usuario = ((int)(inValues[1]));
            int id_agendamento = ((int)(inValues[2]));
            string tipo = ((string)(inValues[3]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginConfirmaBaixarEnviarOSAgendamento(id_empresa, id_usuario, id_agendamento, tipo, callback, asyncState);
        }
        
        private object[] OnEndConfirmaBaixarEnviarOSAgendamento(System.IAsyncResult result) {
            bool retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndConfirmaBaixarEnviarOSAgendamento(result);
            return new object[] {
                    retval};
        }
        
        private void OnConfirmaBaixarEnviarOSAgendamentoCompleted(object state) {
            if ((this.ConfirmaBaixarEnviarOSAgendamentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ConfirmaBaixarEnviarOSAgendamentoCompleted(this, new ConfirmaBaixarEnviarOSAgendamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ConfirmaBaixarEnviarOSAgendamentoAsync(int id_empresa, int id_usuario, int id_agendamento, string tipo) {
            this.ConfirmaBaixarEnviarOSAgendamentoAsync(id_empresa, id_usuario, id_agendamento, tipo, null);
        }
        
        public void ConfirmaBaixarEnviarOSAgendamentoAsync(int id_empresa, int id_usuario, int id_agendamento, string tipo, object userState) {
            if ((this.onBeginConfirmaBaixarEnviarOSAgendamentoDelegate == null)) {
                this.onBeginConfirmaBaixarEnviarOSAgendamentoDelegate = new BeginOperationDelegate(this.OnBeginConfirmaBaixarEnviarOSAgendamento);
            }
            if ((this.onEndConfirmaBaixarEnviarOSAgendamentoDelegate == null)) {
                this.onEndConfirmaBaixarEnviarOSAgendamentoDelegate = new EndOperationDelegate(this.OnEndConfirmaBaixarEnviarOSAgendamento);
            }
            if ((this.onConfirmaBaixarEnviarOSAgendamentoCompletedDelegate == null)) {
                this.onConfirmaBaixarEnviarOSAgendamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConfirmaBaixarEnviarOSAgendamentoCompleted);
            }
            base.InvokeAsync(this.onBeginConfirmaBaixarEnviarOSAgendamentoDelegate, new object[] {
                        id_empresa,
                        id_usuario,
                        id_agendamento,
                        tipo}, this.onEndConfirmaBaixarEnviarOSAgendamentoDelegate, this.onConfirmaBaixarEnviarOSAgendamentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.RotasWS.RotasSoap.BeginListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaCalendario(id_empresa, id_segmento, id_usuario, mes, ano, nome_empresa, endereco_empresa, todas, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.RotasWS.InfoCalendario[] JalleNex.Portable.RotasWS.RotasSoap.EndListaCalendario(System.IAsyncResult result) {
            return base.Channel.EndListaCalendario(result);
        }
        
        private System.IAsyncResult OnBeginListaCalendario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            int mes = ((int)(inValues[3]));
            int ano = ((int)(inValues[4]));
            string nome_empresa = ((string)(inValues[5]));
            string endereco_empresa = ((string)(inValues[6]));
            string todas = ((string)(inValues[7]));
            return ((JalleNex.Portable.RotasWS.RotasSoap)(this)).BeginListaCalendario(id_empresa, id_segmento, id_usuario, mes, ano, nome_empresa, endereco_empresa, todas, callback, asyncState);
        }
        
        private object[] OnEndListaCalendario(System.IAsyncResult result) {
            JalleNex.Portable.RotasWS.InfoCalendario[] retval = ((JalleNex.Portable.RotasWS.RotasSoap)(this)).EndListaCalendario(result);
            return new object[] {
                    retval};
        }
        
        private void OnListaCalendarioCompleted(object state) {
            if ((this.ListaCalendarioCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaCalendarioCompleted(this, new ListaCalendarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListaCalendarioAsync(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas) {
            this.ListaCalendarioAsync(id_empresa, id_segmento, id_usuario, mes, ano, nome_empresa, endereco_empresa, todas, null);
        }
        
        public void ListaCalendarioAsync(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas, object userState) {
            if ((this.onBeginListaCalendarioDelegate == null)) {
                this.onBeginListaCalendarioDelegate = new BeginOperationDelegate(this.OnBeginListaCalendario);
            }
            if ((this.onEndListaCalendarioDelegate == null)) {
                this.onEndListaCalendarioDelegate = new EndOperationDelegate(this.OnEndListaCalendario);
            }
            if ((this.onListaCalendarioCompletedDelegate == null)) {
                this.onListaCalendarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaCalendarioCompleted);
            }
            base.InvokeAsync(this.onBeginListaCalendarioDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        mes,
                        ano,
                        nome_empresa,
                        endereco_empresa,
                        todas}, this.onEndListaCalendarioDelegate, this.onListaCalendarioCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
        }
        
        private object[] OnEndOpen(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
            return null;
        }
        
        private void OnOpenCompleted(object state) {
            if ((this.OpenCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        public void OpenAsync(object userState) {
            if ((this.onBeginOpenDelegate == null)) {
                this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
            }
            if ((this.onEndOpenDelegate == null)) {
                this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
            }
            if ((this.onOpenCompletedDelegate == null)) {
                this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
            }
            base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
        }
        
        private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
        }
        
        private object[] OnEndClose(System.IAsyncResult result) {
            ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
            return null;
        }
        
        private void OnCloseCompleted(object state) {
            if ((this.CloseCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        public void CloseAsync(object userState) {
            if ((this.onBeginCloseDelegate == null)) {
                this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
            }
            if ((this.onEndCloseDelegate == null)) {
                this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
            }
            if ((this.onCloseCompletedDelegate == null)) {
                this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
            }
            base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
        }
        
        protected override JalleNex.Portable.RotasWS.RotasSoap CreateChannel() {
            return new RotasSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.RotasSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = 2147483647;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.RotasSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44900/WebServices/Rotas.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return RotasSoapClient.GetBindingForEndpoint(EndpointConfiguration.RotasSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return RotasSoapClient.GetEndpointAddress(EndpointConfiguration.RotasSoap);
        }
        
        public enum EndpointConfiguration {
            
            RotasSoap,
        }
        
        private class RotasSoapClientChannel : ChannelBase<RotasSoap>, RotasSoap {
            
            public RotasSoapClientChannel(System.ServiceModel.ClientBase<RotasSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginBuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = idsOS;
                _args[1] = idEmpresa;
                _args[2] = idSegmento;
                _args[3] = idUsuario;
                System.IAsyncResult _result = base.BeginInvoke("BuscaOSAgendamento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoOrdemServico[] EndBuscaOSAgendamento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoOrdemServico[] _result = ((InfoOrdemServico[])(base.EndInvoke("BuscaOSAgendamento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = idsOS;
                _args[1] = idsAgendamento;
                _args[2] = idEmpresa;
                _args[3] = idSegmento;
                System.IAsyncResult _result = base.BeginInvoke("DownloadOSAgendamento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoOrdemServico[] EndDownloadOSAgendamento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoOrdemServico[] _result = ((InfoOrdemServico[])(base.EndInvoke("DownloadOSAgendamento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginUploadOSRota(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = listaOS;
                _args[1] = id_empresa;
                _args[2] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("UploadOSRota", _args, callback, asyncState);
                return _result;
            }
            
            public string EndUploadOSRota(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("UploadOSRota", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginBaixarCadastro(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = idEmpresa;
                _args[1] = idSegmento;
                _args[2] = id_usuario;
                _args[3] = idsEmpHasSeg;
                _args[4] = superUsuario;
                System.IAsyncResult _result = base.BeginInvoke("BaixarCadastro", _args, callback, asyncState);
                return _result;
            }
            
            public InfoCadastro EndBaixarCadastro(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoCadastro _result = ((InfoCadastro)(base.EndInvoke("BaixarCadastro", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginDetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = start;
                _args[1] = limit;
                _args[2] = idEmpresa;
                _args[3] = idSegmento;
                _args[4] = idsAgendamento;
                System.IAsyncResult _result = base.BeginInvoke("DetalhesAgendamento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoAgendamento[] EndDetalhesAgendamento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoAgendamento[] _result = ((InfoAgendamento[])(base.EndInvoke("DetalhesAgendamento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginConfirmaBaixarEnviarOSAgendamento(int id_empresa, int id_usuario, int id_agendamento, string tipo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_usuario;
                _args[2] = id_agendamento;
                _args[3] = tipo;
                System.IAsyncResult _result = base.BeginInvoke("ConfirmaBaixarEnviarOSAgendamento", _args, callback, asyncState);
                return _result;
            }
            
            public bool EndConfirmaBaixarEnviarOSAgendamento(System.IAsyncResult result) {
                object[] _args = new object[0];
                bool _result = ((bool)(base.EndInvoke("ConfirmaBaixarEnviarOSAgendamento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[8];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_usuario;
                _args[3] = mes;
                _args[4] = ano;
                _args[5] = nome_empresa;
                _args[6] = endereco_empresa;
                _args[7] = todas;
                System.IAsyncResult _result = base.BeginInvoke("ListaCalendario", _args, callback, asyncState);
                return _result;
            }
            
            public InfoCalendario[] EndListaCalendario(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoCalendario[] _result = ((InfoCalendario[])(base.EndInvoke("ListaCalendario", _args, result)));
                return _result;
            }
        }
    }
}

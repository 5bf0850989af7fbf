namespace ObsaBex.RotasWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="RotasSoap", Namespace="https://ws.example/")]
    public partial class Rotas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback BuscaOSAgendamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback DownloadOSAgendamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback UploadOSRotaOperationCompleted;
        
        private System.Threading.SendOrPostCallback BaixarCadastroOperationCompleted;
        
        private System.Threading.SendOrPostCallback DetalhesAgendamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConfirmaBaixarEnviarOSAgendamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaCalendarioOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Rotas() {
            this.Url = "https://localhost:44900/WebServices/Rotas.asmx";
            if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
                this.UseDefaultCredentials = true;
                this.useDefaultCredentialsSetExplicitly = false;
            }
            else {
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public new string Url {
            get {
                return base.Url;
            }
            set {
                if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                            && (this.useDefaultCredentialsSetExplicitly == false)) 
                            && (this.IsLocalFileSystemWebService(value) == false))) {
                    base.UseDefaultCredentials = false;
                }
                base.Url = value;
            }
        }
        
        public new bool UseDefaultCredentials {
            get {
                return base.UseDefaultCredentials;
            }
            set {
                base.UseDefaultCredentials = value;
                this.useDefaultCredentialsSetExplicitly = true;
            }
        }
        
        public event BuscaOSAgendamentoCompletedEventHandler BuscaOSAgendamentoCompleted;
        
        public event DownloadOSAgendamentoCompletedEventHandler DownloadOSAgendamentoCompleted;
        
        public event UploadOSRotaCompletedEventHandler UploadOSRotaCompleted;
        
        public event BaixarCadastroCompletedEventHandler BaixarCadastroCompleted;
        
        public event DetalhesAgendamentoCompletedEventHandler DetalhesAgendamentoCompleted;
        
        public event ConfirmaBaixarEnviarOSAgendamentoCompletedEventHandler ConfirmaBaixarEnviarOSAgendamentoCompleted;
        
        public event ListaCalendarioCompletedEventHandler ListaCalendarioCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/BuscaOSAgendamento", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrdemServico[] BuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario) {
            object[] results = this.Invoke("BuscaOSAgendamento", new object[] {
                        idsOS,
                        idEmpresa,
                        idSegmento,
                        idUsuario});
            return ((InfoOrdemServico[])(results[0]));
        }
        
        public void BuscaOSAgendamentoAsync(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario) {
            this.BuscaOSAgendamentoAsync(idsOS, idEmpresa, idSegmento, idUsuario, null);
        }
        
        public void BuscaOSAgendamentoAsync(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario, object userState) {
            if ((this.BuscaOSAgendamentoOperationCompleted == null)) {
                this.BuscaOSAgendamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaOSAgendamentoOperationCompleted);
            }
            this.InvokeAsync("BuscaOSAgendamento", new object[] {
                        idsOS,
                        idEmpresa,
                        idSegmento,
                        idUsuario}, this.BuscaOSAgendamentoOperationCompleted, userState);
        }
        
        private void OnBuscaOSAgendamentoOperationCompleted(object arg) {
            if ((this.BuscaOSAgendamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BuscaOSAgendamentoCompleted(this, new BuscaOSAgendamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/DownloadOSAgendamento", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrdemServico[] DownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento) {
            object[] results = this.Invoke("DownloadOSAgendamento", new object[] {
                        idsOS,
                        idsAgendamento,
                        idEmpresa,
                        idSegmento});
            return ((InfoOrdemServico[])(results[0]));
        }
        
        public void DownloadOSAgendamentoAsync(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento) {
            this.DownloadOSAgendamentoAsync(idsOS, idsAgendamento, idEmpresa, idSegmento, null);
        }
        
        public void DownloadOSAgendamentoAsync(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento, object userState) {
            if ((this.DownloadOSAgendamentoOperationCompleted == null)) {
                this.DownloadOSAgendamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDownloadOSAgendamentoOperationCompleted);
            }
            this.InvokeAsync("DownloadOSAgendamento", new object[] {
                        idsOS,
                        idsAgendamento,
                        idEmpresa,
                        idSegmento}, this.DownloadOSAgendamentoOperationCompleted, userState);
        }
        
        private void OnDownloadOSAgendamentoOperationCompleted(object arg) {
            if ((this.DownloadOSAgendamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DownloadOSAgendamentoCompleted(this, new DownloadOSAgendamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/UploadOSRota", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string UploadOSRota(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario) {
            object[] results = this.Invoke("UploadOSRota", new object[] {
                        listaOS,
                        id_empresa,
                        id_usuario});
            return ((string)(results[0]));
        }
        
        public void UploadOSRotaAsync(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario) {
            this.UploadOSRotaAsync(listaOS, id_empresa, id_usuario, null);
        }
        
        public void UploadOSRotaAsync(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario, object userState) {
            if ((this.UploadOSRotaOperationCompleted == null)) {
                this.UploadOSRotaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnUploadOSRotaOperationCompleted);
            }
            this.InvokeAsync("UploadOSRota", new object[] {
                        listaOS,
                        id_empresa,
                        id_usuario}, this.UploadOSRotaOperationCompleted, userState);
        }
        
        private void OnUploadOSRotaOperationCompleted(object arg) {
            if ((this.UploadOSRotaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.UploadOSRotaCompleted(this, new UploadOSRotaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/BaixarCadastro", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCadastro BaixarCadastro(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario) {
            object[] results = this.Invoke("BaixarCadastro", new object[] {
                        idEmpresa,
                        idSegmento,
                        id_usuario,
                        idsEmpHasSeg,
                        superUsuario});
            return ((InfoCadastro)(results[0]));
        }
        
        public void BaixarCadastroAsync(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario) {
            this.BaixarCadastroAsync(idEmpresa, idSegmento, id_usuario, idsEmpHasSeg, superUsuario, null);
        }
        
        public void BaixarCadastroAsync(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario, object userState) {
            if ((this.BaixarCadastroOperationCompleted == null)) {
                this.BaixarCadastroOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBaixarCadastroOperationCompleted);
            }
            this.InvokeAsync("BaixarCadastro", new object[] {
                        idEmpresa,
                        idSegmento,
                        id_usuario,
                        idsEmpHasSeg,
                        superUsuario}, this.BaixarCadastroOperationCompleted, userState);
        }
        
        private void OnBaixarCadastroOperationCompleted(object arg) {
            if ((this.BaixarCadastroCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.BaixarCadastroCompleted(this, new BaixarCadastroCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/DetalhesAgendamento", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoAgendamento[] DetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento) {
            object[] results = this.Invoke("DetalhesAgendamento", new object[] {
                        start,
                        limit,
                        idEmpresa,
                        idSegmento,
                        idsAgendamento});
            return ((InfoAgendamento[])(results[0]));
        }
        
        public void DetalhesAgendamentoAsync(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento) {
            this.DetalhesAgendamentoAsync(start, limit, idEmpresa, idSegmento, idsAgendamento, null);
        }
        
        public void DetalhesAgendamentoAsync(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento, object userState) {
            if ((this.DetalhesAgendamentoOperationCompleted == null)) {
                this.DetalhesAgendamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnDetalhesAgendamentoOperationCompleted);
            }
            this.InvokeAsync("DetalhesAgendamento", new object[] {
                        start,
                        limit,
                        idEmpresa,
                        idSegmento,
                        idsAgendamento}, this.DetalhesAgendamentoOperationCompleted, userState);
        }
        
        private void OnDetalhesAgendamentoOperationCompleted(object arg) {
            if ((this.DetalhesAgendamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.DetalhesAgendamentoCompleted(this, new DetalhesAgendamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/ConfirmaBaixarEnviarOSAgendamento", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public bool ConfirmaBaixarEnviarOSAgendamento(int id_empresa, int id_usuario, int id_agendamento, string tipo) {
            object[] results = this.Invoke("ConfirmaBaixarEnviarOSAgendamento", new object[] {
                        id_empresa,
                        id_usuario,
                        id_agendamento,
                        tipo});
            return ((bool)(results[0]));
        }
        
        public void ConfirmaBaixarEnviarOSAgendamentoAsync(int id_empresa, int id_usuario, int id_agendamento, string tipo) {
            this.ConfirmaBaixarEnviarOSAgendamentoAsync(id_empresa, id_usuario, id_agendamento, tipo, null);
        }
        
        public void ConfirmaBaixarEnviarOSAgendamentoAsync(int id_empresa, int id_usuario, int id_agendamento, string tipo, object userState) {
            if ((this.ConfirmaBaixarEnviarOSAgendamentoOperationCompleted == null)) {
                this.ConfirmaBaixarEnviarOSAgendamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConfirmaBaixarEnviarOSAgendamentoOperationCompleted);
            }
            this.InvokeAsync("ConfirmaBaixarEnviarOSAgendamento", new object[] {
                        id_empresa,
                        id_usuario,
                        id_agendamento,
                        tipo}, this.ConfirmaBaixarEnviarOSAgendamentoOperationCompleted, userState);
        }
        
        private void OnConfirmaBaixarEnviarOSAgendamentoOperationCompleted(object arg) {
            if ((this.ConfirmaBaixarEnviarOSAgendamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConfirmaBaixarEnviarOSAgendamentoCompleted(this, new ConfirmaBaixarEnviarOSAgendamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/ListaCalendario", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoCalendario[] ListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas) {
            object[] results = this.Invoke("ListaCalendario", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        mes,
                        ano,
                        nome_empresa,
                        endereco_empresa,
                        todas});
            return ((InfoCalendario[])(results[0]));
        }
        
        public void ListaCalendarioAsync(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas) {
            this.ListaCalendarioAsync(id_empresa, id_segmento, id_usuario, mes, ano, nome_empresa, endereco_empresa, todas, null);
        }
        
        public void ListaCalendarioAsync(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas, object userState) {
            if ((this.ListaCalendarioOperationCompleted == null)) {
                this.ListaCalendarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaCalendarioOperationCompleted);
            }
            this.InvokeAsync("ListaCalendario", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        mes,
                        ano,
                        nome_empresa,
                        endereco_empresa,
                        todas}, this.ListaCalendarioOperationCompleted, userState);
        }
        
        private void OnListaCalendarioOperationCompleted(object arg) {
            if ((this.ListaCalendarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaCalendarioCompleted(this, new ListaCalendarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        public new void CancelAsync(object userState) {
            base.CancelAsync(userState);
        }
        
        private bool IsLocalFileSystemWebService(string url) {
            if (((url == null) 
                        || (url == string.Empty))) {
                return false;
            }
            System.Uri wsUri = new System.Uri(url);
            if (((wsUri.Port >= 1024) 
                        && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
                return true;
            }
            return false;
        }
    }
}

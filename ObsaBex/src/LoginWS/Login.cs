namespace ObsaBex.LoginWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="LoginSoap", Namespace="https://jallenex.prinelix.example/")]
    public partial class Login : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback Login_jallenexOperationCompleted;
        
        private System.Threading.SendOrPostCallback Empresas_usuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback Segmento_usuariosOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraEmpresaSegmentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListausuarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraSenhaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Login() {
            this.Url = "https://localhost:44900/WebServices/Login.asmx";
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
        
        public event Login_jallenexCompletedEventHandler Login_jallenexCompleted;
        
        public event Empresas_usuariosCompletedEventHandler Empresas_usuariosCompleted;
        
        public event Segmento_usuariosCompletedEventHandler Segmento_usuariosCompleted;
        
        public event AlteraEmpresaSegmentoCompletedEventHandler AlteraEmpresaSegmentoCompleted;
        
        public event ListausuarioCompletedEventHandler ListausuarioCompleted;
        
        public event AlteraSenhaCompletedEventHandler AlteraSenhaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Login_jallenex", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEmpresaUsuario Login_jallenex(string login, string senha) {
            object[] results = this.Invoke("Login_jallenex", new object[] {
                        login,
                        senha});
            return ((InfoEmpresaUsuario)(results[0]));
        }
        
        public void Login_jallenexAsync(string login, string senha) {
            this.Login_jallenexAsync(login, senha, null);
        }
        
        public void Login_jallenexAsync(string login, string senha, object userState) {
            if ((this.Login_jallenexOperationCompleted == null)) {
                this.Login_jallenexOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLogin_jallenexOperationCompleted);
            }
            this.InvokeAsync("Login_jallenex", new object[] {
                        login,
                        senha}, this.Login_jallenexOperationCompleted, userState);
        }
        
        private void OnLogin_jallenexOperationCompleted(object arg) {
            if ((this.Login_jallenexCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Login_jallenexCompleted(this, new Login_jallenexCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Empresas_usuarios", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEmpresaUsuario[] Empresas_usuarios(int id_usuario, int idEmpresa) {
            object[] results = this.Invoke("Empresas_usuarios", new object[] {
                        id_usuario,
                        idEmpresa});
            return ((InfoEmpresaUsuario[])(results[0]));
        }
        
        public void Empresas_usuariosAsync(int id_usuario, int idEmpresa) {
            this.Empresas_usuariosAsync(id_usuario, idEmpresa, null);
        }
        
        public void Empresas_usuariosAsync(int id_usuario, int idEmpresa, object userState) {
            if ((this.Empresas_usuariosOperationCompleted == null)) {
                this.Empresas_usuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEmpresas_usuariosOperationCompleted);
            }
            this.InvokeAsync("Empresas_usuarios", new object[] {
                        id_usuario,
                        idEmpresa}, this.Empresas_usuariosOperationCompleted, userState);
        }
        
        private void OnEmpresas_usuariosOperationCompleted(object arg) {
            if ((this.Empresas_usuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Empresas_usuariosCompleted(this, new Empresas_usuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Segmento_usuarios", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public SegmentoUsuario[] Segmento_usuarios(int id_empresa, int id_usuario) {
            object[] results = this.Invoke("Segmento_usuarios", new object[] {
                        id_empresa,
                        id_usuario});
            return ((SegmentoUsuario[])(results[0]));
        }
        
        public void Segmento_usuariosAsync(int id_empresa, int id_usuario) {
            this.Segmento_usuariosAsync(id_empresa, id_usuario, null);
        }
        
        public void Segmento_usuariosAsync(int id_empresa, int id_usuario, object userState) {
            if ((this.Segmento_usuariosOperationCompleted == null)) {
                this.Segmento_usuariosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSegmento_usuariosOperationCompleted);
            }
            this.InvokeAsync("Segmento_usuarios", new object[] {
                        id_empresa,
                        id_usuario}, this.Segmento_usuariosOperationCompleted, userState);
        }
        
        private void OnSegmento_usuariosOperationCompleted(object arg) {
            if ((this.Segmento_usuariosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Segmento_usuariosCompleted(this, new Segmento_usuariosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/AlteraEmpresaSegmento", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEmpresaUsuario AlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento) {
            object[] results = this.Invoke("AlteraEmpresaSegmento", new object[] {
                        id_usuario,
                        id_empresa,
                        id_segmento});
            return ((InfoEmpresaUsuario)(results[0]));
        }
        
        public void AlteraEmpresaSegmentoAsync(int id_usuario, int id_empresa, int id_segmento) {
            this.AlteraEmpresaSegmentoAsync(id_usuario, id_empresa, id_segmento, null);
        }
        
        public void AlteraEmpresaSegmentoAsync(int id_usuario, int id_empresa, int id_segmento, object userState) {
            if ((this.AlteraEmpresaSegmentoOperationCompleted == null)) {
                this.AlteraEmpresaSegmentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraEmpresaSegmentoOperationCompleted);
            }
            this.InvokeAsync("AlteraEmpresaSegmento", new object[] {
                        id_usuario,
                        id_empresa,
                        id_segmento}, this.AlteraEmpresaSegmentoOperationCompleted, userState);
        }
        
        private void OnAlteraEmpresaSegmentoOperationCompleted(object arg) {
            if ((this.AlteraEmpresaSegmentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraEmpresaSegmentoCompleted(this, new AlteraEmpresaSegmentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/Listausuario", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEmpresaUsuario[] Listausuario(int id_empresa) {
            object[] results = this.Invoke("Listausuario", new object[] {
                        id_empresa});
            return ((InfoEmpresaUsuario[])(results[0]));
        }
        
        public void ListausuarioAsync(int id_empresa) {
            this.ListausuarioAsync(id_empresa, null);
        }
        
        public void ListausuarioAsync(int id_empresa, object userState) {
            if ((this.ListausuarioOperationCompleted == null)) {
                this.ListausuarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListausuarioOperationCompleted);
            }
            this.InvokeAsync("Listausuario", new object[] {
                        id_empresa}, this.ListausuarioOperationCompleted, userState);
        }
        
        private void OnListausuarioOperationCompleted(object arg) {
            if ((this.ListausuarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListausuarioCompleted(this, new ListausuarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.prinelix.example/AlteraSenha", RequestNamespace="https://jallenex.prinelix.example/", ResponseNamespace="https://jallenex.prinelix.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo) {
            object[] results = this.Invoke("AlteraSenha", new object[] {
                        SenhaNova,
                        SenhaAtual,
                        id_usuario,
                        deslogar_tudo});
            return ((string)(results[0]));
        }
        
        public void AlteraSenhaAsync(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo) {
            this.AlteraSenhaAsync(SenhaNova, SenhaAtual, id_usuario, deslogar_tudo, null);
        }
        
        public void AlteraSenhaAsync(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, object userState) {
            if ((this.AlteraSenhaOperationCompleted == null)) {
                this.AlteraSenhaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraSenhaOperationCompleted);
            }
            this.InvokeAsync("AlteraSenha", new object[] {
                        SenhaNova,
                        SenhaAtual,
                        id_usuario,
                        deslogar_tudo}, this.AlteraSenhaOperationCompleted, userState);
        }
        
        private void OnAlteraSenhaOperationCompleted(object arg) {
            if ((this.AlteraSenhaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraSenhaCompleted(this, new AlteraSenhaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

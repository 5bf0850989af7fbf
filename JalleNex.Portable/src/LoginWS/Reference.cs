namespace JalleNex.Portable.LoginWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class InfoEmpresaUsuario : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool usuariosAcessChangedField;
        
        private bool idEmpresasChangedField;
        
        private bool nomeEmpresasChangedField;
        
        private System.DateTime dt_validade_senhaField;
        
        private string menusField;
        
        private string erroField;
        
        private int id_usuarioField;
        
        private string chaveApiField;
        
        private bool senha_expiradaField;
        
        private string segmentoUsuarioField;
        
        private bool availableMenuField;
        
        private int msgLoginField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool usuariosAcessChanged {
            get {
                return this.usuariosAcessChangedField;
            }
            set {
                this.usuariosAcessChangedField = value;
                this.RaisePropertyChanged("usuariosAcessChanged");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool idEmpresasChanged {
            get {
                return this.idEmpresasChangedField;
            }
            set {
                this.idEmpresasChangedField = value;
                this.RaisePropertyChanged("idEmpresasChanged");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool nomeEmpresasChanged {
            get {
                return this.nomeEmpresasChangedField;
            }
            set {
                this.nomeEmpresasChangedField = value;
                this.RaisePropertyChanged("nomeEmpresasChanged");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=0)]
        public System.DateTime dt_validade_senha {
            get {
                return this.dt_validade_senhaField;
            }
            set {
                this.dt_validade_senhaField = value;
                this.RaisePropertyChanged("dt_validade_senha");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=1)]
        public string Menus {
            get {
                return this.menusField;
            }
            set {
                this.menusField = value;
                this.RaisePropertyChanged("Menus");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=2)]
        public string erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
                this.RaisePropertyChanged("erro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=3)]
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=4)]
        public string chaveApi {
            get {
                return this.chaveApiField;
            }
            set {
                this.chaveApiField = value;
                this.RaisePropertyChanged("chaveApi");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=5)]
        public bool senha_expirada {
            get {
                return this.senha_expiradaField;
            }
            set {
                this.senha_expiradaField = value;
                this.RaisePropertyChanged("senha_expirada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=6)]
        public string SegmentoUsuario {
            get {
                return this.segmentoUsuarioField;
            }
            set {
                this.segmentoUsuarioField = value;
                this.RaisePropertyChanged("SegmentoUsuario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=7)]
        public bool AvailableMenu {
            get {
                return this.availableMenuField;
            }
            set {
                this.availableMenuField = value;
                this.RaisePropertyChanged("AvailableMenu");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified, Order=8)]
        public int msgLogin {
            get {
                return this.msgLoginField;
            }
            set {
                this.msgLoginField = value;
                this.RaisePropertyChanged("msgLogin");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
    public partial class SegmentoUsuario : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_segmentoField;
        
        private string dsc_segmentoField;
        
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        public string dsc_segmento {
            get {
                return this.dsc_segmentoField;
            }
            set {
                this.dsc_segmentoField = value;
                this.RaisePropertyChanged("dsc_segmento");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    public enum msgLoginExceptions {
        
        Login_Sucesso,
        
        Login_Invalido_Sem_Seleção,
        
        Login_Senha_Errada,
        
        Login_Inativo,
        
        Login_Inexistente,
        
        Usuario_Inativo,
        
        Senha_Incorreta,
        
        Dados_Invalidos,
        
        Usuario_Inexistente,
        
        Senha_Expirada,
        
        Empresa_Inexistente,
        
        Empresa_Inativa,
        
        Usuario_Não_Pertence_Empresa,
        
        Servidor_de_Dados_Inativo,
        
        Segmento_Semana_Nao_Concluida,
        
        Segmento_Inexistente,
        
        Segmento_Mes_Não_Concluido,
        
        Segmento_Bimestre_Não_Concluido,
        
        Segmento_Mais_De_Um_Mês_Sem_Gerar,
        
        Segmento_Apenas_Semana_Atual_Disponivel,
        
        Segmento_Nao_Implantado_Empresa,
    }
    
#if REPETIDO // repetição de LoginSoap: a cópia compilada é LoginSoap.cs (AsyncPattern)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="LoginWS.LoginSoap")]
    public interface LoginSoap {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Login_jallenex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginLogin_jallenex(string login, string senha, System.AsyncCallback callback, object asyncState);
        
        InfoEmpresaUsuario EndLogin_jallenex(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Empresas_usuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginEmpresas_usuarios(int id_usuario, int idEmpresa, System.AsyncCallback callback, object asyncState);
        
        InfoEmpresaUsuario[] EndEmpresas_usuarios(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Segmento_usuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSegmento_usuarios(int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        SegmentoUsuario[] EndSegmento_usuarios(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AlteraEmpresaSegmento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState);
        
        InfoEmpresaUsuario EndAlteraEmpresaSegmento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/ListaUsuarioSemAcesso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaUsuarioSemAcesso(System.AsyncCallback callback, object asyncState);
        
        InfoEmpresaUsuario[] EndListaUsuarioSemAcesso(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/Listausuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListausuario(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoEmpresaUsuario[] EndListausuario(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/AlteraSenha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, System.AsyncCallback callback, object asyncState);
        
        string EndAlteraSenha(System.IAsyncResult result);
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface LoginSoapChannel : LoginSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Login_jallenexCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Login_jallenexCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEmpresaUsuario Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEmpresaUsuario)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Empresas_usuariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Empresas_usuariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEmpresaUsuario[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEmpresaUsuario[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class Segmento_usuariosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal Segmento_usuariosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public SegmentoUsuario[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((SegmentoUsuario[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AlteraEmpresaSegmentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AlteraEmpresaSegmentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEmpresaUsuario Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEmpresaUsuario)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaUsuarioSemAcessoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaUsuarioSemAcessoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEmpresaUsuario[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEmpresaUsuario[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListausuarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListausuarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEmpresaUsuario[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEmpresaUsuario[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AlteraSenhaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AlteraSenhaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public class LoginSoapClient : System.ServiceModel.ClientBase<LoginSoap>, LoginSoap {
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginLogin_jallenexDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndLogin_jallenexDelegate;
        
        private System.Threading.SendOrPostCallback onLogin_jallenexCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginEmpresas_usuariosDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndEmpresas_usuariosDelegate;
        
        private System.Threading.SendOrPostCallback onEmpresas_usuariosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginSegmento_usuariosDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndSegmento_usuariosDelegate;
        
        private System.Threading.SendOrPostCallback onSegmento_usuariosCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginAlteraEmpresaSegmentoDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndAlteraEmpresaSegmentoDelegate;
        
        private System.Threading.SendOrPostCallback onAlteraEmpresaSegmentoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginListaUsuarioSemAcessoDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndListaUsuarioSemAcessoDelegate;
        
        private System.Threading.SendOrPostCallback onListaUsuarioSemAcessoCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginListausuarioDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndListausuarioDelegate;
        
        private System.Threading.SendOrPostCallback onListausuarioCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginAlteraSenhaDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndAlteraSenhaDelegate;
        
        private System.Threading.SendOrPostCallback onAlteraSenhaCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginOpenDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.BeginOperationDelegate onBeginCloseDelegate;
        
        private System.ServiceModel.ClientBase<LoginSoap>.EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        public LoginSoapClient() : 
                base(LoginSoapClient.GetDefaultBinding(), LoginSoapClient.GetDefaultEndpointAddress()) {
        }
        
        public LoginSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(LoginSoapClient.GetBindingForEndpoint(endpointConfiguration), LoginSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        public LoginSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(LoginSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        public LoginSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(LoginSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        public LoginSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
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
        
        public event System.EventHandler<Login_jallenexCompletedEventArgs> Login_jallenexCompleted;
        
        public event System.EventHandler<Empresas_usuariosCompletedEventArgs> Empresas_usuariosCompleted;
        
        public event System.EventHandler<Segmento_usuariosCompletedEventArgs> Segmento_usuariosCompleted;
        
        public event System.EventHandler<AlteraEmpresaSegmentoCompletedEventArgs> AlteraEmpresaSegmentoCompleted;
        
        public event System.EventHandler<ListaUsuarioSemAcessoCompletedEventArgs> ListaUsuarioSemAcessoCompleted;
        
        public event System.EventHandler<ListausuarioCompletedEventArgs> ListausuarioCompleted;
        
        public event System.EventHandler<AlteraSenhaCompletedEventArgs> AlteraSenhaCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginLogin_jallenex(string login, string senha, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginLogin_jallenex(login, senha, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEmpresaUsuario LoginSoap.EndLogin_jallenex(System.IAsyncResult result) {
            return base.Channel.EndLogin_jallenex(result);
        }
        
        private System.IAsyncResult OnBeginLogin_jallenex(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string login = ((string)(inValues[0]));
            string senha = ((string)(inValues[1]));
            return ((LoginSoap)(this)).BeginLogin_jallenex(login, senha, callback, asyncState);
        }
        
        private object[] OnEndLogin_jallenex(System.IAsyncResult result) {
            InfoEmpresaUsuario retVal = ((LoginSoap)(this)).EndLogin_jallenex(result);
            return new object[] {
                    retVal};
        }
        
        private void OnLogin_jallenexCompleted(object state) {
            if ((this.Login_jallenexCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Login_jallenexCompleted(this, new Login_jallenexCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Login_jallenexAsync(string login, string senha) {
            this.Login_jallenexAsync(login, senha, null);
        }
        
        public void Login_jallenexAsync(string login, string senha, object userState) {
            if ((this.onBeginLogin_jallenexDelegate == null)) {
                this.onBeginLogin_jallenexDelegate = new BeginOperationDelegate(this.OnBeginLogin_jallenex);
            }
            if ((this.onEndLogin_jallenexDelegate == null)) {
                this.onEndLogin_jallenexDelegate = new EndOperationDelegate(this.OnEndLogin_jallenex);
            }
            if ((this.onLogin_jallenexCompletedDelegate == null)) {
                this.onLogin_jallenexCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnLogin_jallenexCompleted);
            }
            base.InvokeAsync(this.onBeginLogin_jallenexDelegate, new object[] {
                        login,
                        senha}, this.onEndLogin_jallenexDelegate, this.onLogin_jallenexCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginEmpresas_usuarios(int id_usuario, int idEmpresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginEmpresas_usuarios(id_usuario, idEmpresa, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEmpresaUsuario[] LoginSoap.EndEmpresas_usuarios(System.IAsyncResult result) {
            return base.Channel.EndEmpresas_usuarios(result);
        }
        
        private System.IAsyncResult OnBeginEmpresas_usuarios(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_usuario = ((int)(inValues[0]));
            int idEmpresa = ((int)(inValues[1]));
            return ((LoginSoap)(this)).BeginEmpresas_usuarios(id_usuario, idEmpresa, callback, asyncState);
        }
        
        private object[] OnEndEmpresas_usuarios(System.IAsyncResult result) {
            InfoEmpresaUsuario[] retVal = ((LoginSoap)(this)).EndEmpresas_usuarios(result);
            return new object[] {
                    retVal};
        }
        
        private void OnEmpresas_usuariosCompleted(object state) {
            if ((this.Empresas_usuariosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Empresas_usuariosCompleted(this, new Empresas_usuariosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Empresas_usuariosAsync(int id_usuario, int idEmpresa) {
            this.Empresas_usuariosAsync(id_usuario, idEmpresa, null);
        }
        
        public void Empresas_usuariosAsync(int id_usuario, int idEmpresa, object userState) {
            if ((this.onBeginEmpresas_usuariosDelegate == null)) {
                this.onBeginEmpresas_usuariosDelegate = new BeginOperationDelegate(this.OnBeginEmpresas_usuarios);
            }
            if ((this.onEndEmpresas_usuariosDelegate == null)) {
                this.onEndEmpresas_usuariosDelegate = new EndOperationDelegate(this.OnEndEmpresas_usuarios);
            }
            if ((this.onEmpresas_usuariosCompletedDelegate == null)) {
                this.onEmpresas_usuariosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnEmpresas_usuariosCompleted);
            }
            base.InvokeAsync(this.onBeginEmpresas_usuariosDelegate, new object[] {
                        id_usuario,
                        idEmpresa}, this.onEndEmpresas_usuariosDelegate, this.onEmpresas_usuariosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginSegmento_usuarios(int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSegmento_usuarios(id_empresa, id_usuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        SegmentoUsuario[] LoginSoap.EndSegmento_usuarios(System.IAsyncResult result) {
            return base.Channel.EndSegmento_usuarios(result);
        }
        
        private System.IAsyncResult OnBeginSegmento_usuarios(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_usuario = ((int)(inValues[1]));
            return ((LoginSoap)(this)).BeginSegmento_usuarios(id_empresa, id_usuario, callback, asyncState);
        }
        
        private object[] OnEndSegmento_usuarios(System.IAsyncResult result) {
            SegmentoUsuario[] retVal = ((LoginSoap)(this)).EndSegmento_usuarios(result);
            return new object[] {
                    retVal};
        }
        
        private void OnSegmento_usuariosCompleted(object state) {
            if ((this.Segmento_usuariosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.Segmento_usuariosCompleted(this, new Segmento_usuariosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void Segmento_usuariosAsync(int id_empresa, int id_usuario) {
            this.Segmento_usuariosAsync(id_empresa, id_usuario, null);
        }
        
        public void Segmento_usuariosAsync(int id_empresa, int id_usuario, object userState) {
            if ((this.onBeginSegmento_usuariosDelegate == null)) {
                this.onBeginSegmento_usuariosDelegate = new BeginOperationDelegate(this.OnBeginSegmento_usuarios);
            }
            if ((this.onEndSegmento_usuariosDelegate == null)) {
                this.onEndSegmento_usuariosDelegate = new EndOperationDelegate(this.OnEndSegmento_usuarios);
            }
            if ((this.onSegmento_usuariosCompletedDelegate == null)) {
                this.onSegmento_usuariosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSegmento_usuariosCompleted);
            }
            base.InvokeAsync(this.onBeginSegmento_usuariosDelegate, new object[] {
                        id_empresa,
                        id_usuario}, this.onEndSegmento_usuariosDelegate, this.onSegmento_usuariosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginAlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlteraEmpresaSegmento(id_usuario, id_empresa, id_segmento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEmpresaUsuario LoginSoap.EndAlteraEmpresaSegmento(System.IAsyncResult result) {
            return base.Channel.EndAlteraEmpresaSegmento(result);
        }
        
        private System.IAsyncResult OnBeginAlteraEmpresaSegmento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_usuario = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            int id_segmento = ((int)(inValues[2]));
            return ((LoginSoap)(this)).BeginAlteraEmpresaSegmento(id_usuario, id_empresa, id_segmento, callback, asyncState);
        }
        
        private object[] OnEndAlteraEmpresaSegmento(System.IAsyncResult result) {
            InfoEmpresaUsuario retVal = ((LoginSoap)(this)).EndAlteraEmpresaSegmento(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAlteraEmpresaSegmentoCompleted(object state) {
            if ((this.AlteraEmpresaSegmentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AlteraEmpresaSegmentoCompleted(this, new AlteraEmpresaSegmentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AlteraEmpresaSegmentoAsync(int id_usuario, int id_empresa, int id_segmento) {
            this.AlteraEmpresaSegmentoAsync(id_usuario, id_empresa, id_segmento, null);
        }
        
        public void AlteraEmpresaSegmentoAsync(int id_usuario, int id_empresa, int id_segmento, object userState) {
            if ((this.onBeginAlteraEmpresaSegmentoDelegate == null)) {
                this.onBeginAlteraEmpresaSegmentoDelegate = new BeginOperationDelegate(this.OnBeginAlteraEmpresaSegmento);
            }
            if ((this.onEndAlteraEmpresaSegmentoDelegate == null)) {
                this.onEndAlteraEmpresaSegmentoDelegate = new EndOperationDelegate(this.OnEndAlteraEmpresaSegmento);
            }
            if ((this.onAlteraEmpresaSegmentoCompletedDelegate == null)) {
                this.onAlteraEmpresaSegmentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlteraEmpresaSegmentoCompleted);
            }
            base.InvokeAsync(this.onBeginAlteraEmpresaSegmentoDelegate, new object[] {
                        id_usuario,
                        id_empresa,
                        id_segmento}, this.onEndAlteraEmpresaSegmentoDelegate, this.onAlteraEmpresaSegmentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginListaUsuarioSemAcesso(System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaUsuarioSemAcesso(callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEmpresaUsuario[] LoginSoap.EndListaUsuarioSemAcesso(System.IAsyncResult result) {
            return base.Channel.EndListaUsuarioSemAcesso(result);
        }
        
        private System.IAsyncResult OnBeginListaUsuarioSemAcesso(object[] inValues, System.AsyncCallback callback, object asyncState) {
            return ((LoginSoap)(this)).BeginListaUsuarioSemAcesso(callback, asyncState);
        }
        
        private object[] OnEndListaUsuarioSemAcesso(System.IAsyncResult result) {
            InfoEmpresaUsuario[] retVal = ((LoginSoap)(this)).EndListaUsuarioSemAcesso(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaUsuarioSemAcessoCompleted(object state) {
            if ((this.ListaUsuarioSemAcessoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaUsuarioSemAcessoCompleted(this, new ListaUsuarioSemAcessoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListaUsuarioSemAcessoAsync() {
            this.ListaUsuarioSemAcessoAsync(null);
        }
        
        public void ListaUsuarioSemAcessoAsync(object userState) {
            if ((this.onBeginListaUsuarioSemAcessoDelegate == null)) {
                this.onBeginListaUsuarioSemAcessoDelegate = new BeginOperationDelegate(this.OnBeginListaUsuarioSemAcesso);
            }
            if ((this.onEndListaUsuarioSemAcessoDelegate == null)) {
                this.onEndListaUsuarioSemAcessoDelegate = new EndOperationDelegate(this.OnEndListaUsuarioSemAcesso);
            }
            if ((this.onListaUsuarioSemAcessoCompletedDelegate == null)) {
                this.onListaUsuarioSemAcessoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaUsuarioSemAcessoCompleted);
            }
            base.InvokeAsync(this.onBeginListaUsuarioSemAcessoDelegate, null, this.onEndListaUsuarioSemAcessoDelegate, this.onListaUsuarioSemAcessoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginListausuario(int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListausuario(id_empresa, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEmpresaUsuario[] LoginSoap.EndListausuario(System.IAsyncResult result) {
            return base.Channel.EndListausuario(result);
        }
        
        private System.IAsyncResult OnBeginListausuario(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            return ((LoginSoap)(this)).BeginListausuario(id_empresa, callback, asyncState);
        }
        
        private object[] OnEndListausuario(System.IAsyncResult result) {
            InfoEmpresaUsuario[] retVal = ((LoginSoap)(this)).EndListausuario(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListausuarioCompleted(object state) {
            if ((this.ListausuarioCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListausuarioCompleted(this, new ListausuarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void ListausuarioAsync(int id_empresa) {
            this.ListausuarioAsync(id_empresa, null);
        }
        
        public void ListausuarioAsync(int id_empresa, object userState) {
            if ((this.onBeginListausuarioDelegate == null)) {
                this.onBeginListausuarioDelegate = new BeginOperationDelegate(this.OnBeginListausuario);
            }
            if ((this.onEndListausuarioDelegate == null)) {
                this.onEndListausuarioDelegate = new EndOperationDelegate(this.OnEndListausuario);
            }
            if ((this.onListausuarioCompletedDelegate == null)) {
                this.onListausuarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListausuarioCompleted);
            }
            base.InvokeAsync(this.onBeginListausuarioDelegate, new object[] {
                        id_empresa}, this.onEndListausuarioDelegate, this.onListausuarioCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult LoginSoap.BeginAlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAlteraSenha(SenhaNova, SenhaAtual, id_usuario, deslogar_tudo, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string LoginSoap.EndAlteraSenha(System.IAsyncResult result) {
            return base.Channel.EndAlteraSenha(result);
        }
        
        private System.IAsyncResult OnBeginAlteraSenha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            string SenhaNova = ((string)(inValues[0]));
            string SenhaAtual = ((string)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            bool deslogar_tudo = ((bool)(inValues[3]));
            return ((LoginSoap)(this)).BeginAlteraSenha(SenhaNova, SenhaAtual, id_usuario, deslogar_tudo, callback, asyncState);
        }
        
        private object[] OnEndAlteraSenha(System.IAsyncResult result) {
            string retVal = ((LoginSoap)(this)).EndAlteraSenha(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAlteraSenhaCompleted(object state) {
            if ((this.AlteraSenhaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AlteraSenhaCompleted(this, new AlteraSenhaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        public void AlteraSenhaAsync(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo) {
            this.AlteraSenhaAsync(SenhaNova, SenhaAtual, id_usuario, deslogar_tudo, null);
        }
        
        public void AlteraSenhaAsync(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, object userState) {
            if ((this.onBeginAlteraSenhaDelegate == null)) {
                this.onBeginAlteraSenhaDelegate = new BeginOperationDelegate(this.OnBeginAlteraSenha);
            }
            if ((this.onEndAlteraSenhaDelegate == null)) {
                this.onEndAlteraSenhaDelegate = new EndOperationDelegate(this.OnEndAlteraSenha);
            }
            if ((this.onAlteraSenhaCompletedDelegate == null)) {
                this.onAlteraSenhaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlteraSenhaCompleted);
            }
            base.InvokeAsync(this.onBeginAlteraSenhaDelegate, new object[] {
                        SenhaNova,
                        SenhaAtual,
                        id_usuario,
                        deslogar_tudo}, this.onEndAlteraSenhaDelegate, this.onAlteraSenhaCompletedDelegate, userState);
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
        
        protected override LoginSoap CreateChannel() {
            return new LoginSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.LoginSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.LoginSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44900/WebServices/Login.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return LoginSoapClient.GetBindingForEndpoint(EndpointConfiguration.LoginSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return LoginSoapClient.GetEndpointAddress(EndpointConfiguration.LoginSoap);
        }
        
        private class LoginSoapClientChannel : ChannelBase<LoginSoap>, LoginSoap {
            
            public LoginSoapClientChannel(System.ServiceModel.ClientBase<LoginSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginLogin_jallenex(string login, string senha, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = login;
                _args[1] = senha;
                System.IAsyncResult _result = base.BeginInvoke("Login_jallenex", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEmpresaUsuario EndLogin_jallenex(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEmpresaUsuario _result = ((InfoEmpresaUsuario)(base.EndInvoke("Login_jallenex", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginEmpresas_usuarios(int id_usuario, int idEmpresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_usuario;
                _args[1] = idEmpresa;
                System.IAsyncResult _result = base.BeginInvoke("Empresas_usuarios", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEmpresaUsuario[] EndEmpresas_usuarios(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEmpresaUsuario[] _result = ((InfoEmpresaUsuario[])(base.EndInvoke("Empresas_usuarios", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSegmento_usuarios(int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("Segmento_usuarios", _args, callback, asyncState);
                return _result;
            }
            
            public SegmentoUsuario[] EndSegmento_usuarios(System.IAsyncResult result) {
                object[] _args = new object[0];
                SegmentoUsuario[] _result = ((SegmentoUsuario[])(base.EndInvoke("Segmento_usuarios", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_usuario;
                _args[1] = id_empresa;
                _args[2] = id_segmento;
                System.IAsyncResult _result = base.BeginInvoke("AlteraEmpresaSegmento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEmpresaUsuario EndAlteraEmpresaSegmento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEmpresaUsuario _result = ((InfoEmpresaUsuario)(base.EndInvoke("AlteraEmpresaSegmento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaUsuarioSemAcesso(System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[0];
                System.IAsyncResult _result = base.BeginInvoke("ListaUsuarioSemAcesso", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEmpresaUsuario[] EndListaUsuarioSemAcesso(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEmpresaUsuario[] _result = ((InfoEmpresaUsuario[])(base.EndInvoke("ListaUsuarioSemAcesso", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListausuario(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("Listausuario", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEmpresaUsuario[] EndListausuario(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEmpresaUsuario[] _result = ((InfoEmpresaUsuario[])(base.EndInvoke("Listausuario", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = SenhaNova;
                _args[1] = SenhaAtual;
                _args[2] = id_usuario;
                _args[3] = deslogar_tudo;
                System.IAsyncResult _result = base.BeginInvoke("AlteraSenha", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAlteraSenha(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AlteraSenha", _args, result)));
                return _result;
            }
        }
        
        public enum EndpointConfiguration {
            
            LoginSoap,
        }
    }
}

namespace ObsaBex.FinanceiroWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="FinanceiroSoap", Namespace="https://jallenex.example/")]
    public partial class Financeiro : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListaContaRecerOrcamentoGenericoOperationCompleted;
        
        private System.Threading.SendOrPostCallback Listaforma_pagamentoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Financeiro() {
            this.Url = "https://localhost:44900/WebServices/Financeiro.asmx";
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
        
        public event ListaContaRecerOrcamentoGenericoCompletedEventHandler ListaContaRecerOrcamentoGenericoCompleted;
        
        public event Listaforma_pagamentoCompletedEventHandler Listaforma_pagamentoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaContaRecerOrcamentoGenerico", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoContaReceber[] ListaContaRecerOrcamentoGenerico(int id_empresa, int id_orcamento, string tipo) {
            object[] results = this.Invoke("ListaContaRecerOrcamentoGenerico", new object[] {
                        id_empresa,
                        id_orcamento,
                        tipo});
            return ((InfoContaReceber[])(results[0]));
        }
        
        public void ListaContaRecerOrcamentoGenericoAsync(int id_empresa, int id_orcamento, string tipo) {
            this.ListaContaRecerOrcamentoGenericoAsync(id_empresa, id_orcamento, tipo, null);
        }
        
        public void ListaContaRecerOrcamentoGenericoAsync(int id_empresa, int id_orcamento, string tipo, object userState) {
            if ((this.ListaContaRecerOrcamentoGenericoOperationCompleted == null)) {
                this.ListaContaRecerOrcamentoGenericoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaContaRecerOrcamentoGenericoOperationCompleted);
            }
            this.InvokeAsync("ListaContaRecerOrcamentoGenerico", new object[] {
                        id_empresa,
                        id_orcamento,
                        tipo}, this.ListaContaRecerOrcamentoGenericoOperationCompleted, userState);
        }
        
        private void OnListaContaRecerOrcamentoGenericoOperationCompleted(object arg) {
            if ((this.ListaContaRecerOrcamentoGenericoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaContaRecerOrcamentoGenericoCompleted(this, new ListaContaRecerOrcamentoGenericoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/Listaforma_pagamento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoFormaPagamento[] Listaforma_pagamento(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            object[] results = this.Invoke("Listaforma_pagamento", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg});
            return ((InfoFormaPagamento[])(results[0]));
        }
        
        public void Listaforma_pagamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.Listaforma_pagamentoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        public void Listaforma_pagamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.Listaforma_pagamentoOperationCompleted == null)) {
                this.Listaforma_pagamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaforma_pagamentoOperationCompleted);
            }
            this.InvokeAsync("Listaforma_pagamento", new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.Listaforma_pagamentoOperationCompleted, userState);
        }
        
        private void OnListaforma_pagamentoOperationCompleted(object arg) {
            if ((this.Listaforma_pagamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.Listaforma_pagamentoCompleted(this, new Listaforma_pagamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

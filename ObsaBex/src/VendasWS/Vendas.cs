namespace ObsaBex.VendasWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="VendasSoap", Namespace="https://ws.example/")]
    public partial class Vendas : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListaOrcamentosOperationCompleted;
        
        private System.Threading.SendOrPostCallback GerarOSOrcamentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AprovaOrcOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaValorVendaOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Vendas() {
            this.Url = "https://localhost:44900/WebServices/Vendas.asmx";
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
        
        public event ListaOrcamentosCompletedEventHandler ListaOrcamentosCompleted;
        
        public event GerarOSOrcamentoCompletedEventHandler GerarOSOrcamentoCompleted;
        
        public event AprovaOrcCompletedEventHandler AprovaOrcCompleted;
        
        public event ListaValorVendaCompletedEventHandler ListaValorVendaCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/ListaOrcamentos", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoOrcamento[] ListaOrcamentos(int start, int limit, int id_empresa, bool orcamento_compartilhado, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> datainicio, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> datafim) {
            object[] results = this.Invoke("ListaOrcamentos", new object[] {
                        start,
                        limit,
                        id_empresa,
                        orcamento_compartilhado,
                        id_cliente,
                        id_usuario,
                        super_usuario,
                        num_orcamento,
                        filtro_data_atendimento,
                        datainicio,
                        datafim});
            return ((InfoOrcamento[])(results[0]));
        }
        
        public void ListaOrcamentosAsync(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim) {
            this.ListaOrcamentosAsync(start, limit, id_empresa, orcamento_compartilhado, id_cliente, id_usuario, super_usuario, num_orcamento, filtro_data_atendimento, datainicio, datafim, null);
        }
        
        public void ListaOrcamentosAsync(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim, object userState) {
            if ((this.ListaOrcamentosOperationCompleted == null)) {
                this.ListaOrcamentosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaOrcamentosOperationCompleted);
            }
            this.InvokeAsync("ListaOrcamentos", new object[] {
                        start,
                        limit,
                        id_empresa,
                        orcamento_compartilhado,
                        id_cliente,
                        id_usuario,
                        super_usuario,
                        num_orcamento,
                        filtro_data_atendimento,
                        datainicio,
                        datafim}, this.ListaOrcamentosOperationCompleted, userState);
        }
        
        private void OnListaOrcamentosOperationCompleted(object arg) {
            if ((this.ListaOrcamentosCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaOrcamentosCompleted(this, new ListaOrcamentosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/GerarOSOrcamento", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GerarOSOrcamento(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_estrutura, string tipo_estrutura, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<System.DateTime> data_previsao_final, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_prioridade, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_tipo_servico_ordem_servico, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_grupo_atividade) {
            object[] results = this.Invoke("GerarOSOrcamento", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        id_orcamento,
                        data_solicitaca_ordem_servico,
                        data_programa_ordem_servico,
                        id_estrutura,
                        tipo_estrutura,
                        id_equipe,
                        ids_resp_app,
                        observacao,
                        data_previsao_final,
                        id_prioridade,
                        id_tipo_servico_ordem_servico,
                        id_grupo_atividade});
            return ((string)(results[0]));
        }
        
        public void GerarOSOrcamentoAsync(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade) {
            this.GerarOSOrcamentoAsync(id_empresa, id_segmento, id_usuario, id_orcamento, data_solicitaca_ordem_servico, data_programa_ordem_servico, id_estrutura, tipo_estrutura, id_equipe, ids_resp_app, observacao, data_previsao_final, id_prioridade, id_tipo_servico_ordem_servico, id_grupo_atividade, null);
        }
        
        public void GerarOSOrcamentoAsync(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade, object userState) {
            if ((this.GerarOSOrcamentoOperationCompleted == null)) {
                this.GerarOSOrcamentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGerarOSOrcamentoOperationCompleted);
            }
            this.InvokeAsync("GerarOSOrcamento", new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        id_orcamento,
                        data_solicitaca_ordem_servico,
                        data_programa_ordem_servico,
                        id_estrutura,
                        tipo_estrutura,
                        id_equipe,
                        ids_resp_app,
                        observacao,
                        data_previsao_final,
                        id_prioridade,
                        id_tipo_servico_ordem_servico,
                        id_grupo_atividade}, this.GerarOSOrcamentoOperationCompleted, userState);
        }
        
        private void OnGerarOSOrcamentoOperationCompleted(object arg) {
            if ((this.GerarOSOrcamentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GerarOSOrcamentoCompleted(this, new GerarOSOrcamentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/AprovaOrc", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AprovaOrc(int id_empresa, int id_orcamento) {
            object[] results = this.Invoke("AprovaOrc", new object[] {
                        id_empresa,
                        id_orcamento});
            return ((string)(results[0]));
        }
        
        public void AprovaOrcAsync(int id_empresa, int id_orcamento) {
            this.AprovaOrcAsync(id_empresa, id_orcamento, null);
        }
        
        public void AprovaOrcAsync(int id_empresa, int id_orcamento, object userState) {
            if ((this.AprovaOrcOperationCompleted == null)) {
                this.AprovaOrcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAprovaOrcOperationCompleted);
            }
            this.InvokeAsync("AprovaOrc", new object[] {
                        id_empresa,
                        id_orcamento}, this.AprovaOrcOperationCompleted, userState);
        }
        
        private void OnAprovaOrcOperationCompleted(object arg) {
            if ((this.AprovaOrcCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AprovaOrcCompleted(this, new AprovaOrcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://ws.example/ListaValorVenda", RequestNamespace="https://ws.example/", ResponseNamespace="https://ws.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoValorVenda[] ListaValorVenda(int id_empresa, int id_loja) {
            object[] results = this.Invoke("ListaValorVenda", new object[] {
                        id_empresa,
                        id_loja});
            return ((InfoValorVenda[])(results[0]));
        }
        
        public void ListaValorVendaAsync(int id_empresa, int id_loja) {
            this.ListaValorVendaAsync(id_empresa, id_loja, null);
        }
        
        public void ListaValorVendaAsync(int id_empresa, int id_loja, object userState) {
            if ((this.ListaValorVendaOperationCompleted == null)) {
                this.ListaValorVendaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaValorVendaOperationCompleted);
            }
            this.InvokeAsync("ListaValorVenda", new object[] {
                        id_empresa,
                        id_loja}, this.ListaValorVendaOperationCompleted, userState);
        }
        
        private void OnListaValorVendaOperationCompleted(object arg) {
            if ((this.ListaValorVendaCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaValorVendaCompleted(this, new ListaValorVendaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

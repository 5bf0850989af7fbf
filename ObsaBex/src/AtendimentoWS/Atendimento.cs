namespace ObsaBex.AtendimentoWS {
    using System;
    using System.Web.Services;
    using System.Diagnostics;
    using System.Web.Services.Protocols;
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="AtendimentoSoap", Namespace="https://jallenex.example/")]
    public partial class Atendimento : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ListaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ConcluirAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluiAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GerarOSAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback GeraOrcamentoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaFuncionarioOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaEquipeOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaFormaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaFormaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraFormaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluiFormaAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ListaAssuntoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback SalvaAssuntoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback AlteraAssuntoAtendimentoOperationCompleted;
        
        private System.Threading.SendOrPostCallback ExcluiAssuntoAtendimentoOperationCompleted;
        
        private bool useDefaultCredentialsSetExplicitly;
        
        public Atendimento() {
            this.Url = "https://localhost:44900/WebServices/Atendimento.asmx";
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
        
        public event ListaAtendimentoCompletedEventHandler ListaAtendimentoCompleted;
        
        public event ConcluirAtendimentoCompletedEventHandler ConcluirAtendimentoCompleted;
        
        public event SalvaAtendimentoCompletedEventHandler SalvaAtendimentoCompleted;
        
        public event AlteraAtendimentoCompletedEventHandler AlteraAtendimentoCompleted;
        
        public event ExcluiAtendimentoCompletedEventHandler ExcluiAtendimentoCompleted;
        
        public event GerarOSAtendimentoCompletedEventHandler GerarOSAtendimentoCompleted;
        
        public event GeraOrcamentoAtendimentoCompletedEventHandler GeraOrcamentoAtendimentoCompleted;
        
        public event ListaFuncionarioCompletedEventHandler ListaFuncionarioCompleted;
        
        public event ListaEquipeCompletedEventHandler ListaEquipeCompleted;
        
        public event ListaFormaAtendimentoCompletedEventHandler ListaFormaAtendimentoCompleted;
        
        public event SalvaFormaAtendimentoCompletedEventHandler SalvaFormaAtendimentoCompleted;
        
        public event AlteraFormaAtendimentoCompletedEventHandler AlteraFormaAtendimentoCompleted;
        
        public event ExcluiFormaAtendimentoCompletedEventHandler ExcluiFormaAtendimentoCompleted;
        
        public event ListaAssuntoAtendimentoCompletedEventHandler ListaAssuntoAtendimentoCompleted;
        
        public event SalvaAssuntoAtendimentoCompletedEventHandler SalvaAssuntoAtendimentoCompleted;
        
        public event AlteraAssuntoAtendimentoCompletedEventHandler AlteraAssuntoAtendimentoCompleted;
        
        public event ExcluiAssuntoAtendimentoCompletedEventHandler ExcluiAssuntoAtendimentoCompleted;
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public PaginacaoCollectionViewOfInfoAtendimento[] ListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento) {
            object[] results = this.Invoke("ListaAtendimento", new object[] {
                        start,
                        limit,
                        id_empresa,
                        id_segmento,
                        id_cliente,
                        filtro_data_atendimento,
                        data_inicio,
                        data_fim,
                        sort,
                        filter,
                        id_num_os,
                        num_orcamento});
            return ((PaginacaoCollectionViewOfInfoAtendimento[])(results[0]));
        }
        
        public void ListaAtendimentoAsync(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento) {
            this.ListaAtendimentoAsync(start, limit, id_empresa, id_segmento, id_cliente, filtro_data_atendimento, data_inicio, data_fim, sort, filter, id_num_os, num_orcamento, null);
        }
        
        public void ListaAtendimentoAsync(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, object userState) {
            if ((this.ListaAtendimentoOperationCompleted == null)) {
                this.ListaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ListaAtendimento", new object[] {
                        start,
                        limit,
                        id_empresa,
                        id_segmento,
                        id_cliente,
                        filtro_data_atendimento,
                        data_inicio,
                        data_fim,
                        sort,
                        filter,
                        id_num_os,
                        num_orcamento}, this.ListaAtendimentoOperationCompleted, userState);
        }
        
        private void OnListaAtendimentoOperationCompleted(object arg) {
            if ((this.ListaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaAtendimentoCompleted(this, new ListaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ConcluirAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ConcluirAtendimento(InfoAtendimento atendimento) {
            object[] results = this.Invoke("ConcluirAtendimento", new object[] {
                        atendimento});
            return ((string)(results[0]));
        }
        
        public void ConcluirAtendimentoAsync(InfoAtendimento atendimento) {
            this.ConcluirAtendimentoAsync(atendimento, null);
        }
        
        public void ConcluirAtendimentoAsync(InfoAtendimento atendimento, object userState) {
            if ((this.ConcluirAtendimentoOperationCompleted == null)) {
                this.ConcluirAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnConcluirAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ConcluirAtendimento", new object[] {
                        atendimento}, this.ConcluirAtendimentoOperationCompleted, userState);
        }
        
        private void OnConcluirAtendimentoOperationCompleted(object arg) {
            if ((this.ConcluirAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ConcluirAtendimentoCompleted(this, new ConcluirAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/SalvaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaAtendimento(InfoAtendimento atendimento) {
            object[] results = this.Invoke("SalvaAtendimento", new object[] {
                        atendimento});
            return ((string)(results[0]));
        }
        
        public void SalvaAtendimentoAsync(InfoAtendimento atendimento) {
            this.SalvaAtendimentoAsync(atendimento, null);
        }
        
        public void SalvaAtendimentoAsync(InfoAtendimento atendimento, object userState) {
            if ((this.SalvaAtendimentoOperationCompleted == null)) {
                this.SalvaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("SalvaAtendimento", new object[] {
                        atendimento}, this.SalvaAtendimentoOperationCompleted, userState);
        }
        
        private void OnSalvaAtendimentoOperationCompleted(object arg) {
            if ((this.SalvaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvaAtendimentoCompleted(this, new SalvaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/AlteraAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlteraAtendimento(InfoAtendimento atendimento) {
            object[] results = this.Invoke("AlteraAtendimento", new object[] {
                        atendimento});
            return ((string)(results[0]));
        }
        
        public void AlteraAtendimentoAsync(InfoAtendimento atendimento) {
            this.AlteraAtendimentoAsync(atendimento, null);
        }
        
        public void AlteraAtendimentoAsync(InfoAtendimento atendimento, object userState) {
            if ((this.AlteraAtendimentoOperationCompleted == null)) {
                this.AlteraAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraAtendimentoOperationCompleted);
            }
            this.InvokeAsync("AlteraAtendimento", new object[] {
                        atendimento}, this.AlteraAtendimentoOperationCompleted, userState);
        }
        
        private void OnAlteraAtendimentoOperationCompleted(object arg) {
            if ((this.AlteraAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraAtendimentoCompleted(this, new AlteraAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ExcluiAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExcluiAtendimento(InfoAtendimento atendimento) {
            object[] results = this.Invoke("ExcluiAtendimento", new object[] {
                        atendimento});
            return ((string)(results[0]));
        }
        
        public void ExcluiAtendimentoAsync(InfoAtendimento atendimento) {
            this.ExcluiAtendimentoAsync(atendimento, null);
        }
        
        public void ExcluiAtendimentoAsync(InfoAtendimento atendimento, object userState) {
            if ((this.ExcluiAtendimentoOperationCompleted == null)) {
                this.ExcluiAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluiAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ExcluiAtendimento", new object[] {
                        atendimento}, this.ExcluiAtendimentoOperationCompleted, userState);
        }
        
        private void OnExcluiAtendimentoOperationCompleted(object arg) {
            if ((this.ExcluiAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcluiAtendimentoCompleted(this, new ExcluiAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/GerarOSAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GerarOSAtendimento(string dados) {
            object[] results = this.Invoke("GerarOSAtendimento", new object[] {
                        dados});
            return ((string)(results[0]));
        }
        
        public void GerarOSAtendimentoAsync(string dados) {
            this.GerarOSAtendimentoAsync(dados, null);
        }
        
        public void GerarOSAtendimentoAsync(string dados, object userState) {
            if ((this.GerarOSAtendimentoOperationCompleted == null)) {
                this.GerarOSAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGerarOSAtendimentoOperationCompleted);
            }
            this.InvokeAsync("GerarOSAtendimento", new object[] {
                        dados}, this.GerarOSAtendimentoOperationCompleted, userState);
        }
        
        private void OnGerarOSAtendimentoOperationCompleted(object arg) {
            if ((this.GerarOSAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GerarOSAtendimentoCompleted(this, new GerarOSAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/GeraOrcamentoAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string GeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario) {
            object[] results = this.Invoke("GeraOrcamentoAtendimento", new object[] {
                        id_atendimento,
                        id_empresa,
                        id_usuario});
            return ((string)(results[0]));
        }
        
        public void GeraOrcamentoAtendimentoAsync(int id_atendimento, int id_empresa, int id_usuario) {
            this.GeraOrcamentoAtendimentoAsync(id_atendimento, id_empresa, id_usuario, null);
        }
        
        public void GeraOrcamentoAtendimentoAsync(int id_atendimento, int id_empresa, int id_usuario, object userState) {
            if ((this.GeraOrcamentoAtendimentoOperationCompleted == null)) {
                this.GeraOrcamentoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGeraOrcamentoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("GeraOrcamentoAtendimento", new object[] {
                        id_atendimento,
                        id_empresa,
                        id_usuario}, this.GeraOrcamentoAtendimentoOperationCompleted, userState);
        }
        
        private void OnGeraOrcamentoAtendimentoOperationCompleted(object arg) {
            if ((this.GeraOrcamentoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.GeraOrcamentoAtendimentoCompleted(this, new GeraOrcamentoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaFuncionario", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoFuncionarios[] ListaFuncionario(int id_empresa, int idEmpHasSeg, [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)] System.Nullable<int> id_equipe) {
            object[] results = this.Invoke("ListaFuncionario", new object[] {
                        id_empresa,
                        idEmpHasSeg,
                        id_equipe});
            return ((InfoFuncionarios[])(results[0]));
        }
        
        public void ListaFuncionarioAsync(int id_empresa, int idEmpHasSeg, System.Nullable<int> id_equipe) {
            this.ListaFuncionarioAsync(id_empresa, idEmpHasSeg, id_equipe, null);
        }
        
        public void ListaFuncionarioAsync(int id_empresa, int idEmpHasSeg, System.Nullable<int> id_equipe, object userState) {
            if ((this.ListaFuncionarioOperationCompleted == null)) {
                this.ListaFuncionarioOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaFuncionarioOperationCompleted);
            }
            this.InvokeAsync("ListaFuncionario", new object[] {
                        id_empresa,
                        idEmpHasSeg,
                        id_equipe}, this.ListaFuncionarioOperationCompleted, userState);
        }
        
        private void OnListaFuncionarioOperationCompleted(object arg) {
            if ((this.ListaFuncionarioCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaFuncionarioCompleted(this, new ListaFuncionarioCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaEquipe", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoEquipe[] ListaEquipe(int id_empresa, int id_segmento) {
            object[] results = this.Invoke("ListaEquipe", new object[] {
                        id_empresa,
                        id_segmento});
            return ((InfoEquipe[])(results[0]));
        }
        
        public void ListaEquipeAsync(int id_empresa, int id_segmento) {
            this.ListaEquipeAsync(id_empresa, id_segmento, null);
        }
        
        public void ListaEquipeAsync(int id_empresa, int id_segmento, object userState) {
            if ((this.ListaEquipeOperationCompleted == null)) {
                this.ListaEquipeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaEquipeOperationCompleted);
            }
            this.InvokeAsync("ListaEquipe", new object[] {
                        id_empresa,
                        id_segmento}, this.ListaEquipeOperationCompleted, userState);
        }
        
        private void OnListaEquipeOperationCompleted(object arg) {
            if ((this.ListaEquipeCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaEquipeCompleted(this, new ListaEquipeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaFormaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoFormaAtendimento[] ListaFormaAtendimento(int id_empresa) {
            object[] results = this.Invoke("ListaFormaAtendimento", new object[] {
                        id_empresa});
            return ((InfoFormaAtendimento[])(results[0]));
        }
        
        public void ListaFormaAtendimentoAsync(int id_empresa) {
            this.ListaFormaAtendimentoAsync(id_empresa, null);
        }
        
        public void ListaFormaAtendimentoAsync(int id_empresa, object userState) {
            if ((this.ListaFormaAtendimentoOperationCompleted == null)) {
                this.ListaFormaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaFormaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ListaFormaAtendimento", new object[] {
                        id_empresa}, this.ListaFormaAtendimentoOperationCompleted, userState);
        }
        
        private void OnListaFormaAtendimentoOperationCompleted(object arg) {
            if ((this.ListaFormaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaFormaAtendimentoCompleted(this, new ListaFormaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/SalvaFormaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento) {
            object[] results = this.Invoke("SalvaFormaAtendimento", new object[] {
                        formaAtendimento});
            return ((string)(results[0]));
        }
        
        public void SalvaFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
            this.SalvaFormaAtendimentoAsync(formaAtendimento, null);
        }
        
        public void SalvaFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
            if ((this.SalvaFormaAtendimentoOperationCompleted == null)) {
                this.SalvaFormaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaFormaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("SalvaFormaAtendimento", new object[] {
                        formaAtendimento}, this.SalvaFormaAtendimentoOperationCompleted, userState);
        }
        
        private void OnSalvaFormaAtendimentoOperationCompleted(object arg) {
            if ((this.SalvaFormaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvaFormaAtendimentoCompleted(this, new SalvaFormaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/AlteraFormaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento) {
            object[] results = this.Invoke("AlteraFormaAtendimento", new object[] {
                        formaAtendimento});
            return ((string)(results[0]));
        }
        
        public void AlteraFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
            this.AlteraFormaAtendimentoAsync(formaAtendimento, null);
        }
        
        public void AlteraFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
            if ((this.AlteraFormaAtendimentoOperationCompleted == null)) {
                this.AlteraFormaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraFormaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("AlteraFormaAtendimento", new object[] {
                        formaAtendimento}, this.AlteraFormaAtendimentoOperationCompleted, userState);
        }
        
        private void OnAlteraFormaAtendimentoOperationCompleted(object arg) {
            if ((this.AlteraFormaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraFormaAtendimentoCompleted(this, new AlteraFormaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ExcluiFormaAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento) {
            object[] results = this.Invoke("ExcluiFormaAtendimento", new object[] {
                        formaAtendimento});
            return ((string)(results[0]));
        }
        
        public void ExcluiFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
            this.ExcluiFormaAtendimentoAsync(formaAtendimento, null);
        }
        
        public void ExcluiFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
            if ((this.ExcluiFormaAtendimentoOperationCompleted == null)) {
                this.ExcluiFormaAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluiFormaAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ExcluiFormaAtendimento", new object[] {
                        formaAtendimento}, this.ExcluiFormaAtendimentoOperationCompleted, userState);
        }
        
        private void OnExcluiFormaAtendimentoOperationCompleted(object arg) {
            if ((this.ExcluiFormaAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcluiFormaAtendimentoCompleted(this, new ExcluiFormaAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ListaAssuntoAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public InfoAssuntoAtendimento[] ListaAssuntoAtendimento(int id_empresa) {
            object[] results = this.Invoke("ListaAssuntoAtendimento", new object[] {
                        id_empresa});
            return ((InfoAssuntoAtendimento[])(results[0]));
        }
        
        public void ListaAssuntoAtendimentoAsync(int id_empresa) {
            this.ListaAssuntoAtendimentoAsync(id_empresa, null);
        }
        
        public void ListaAssuntoAtendimentoAsync(int id_empresa, object userState) {
            if ((this.ListaAssuntoAtendimentoOperationCompleted == null)) {
                this.ListaAssuntoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnListaAssuntoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ListaAssuntoAtendimento", new object[] {
                        id_empresa}, this.ListaAssuntoAtendimentoOperationCompleted, userState);
        }
        
        private void OnListaAssuntoAtendimentoOperationCompleted(object arg) {
            if ((this.ListaAssuntoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ListaAssuntoAtendimentoCompleted(this, new ListaAssuntoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/SalvaAssuntoAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string SalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento) {
            object[] results = this.Invoke("SalvaAssuntoAtendimento", new object[] {
                        assuntoAtendimento});
            return ((string)(results[0]));
        }
        
        public void SalvaAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
            this.SalvaAssuntoAtendimentoAsync(assuntoAtendimento, null);
        }
        
        public void SalvaAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
            if ((this.SalvaAssuntoAtendimentoOperationCompleted == null)) {
                this.SalvaAssuntoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSalvaAssuntoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("SalvaAssuntoAtendimento", new object[] {
                        assuntoAtendimento}, this.SalvaAssuntoAtendimentoOperationCompleted, userState);
        }
        
        private void OnSalvaAssuntoAtendimentoOperationCompleted(object arg) {
            if ((this.SalvaAssuntoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.SalvaAssuntoAtendimentoCompleted(this, new SalvaAssuntoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/AlteraAssuntoAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string AlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento) {
            object[] results = this.Invoke("AlteraAssuntoAtendimento", new object[] {
                        assuntoAtendimento});
            return ((string)(results[0]));
        }
        
        public void AlteraAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
            this.AlteraAssuntoAtendimentoAsync(assuntoAtendimento, null);
        }
        
        public void AlteraAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
            if ((this.AlteraAssuntoAtendimentoOperationCompleted == null)) {
                this.AlteraAssuntoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAlteraAssuntoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("AlteraAssuntoAtendimento", new object[] {
                        assuntoAtendimento}, this.AlteraAssuntoAtendimentoOperationCompleted, userState);
        }
        
        private void OnAlteraAssuntoAtendimentoOperationCompleted(object arg) {
            if ((this.AlteraAssuntoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.AlteraAssuntoAtendimentoCompleted(this, new AlteraAssuntoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
            }
        }
        
        [System.Web.Services.Protocols.SoapDocumentMethodAttribute("https://jallenex.example/ExcluiAssuntoAtendimento", RequestNamespace="https://jallenex.example/", ResponseNamespace="https://jallenex.example/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
        public string ExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento) {
            object[] results = this.Invoke("ExcluiAssuntoAtendimento", new object[] {
                        assuntoAtendimento});
            return ((string)(results[0]));
        }
        
        public void ExcluiAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
            this.ExcluiAssuntoAtendimentoAsync(assuntoAtendimento, null);
        }
        
        public void ExcluiAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
            if ((this.ExcluiAssuntoAtendimentoOperationCompleted == null)) {
                this.ExcluiAssuntoAtendimentoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnExcluiAssuntoAtendimentoOperationCompleted);
            }
            this.InvokeAsync("ExcluiAssuntoAtendimento", new object[] {
                        assuntoAtendimento}, this.ExcluiAssuntoAtendimentoOperationCompleted, userState);
        }
        
        private void OnExcluiAssuntoAtendimentoOperationCompleted(object arg) {
            if ((this.ExcluiAssuntoAtendimentoCompleted != null)) {
                System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
                this.ExcluiAssuntoAtendimentoCompleted(this, new ExcluiAssuntoAtendimentoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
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

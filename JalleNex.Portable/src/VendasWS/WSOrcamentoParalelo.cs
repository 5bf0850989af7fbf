#pragma warning disable
namespace JalleNex.Portable.VendasWS {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaOrcamentos", WrapperNamespace="https://vendas.example/", IsWrapped=true)]
    public partial class ListaOrcamentosRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=0)]
        public int start;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=1)]
        public int limit;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=2)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=3)]
        public bool orcamento_compartilhado;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=5)]
        public int id_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=6)]
        public bool super_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=7)]
        public string num_orcamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=8)]
        public string filtro_data_atendimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datainicio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datafim;
        
        public ListaOrcamentosRequest() {
        }
        
        public ListaOrcamentosRequest(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim) {
            this.start = start;
            this.limit = limit;
            this.id_empresa = id_empresa;
            this.orcamento_compartilhado = orcamento_compartilhado;
            this.id_cliente = id_cliente;
            this.id_usuario = id_usuario;
            this.super_usuario = super_usuario;
            this.num_orcamento = num_orcamento;
            this.filtro_data_atendimento = filtro_data_atendimento;
            this.datainicio = datainicio;
            this.datafim = datafim;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaOrcamentosResponse", WrapperNamespace="https://vendas.example/", IsWrapped=true)]
    public partial class ListaOrcamentosResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=0)]
        public InfoOrcamento[] ListaOrcamentosResult;
        
        public ListaOrcamentosResponse() {
        }
        
        public ListaOrcamentosResponse(InfoOrcamento[] ListaOrcamentosResult) {
            this.ListaOrcamentosResult = ListaOrcamentosResult;
        }
    }
}
#pragma warning restore

namespace JalleNex.Portable.VendasWS {
    using System.Xml.Serialization;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GerarOSOrcamento", WrapperNamespace="https://vendas.example/", IsWrapped=true)]
    public partial class GerarOSOrcamentoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=0)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=1)]
        public int id_segmento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=2)]
        public int id_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=3)]
        public int id_orcamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=4)]
        public System.DateTime data_solicitaca_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=5)]
        public System.DateTime data_programa_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_estrutura;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=7)]
        public string tipo_estrutura;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_equipe;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=9)]
        public int[] ids_resp_app;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=10)]
        public string observacao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_previsao_final;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_servico_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_grupo_atividade;
        
        public GerarOSOrcamentoRequest() {
        }
        
        public GerarOSOrcamentoRequest(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade) {
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_usuario = id_usuario;
            this.id_orcamento = id_orcamento;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.data_programa_ordem_servico = data_programa_ordem_servico;
            this.id_estrutura = id_estrutura;
            this.tipo_estrutura = tipo_estrutura;
            this.id_equipe = id_equipe;
            this.ids_resp_app = ids_resp_app;
            this.observacao = observacao;
            this.data_previsao_final = data_previsao_final;
            this.id_prioridade = id_prioridade;
            this.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            this.id_grupo_atividade = id_grupo_atividade;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="GerarOSOrcamentoResponse", WrapperNamespace="https://vendas.example/", IsWrapped=true)]
    public partial class GerarOSOrcamentoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace= "https://vendas.example/", Order=0)]
        public string GerarOSOrcamentoResult;
        
        public GerarOSOrcamentoResponse() {
        }
        
        public GerarOSOrcamentoResponse(string GerarOSOrcamentoResult) {
            this.GerarOSOrcamentoResult = GerarOSOrcamentoResult;
        }
    }
}

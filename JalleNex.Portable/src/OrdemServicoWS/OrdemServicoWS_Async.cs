namespace JalleNex.Portable.OrdemServicoWS {
    using System.Diagnostics;
    using System;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BuscaOSAssinarFechar", WrapperNamespace="https://jallenex.service.example/", IsWrapped=true)]
    public class BuscaOSAssinarFecharRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=0)]
        public int id_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=1)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=2)]
        public int id_segmento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=3)]
        public string tipo_estrutura;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_estrutura;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=5)]
        public System.DateTime data_inicio;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=6)]
        public System.DateTime data_fim;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=7)]
        public bool super_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=8)]
        public int idsEmpHasSeg;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=9)]
        public string situacao_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=10)]
        public string filtro_data_atendimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade;
        
        public BuscaOSAssinarFecharRequest() {
        }
        
        public BuscaOSAssinarFecharRequest(
                    int id_usuario, 
                    int id_empresa, 
                    int id_segmento, 
                    string tipo_estrutura, 
                    System.Nullable<int> id_estrutura, 
                    System.DateTime data_inicio, 
                    System.DateTime data_fim, 
                    bool super_usuario, 
                    int idsEmpHasSeg, 
                    string situacao_ordem_servico, 
                    string filtro_data_atendimento, 
                    System.Nullable<int> id_prioridade) {
            this.id_usuario = id_usuario;
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.tipo_estrutura = tipo_estrutura;
            this.id_estrutura = id_estrutura;
            this.data_inicio = data_inicio;
            this.data_fim = data_fim;
            this.super_usuario = super_usuario;
            this.idsEmpHasSeg = idsEmpHasSeg;
            this.situacao_ordem_servico = situacao_ordem_servico;
            this.filtro_data_atendimento = filtro_data_atendimento;
            this.id_prioridade = id_prioridade;
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ServiceModel.MessageContractAttribute(WrapperName="BuscaOSAssinarFecharResponse", WrapperNamespace="https://jallenex.service.example/", IsWrapped=true)]
    public class BuscaOSAssinarFecharResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.service.example/", Order=0)]
        public InfoOrdemServico[] BuscaOSAssinarFecharResult;
        
        public BuscaOSAssinarFecharResponse() {
        }
        
        public BuscaOSAssinarFecharResponse(InfoOrdemServico[] BuscaOSAssinarFecharResult) {
            this.BuscaOSAssinarFecharResult = BuscaOSAssinarFecharResult;
        }
    }
}

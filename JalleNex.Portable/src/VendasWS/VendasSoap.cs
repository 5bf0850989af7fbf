namespace JalleNex.Portable.VendasWS {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://ws.example/", ConfigurationName="VendasWS.VendasSoap")]
    public interface VendasSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaOrcamentos", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginListaOrcamentos(ListaOrcamentosRequest request, System.AsyncCallback callback, object asyncState);
        
        ListaOrcamentosResponse EndListaOrcamentos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaFamiliaMaterial", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginListaFamiliaMaterial(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoFamiliaMaterial[] EndListaFamiliaMaterial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaTransportadora", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginListaTransportadora(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoTransportadora[] EndListaTransportadora(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaMaterialHasGrupo", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginListaMaterialHasGrupo(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoMaterial[] EndListaMaterialHasGrupo(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/GerarOSOrcamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginGerarOSOrcamento(GerarOSOrcamentoRequest request, System.AsyncCallback callback, object asyncState);
        
        GerarOSOrcamentoResponse EndGerarOSOrcamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/AprovaOrc", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginAprovaOrc(int id_empresa, int id_orcamento, System.AsyncCallback callback, object asyncState);
        
        string EndAprovaOrc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaValorVenda", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(RelatedEnd))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(StructuralObject))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(InfoTransportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(endereco_transportadora[]))]
        [System.ServiceModel.ServiceKnownTypeAttribute(typeof(EntityKeyMember[]))]
        System.IAsyncResult BeginListaValorVenda(int id_empresa, int id_loja, System.AsyncCallback callback, object asyncState);
        
        InfoValorVenda[] EndListaValorVenda(System.IAsyncResult result);
    }
}

namespace JalleNex.Portable.FinanceiroWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://jallenex.example/", ConfigurationName="FinanceiroWS.FinanceiroSoap")]
    public interface FinanceiroSoap {
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaContaRecerOrcamentoGenerico", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaContaRecerOrcamentoGenerico(int id_empresa, int id_orcamento, string tipo, System.AsyncCallback callback, object asyncState);
        
        InfoContaReceber[] EndListaContaRecerOrcamentoGenerico(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/Listaforma_pagamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaforma_pagamento(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        InfoFormaPagamento[] EndListaforma_pagamento(System.IAsyncResult result);
    }
}

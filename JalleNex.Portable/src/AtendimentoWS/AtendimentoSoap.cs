namespace JalleNex.Portable.AtendimentoWS {

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://jallenex.example/", ConfigurationName="AtendimentoWS.AtendimentoSoap")]
    public interface AtendimentoSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, System.AsyncCallback callback, object asyncState);
        
        PaginacaoCollectionViewOfInfoAtendimento[] EndListaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ConcluirAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginConcluirAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        string EndConcluirAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/SalvaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        string EndSalvaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/AlteraAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        string EndAlteraAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ExcluiAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        string EndExcluiAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/GerarOSAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGerarOSAtendimento(string dados, System.AsyncCallback callback, object asyncState);
        
        string EndGerarOSAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/GeraOrcamentoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndGeraOrcamentoAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaFuncionario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaFuncionario(ListaFuncionarioRequest request, System.AsyncCallback callback, object asyncState);
        
        ListaFuncionarioResponse EndListaFuncionario(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaEquipe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaEquipe(int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState);
        
        InfoEquipe[] EndListaEquipe(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaFormaAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoFormaAtendimento[] EndListaFormaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/SalvaFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndSalvaFormaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/AlteraFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndAlteraFormaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ExcluiFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndExcluiFormaAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ListaAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaAssuntoAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        InfoAssuntoAtendimento[] EndListaAssuntoAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/SalvaAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndSalvaAssuntoAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/AlteraAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndAlteraAssuntoAtendimento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.example/ExcluiAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        string EndExcluiAssuntoAtendimento(System.IAsyncResult result);
    }
}

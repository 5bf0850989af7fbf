namespace JalleNex.Portable.RotasWS {
    using System;
    using System.Xml.Serialization;
    using System.ServiceModel;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://ws.example/", ConfigurationName="RotasWS.RotasSoap")]
    public interface RotasSoap {
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/BuscaOSAgendamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginBuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario, System.AsyncCallback callback, object asyncState);
        
        InfoOrdemServico[] EndBuscaOSAgendamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/DownloadOSAgendamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginDownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento, System.AsyncCallback callback, object asyncState);
        
        InfoOrdemServico[] EndDownloadOSAgendamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/UploadOSRota", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginUploadOSRota(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        string EndUploadOSRota(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/BaixarCadastro", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginBaixarCadastro(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario, System.AsyncCallback callback, object asyncState);
        
        InfoCadastro EndBaixarCadastro(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/DetalhesAgendamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginDetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento, System.AsyncCallback callback, object asyncState);
        
        InfoAgendamento[] EndDetalhesAgendamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ConfirmaBaixarEnviarOSAgendamento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginConfirmaBaixarEnviarOSAgendamento(int id_empresa, int id_usuario, int id_agendamento, string tipo, System.AsyncCallback callback, object asyncState);
        
        bool EndConfirmaBaixarEnviarOSAgendamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://ws.example/ListaCalendario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas, System.AsyncCallback callback, object asyncState);
        
        InfoCalendario[] EndListaCalendario(System.IAsyncResult result);
    }
}

namespace JalleNex.Portable.LoginWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="https://jallenex.prinelix.example/", ConfigurationName="LoginWS.LoginSoap")]
    public interface LoginSoap {

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/Login_jallenex", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginLogin_jallenex(string login, string senha, System.AsyncCallback callback, object asyncState);
		
		InfoEmpresaUsuario EndLogin_jallenex(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/Empresas_usuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginEmpresas_usuarios(int id_usuario, int idEmpresa, System.AsyncCallback callback, object asyncState);
		
		InfoEmpresaUsuario[] EndEmpresas_usuarios(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/Segmento_usuarios", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginSegmento_usuarios(int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState);
		
		SegmentoUsuario[] EndSegmento_usuarios(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/AlteraEmpresaSegmento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginAlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState);
		
		InfoEmpresaUsuario EndAlteraEmpresaSegmento(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/ListaUsuarioSemAcesso", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginListaUsuarioSemAcesso(System.AsyncCallback callback, object asyncState);
		
		InfoEmpresaUsuario[] EndListaUsuarioSemAcesso(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/Listausuario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginListausuario(int id_empresa, System.AsyncCallback callback, object asyncState);
		
		InfoEmpresaUsuario[] EndListausuario(System.IAsyncResult result);

        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="https://jallenex.prinelix.example/AlteraSenha", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
		System.IAsyncResult BeginAlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo, System.AsyncCallback callback, object asyncState);
		
		string EndAlteraSenha(System.IAsyncResult result);
    }
}

using System.ServiceModel;
using System.Xml.Serialization;
using JalleNex.Portable.AtendimentoWS;

namespace JalleNex.Portable.AtendimentoWS
{

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="ListaFuncionarioResponse", WrapperNamespace="https://ws.example/", IsWrapped=true)]
    public class ListaFuncionarioResponse
    {
        
        [MessageBodyMember(Namespace="https://ws.example/", Order=0)]
        public InfoFuncionarios[] ListaFuncionarioResult;
        
        public ListaFuncionarioResponse()
        {
        }
        
        public ListaFuncionarioResponse(InfoFuncionarios[] ListaFuncionarioResult)
        {
            this.ListaFuncionarioResult = ListaFuncionarioResult;
        }
    }
}

using System.ServiceModel;
using System.Xml.Serialization;
using JalleNex.Portable.AtendimentoWS;

namespace JalleNex.Portable.AtendimentoWS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [MessageContract(WrapperName="ListaFuncionario", WrapperNamespace="https://ws.example/", IsWrapped=true)]
    public class ListaFuncionarioRequest
    {
        
        [MessageBodyMember(Namespace="https://ws.example/", Order=0)]
        public int id_empresa;

        [MessageBodyMember(Namespace = "https://ws.example/", Order = 1)]
        public int idEmpHasSeg;
        
        [MessageBodyMember(Namespace="https://ws.example/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public int? id_equipe;
        
        public ListaFuncionarioRequest()
        {
        }
        
        public ListaFuncionarioRequest(int id_empresa, int idEmpHasSeg, int? id_equipe)
        {
            this.id_empresa = id_empresa;
            this.idEmpHasSeg = idEmpHasSeg;
            this.id_equipe = id_equipe;
        }
    }
}

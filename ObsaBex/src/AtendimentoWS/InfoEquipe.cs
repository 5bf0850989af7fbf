namespace ObsaBex.AtendimentoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoEquipe {
        
        private int id_equipeField;
        
        private string nome_equipeField;
        
        private bool ativo_equipeField;
        
        private int quantidadeFuncionarioField;
        
        public int id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
            }
        }
        
        public string nome_equipe {
            get {
                return this.nome_equipeField;
            }
            set {
                this.nome_equipeField = value;
            }
        }
        
        public bool ativo_equipe {
            get {
                return this.ativo_equipeField;
            }
            set {
                this.ativo_equipeField = value;
            }
        }
        
        public int quantidadeFuncionario {
            get {
                return this.quantidadeFuncionarioField;
            }
            set {
                this.quantidadeFuncionarioField = value;
            }
        }
    }
}

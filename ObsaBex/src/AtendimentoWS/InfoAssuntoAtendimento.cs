namespace ObsaBex.AtendimentoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoAssuntoAtendimento {
        
        private int id_assunto_atendimentoField;
        
        private string descricaoField;
        
        private int id_empresaField;
        
        private int total_assuntoField;
        
        public int id_assunto_atendimento {
            get {
                return this.id_assunto_atendimentoField;
            }
            set {
                this.id_assunto_atendimentoField = value;
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }
        
        public int total_assunto {
            get {
                return this.total_assuntoField;
            }
            set {
                this.total_assuntoField = value;
            }
        }
    }
}

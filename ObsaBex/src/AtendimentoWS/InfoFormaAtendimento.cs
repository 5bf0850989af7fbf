namespace ObsaBex.AtendimentoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoFormaAtendimento {
        
        private int id_forma_atendimentoField;
        
        private string descricaoField;
        
        private int id_empresaField;
        
        private int total_forma_pagamentoField;
        
        public int id_forma_atendimento {
            get {
                return this.id_forma_atendimentoField;
            }
            set {
                this.id_forma_atendimentoField = value;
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
        
        public int total_forma_pagamento {
            get {
                return this.total_forma_pagamentoField;
            }
            set {
                this.total_forma_pagamentoField = value;
            }
        }
    }
}

namespace ObsaBex.AtendimentoWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class PaginacaoCollectionViewOfInfoAtendimento {
        
        private InfoAtendimento[] recordsField;
        
        private int totalField;
        
        public InfoAtendimento[] records {
            get {
                return this.recordsField;
            }
            set {
                this.recordsField = value;
            }
        }
        
        public int total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
            }
        }
    }
}

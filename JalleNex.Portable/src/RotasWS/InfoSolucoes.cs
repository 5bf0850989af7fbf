namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
    public class InfoSolucoes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_solucaoField;
        
        private string descricao_solucaoField;
        
        private bool ativo_solucaoField;
        
        private int total_osField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_solucao {
            get {
                return this.id_solucaoField;
            }
            set {
                this.id_solucaoField = value;
                this.RaisePropertyChanged("id_solucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_solucao {
            get {
                return this.descricao_solucaoField;
            }
            set {
                this.descricao_solucaoField = value;
                this.RaisePropertyChanged("descricao_solucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativo_solucao {
            get {
                return this.ativo_solucaoField;
            }
            set {
                this.ativo_solucaoField = value;
                this.RaisePropertyChanged("ativo_solucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

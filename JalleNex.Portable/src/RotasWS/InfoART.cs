namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
    public class InfoART : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_artField;
        
        private string descricaoField;
        
        private string num_artField;
        
        private System.DateTime data_inicioField;
        
        private System.DateTime data_fimField;
        
        private bool ativoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_art {
            get {
                return this.id_artField;
            }
            set {
                this.id_artField = value;
                this.RaisePropertyChanged("id_art");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string num_art {
            get {
                return this.num_artField;
            }
            set {
                this.num_artField = value;
                this.RaisePropertyChanged("num_art");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
                this.RaisePropertyChanged("data_inicio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
                this.RaisePropertyChanged("data_fim");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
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

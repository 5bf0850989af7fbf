namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
    public class InfoContrato : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_contrato_clienteField;
        
        private string numero_contratoField;
        
        private string nome_clienteField;
        
        private string descricaoField;
        
        private string email_clienteField;
        
        private string telefone_clienteField;
        
        private string cnpj_cpfField;
        
        private string enderecoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_contrato_cliente {
            get {
                return this.id_contrato_clienteField;
            }
            set {
                this.id_contrato_clienteField = value;
                this.RaisePropertyChanged("id_contrato_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string numero_contrato {
            get {
                return this.numero_contratoField;
            }
            set {
                this.numero_contratoField = value;
                this.RaisePropertyChanged("numero_contrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nome_cliente {
            get {
                return this.nome_clienteField;
            }
            set {
                this.nome_clienteField = value;
                this.RaisePropertyChanged("nome_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string email_cliente {
            get {
                return this.email_clienteField;
            }
            set {
                this.email_clienteField = value;
                this.RaisePropertyChanged("email_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string telefone_cliente {
            get {
                return this.telefone_clienteField;
            }
            set {
                this.telefone_clienteField = value;
                this.RaisePropertyChanged("telefone_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string cnpj_cpf {
            get {
                return this.cnpj_cpfField;
            }
            set {
                this.cnpj_cpfField = value;
                this.RaisePropertyChanged("cnpj_cpf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string endereco {
            get {
                return this.enderecoField;
            }
            set {
                this.enderecoField = value;
                this.RaisePropertyChanged("endereco");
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

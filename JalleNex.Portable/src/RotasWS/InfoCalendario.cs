namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
    public class InfoCalendario : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codigo_agendamentoField;
        
        private string tipo_check_inField;
        
        private string prioridadeField;
        
        private string statusField;
        
        private string endereco_atendimentoField;
        
        private string nome_atendimentoField;
        
        private int id_agendamentoField;
        
        private int id_agendamento_sicronizacaoField;
        
        private System.DateTime datahora_atendimentoField;
        
        private int[] id_ordem_servicoField;
        
        private int[] id_num_osField;
        
        private int totalOSField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string codigo_agendamento {
            get {
                return this.codigo_agendamentoField;
            }
            set {
                this.codigo_agendamentoField = value;
                this.RaisePropertyChanged("codigo_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string tipo_check_in {
            get {
                return this.tipo_check_inField;
            }
            set {
                this.tipo_check_inField = value;
                this.RaisePropertyChanged("tipo_check_in");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string prioridade {
            get {
                return this.prioridadeField;
            }
            set {
                this.prioridadeField = value;
                this.RaisePropertyChanged("prioridade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string endereco_atendimento {
            get {
                return this.endereco_atendimentoField;
            }
            set {
                this.endereco_atendimentoField = value;
                this.RaisePropertyChanged("endereco_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nome_atendimento {
            get {
                return this.nome_atendimentoField;
            }
            set {
                this.nome_atendimentoField = value;
                this.RaisePropertyChanged("nome_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int id_agendamento_sicronizacao {
            get {
                return this.id_agendamento_sicronizacaoField;
            }
            set {
                this.id_agendamento_sicronizacaoField = value;
                this.RaisePropertyChanged("id_agendamento_sicronizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime datahora_atendimento {
            get {
                return this.datahora_atendimentoField;
            }
            set {
                this.datahora_atendimentoField = value;
                this.RaisePropertyChanged("datahora_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public int[] id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public int[] id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
                this.RaisePropertyChanged("id_num_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int totalOS {
            get {
                return this.totalOSField;
            }
            set {
                this.totalOSField = value;
                this.RaisePropertyChanged("totalOS");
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

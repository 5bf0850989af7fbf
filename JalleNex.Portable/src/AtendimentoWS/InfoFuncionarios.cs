namespace JalleNex.Portable.AtendimentoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "8.0.8.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.example/")]
    public partial class InfoFuncionarios : object, System.ComponentModel.INotifyPropertyChanged {
        
        private bool isVendasField;
        
        private string tecniocField;
        
        private int id_funcionarioField;
        
        private string matriculaField;
        
        private string nomeField;

        private string empresaField;

        private int id_empresaField;

        private int id_unidadeField;

        private System.Nullable<int> idempHasSegField;

        [System.Xml.Serialization.XmlElementAttribute()]
        public bool IsVendas {
            get {
                return this.isVendasField;
            }
            set {
                this.isVendasField = value;
                this.RaisePropertyChanged("IsVendas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Tecnioc {
            get {
                return this.tecniocField;
            }
            set {
                this.tecniocField = value;
                this.RaisePropertyChanged("Tecnioc");
            }
        }
        
        public int Id_funcionario {
            get {
                return this.id_funcionarioField;
            }
            set {
                this.id_funcionarioField = value;
                this.RaisePropertyChanged("Id_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
                this.RaisePropertyChanged("Matricula");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("Nome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public string Empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
                this.RaisePropertyChanged("Empresa");
            }
        }
        
        public int Id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("Id_empresa");
            }
        }
        
        public int Id_unidade {
            get {
                return this.id_unidadeField;
            }
            set {
                this.id_unidadeField = value;
                this.RaisePropertyChanged("Id_unidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> IdempHasSeg {
            get {
                return this.idempHasSegField;
            }
            set {
                this.idempHasSegField = value;
                this.RaisePropertyChanged("IdempHasSeg");
            }
        }
    }
}

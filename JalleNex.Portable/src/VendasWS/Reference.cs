namespace JalleNex.Portable.VendasWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://vendas.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(EntityReferenceOftransportadora))]
    public abstract class EntityReference : RelatedEnd {
        
        private EntityKey entityKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityKey EntityKey {
            get {
                return this.entityKeyField;
            }
            set {
                this.entityKeyField = value;
                this.RaisePropertyChanged("EntityKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://vendas.example/")]
    public class EntityReferenceOftransportadora : EntityReference {
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://vendas.example/")]
    [System.Xml.Serialization.XmlIncludeAttribute(typeof(endereco_transportadora))]
    public abstract class EntityObject : StructuralObject {
        
        private EntityKey entityKeyField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public EntityKey EntityKey {
            get {
                return this.entityKeyField;
            }
            set {
                this.entityKeyField = value;
                this.RaisePropertyChanged("EntityKey");
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://vendas.example/")]
    public class endereco_transportadora : EntityObject {
        
        private int id_endereco_transportadoraField;
        
        private string tipo_endereco_transportadoraField;
        
        private string cep_endereco_transportadoraField;
        
        private string endereco_endereco_transportadoraField;
        
        private string numero_endereco_transportadoraField;
        
        private string bairro_endereco_transportadoraField;
        
        private string complemento_endereco_transportadoraField;
        
        private string cidade_endereco_transportadoraField;
        
        private string estado_endereco_transportadoraField;
        
        private int id_transportadoraField;
        
        private EntityReferenceOftransportadora transportadoraReferenceField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_endereco_transportadora {
            get {
                return this.id_endereco_transportadoraField;
            }
            set {
                this.id_endereco_transportadoraField = value;
                this.RaisePropertyChanged("id_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string tipo_endereco_transportadora {
            get {
                return this.tipo_endereco_transportadoraField;
            }
            set {
                this.tipo_endereco_transportadoraField = value;
                this.RaisePropertyChanged("tipo_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string cep_endereco_transportadora {
            get {
                return this.cep_endereco_transportadoraField;
            }
            set {
                this.cep_endereco_transportadoraField = value;
                this.RaisePropertyChanged("cep_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string endereco_endereco_transportadora {
            get {
                return this.endereco_endereco_transportadoraField;
            }
            set {
                this.endereco_endereco_transportadoraField = value;
                this.RaisePropertyChanged("endereco_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string numero_endereco_transportadora {
            get {
                return this.numero_endereco_transportadoraField;
            }
            set {
                this.numero_endereco_transportadoraField = value;
                this.RaisePropertyChanged("numero_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string bairro_endereco_transportadora {
            get {
                return this.bairro_endereco_transportadoraField;
            }
            set {
                this.bairro_endereco_transportadoraField = value;
                this.RaisePropertyChanged("bairro_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string complemento_endereco_transportadora {
            get {
                return this.complemento_endereco_transportadoraField;
            }
            set {
                this.complemento_endereco_transportadoraField = value;
                this.RaisePropertyChanged("complemento_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string cidade_endereco_transportadora {
            get {
                return this.cidade_endereco_transportadoraField;
            }
            set {
                this.cidade_endereco_transportadoraField = value;
                this.RaisePropertyChanged("cidade_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string estado_endereco_transportadora {
            get {
                return this.estado_endereco_transportadoraField;
            }
            set {
                this.estado_endereco_transportadoraField = value;
                this.RaisePropertyChanged("estado_endereco_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int id_transportadora {
            get {
                return this.id_transportadoraField;
            }
            set {
                this.id_transportadoraField = value;
                this.RaisePropertyChanged("id_transportadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public EntityReferenceOftransportadora transportadoraReference {
            get {
                return this.transportadoraReferenceField;
            }
            set {
                this.transportadoraReferenceField = value;
                this.RaisePropertyChanged("transportadoraReference");
            }
        }
    }
}

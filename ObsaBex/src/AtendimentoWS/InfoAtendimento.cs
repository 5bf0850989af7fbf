namespace ObsaBex.AtendimentoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoAtendimento {
        
        private int id_empresaField;
        
        private int id_segmentoField;
        
        private System.Nullable<int> id_orcamentoField;
        
        private int id_atendimentoField;
        
        private int id_clienteField;
        
        private int id_usuarioField;
        
        private int id_forma_atendimentoField;
        
        private int id_assuntoField;
        
        private int id_situacaoField;
        
        private string descricaoField;
        
        private string nomeClienteField;
        
        private string nomeUsuarioField;
        
        private string formaAtendimentoField;
        
        private string assuntoField;
        
        private string solicitanteField;
        
        private System.DateTime data_atendimentoField;
        
        private System.Nullable<int> id_num_osField;
        
        private System.Nullable<int> id_ordem_servicoField;
        
        private string tipo_ordem_servicoField;
        
        private string num_orcamentoField;
        
        private string situacao_ordem_servicoField;
        
        private bool cliente_nfeField;
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }
        
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
            }
        }
        
        public int id_atendimento {
            get {
                return this.id_atendimentoField;
            }
            set {
                this.id_atendimentoField = value;
            }
        }
        
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }
        
        public int id_forma_atendimento {
            get {
                return this.id_forma_atendimentoField;
            }
            set {
                this.id_forma_atendimentoField = value;
            }
        }
        
        public int id_assunto {
            get {
                return this.id_assuntoField;
            }
            set {
                this.id_assuntoField = value;
            }
        }
        
        public int id_situacao {
            get {
                return this.id_situacaoField;
            }
            set {
                this.id_situacaoField = value;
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
        
        public string nomeCliente {
            get {
                return this.nomeClienteField;
            }
            set {
                this.nomeClienteField = value;
            }
        }
        
        public string nomeUsuario {
            get {
                return this.nomeUsuarioField;
            }
            set {
                this.nomeUsuarioField = value;
            }
        }
        
        public string formaAtendimento {
            get {
                return this.formaAtendimentoField;
            }
            set {
                this.formaAtendimentoField = value;
            }
        }
        
        public string assunto {
            get {
                return this.assuntoField;
            }
            set {
                this.assuntoField = value;
            }
        }
        
        public string solicitante {
            get {
                return this.solicitanteField;
            }
            set {
                this.solicitanteField = value;
            }
        }
        
        public System.DateTime data_atendimento {
            get {
                return this.data_atendimentoField;
            }
            set {
                this.data_atendimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
            }
        }
        
        public string tipo_ordem_servico {
            get {
                return this.tipo_ordem_servicoField;
            }
            set {
                this.tipo_ordem_servicoField = value;
            }
        }
        
        public string num_orcamento {
            get {
                return this.num_orcamentoField;
            }
            set {
                this.num_orcamentoField = value;
            }
        }
        
        public string situacao_ordem_servico {
            get {
                return this.situacao_ordem_servicoField;
            }
            set {
                this.situacao_ordem_servicoField = value;
            }
        }
        
        public bool cliente_nfe {
            get {
                return this.cliente_nfeField;
            }
            set {
                this.cliente_nfeField = value;
            }
        }
    }
}

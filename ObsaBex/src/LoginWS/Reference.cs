namespace ObsaBex.LoginWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.example/")]
    public partial class InfoEmpresaUsuario {
        
        private int id_usuarioField;
        
        private string nome_usuarioField;
        
        private string nomeCompletoField;
        
        private string emailField;
        
        private int id_empresaField;
        
        private string nome_empresaField;
        
        private int id_segmentoField;
        
        private string nome_segmentoField;
        
        private int idsHasEmpSegField;
        
        private bool super_usuarioField;
        
        private string grupoPermissoesField;
        
        private string tipo_prestadorField;
        
        private bool monitorar_deslocamentoField;
        
        private bool limite_leitura_contadorField;
        
        private bool configurar_estoqueField;
        
        private bool orcamento_compartilhadoField;
        
        private bool respArtOSField;
        
        private string inicio_serv_osField;
        
        private bool data_fechar_os_livreField;
        
        private string obrigatoriedade_fechar_osField;
        
        private bool fechar_os_fotoField;
        
        private bool ativ_os_alteradoField;
        
        private bool salva_pendencia_osField;
        
        private bool valorUnOSField;
        
        private bool assinatura_mao_obraField;
        
        private bool colaborador_outras_osField;
        
        private bool obrigatorio_fechar_servicoField;
        
        private string erroField;
        
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }
        
        public string nome_usuario {
            get {
                return this.nome_usuarioField;
            }
            set {
                this.nome_usuarioField = value;
            }
        }
        
        public string nomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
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
        
        public string nome_empresa {
            get {
                return this.nome_empresaField;
            }
            set {
                this.nome_empresaField = value;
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
        
        public string nome_segmento {
            get {
                return this.nome_segmentoField;
            }
            set {
                this.nome_segmentoField = value;
            }
        }
        
        public int idsHasEmpSeg {
            get {
                return this.idsHasEmpSegField;
            }
            set {
                this.idsHasEmpSegField = value;
            }
        }
        
        public bool super_usuario {
            get {
                return this.super_usuarioField;
            }
            set {
                this.super_usuarioField = value;
            }
        }
        
        public string grupoPermissoes {
            get {
                return this.grupoPermissoesField;
            }
            set {
                this.grupoPermissoesField = value;
            }
        }
        
        public string tipo_prestador {
            get {
                return this.tipo_prestadorField;
            }
            set {
                this.tipo_prestadorField = value;
            }
        }
        
        public bool monitorar_deslocamento {
            get {
                return this.monitorar_deslocamentoField;
            }
            set {
                this.monitorar_deslocamentoField = value;
            }
        }
        
        public bool limite_leitura_contador {
            get {
                return this.limite_leitura_contadorField;
            }
            set {
                this.limite_leitura_contadorField = value;
            }
        }
        
        public bool configurar_estoque {
            get {
                return this.configurar_estoqueField;
            }
            set {
                this.configurar_estoqueField = value;
            }
        }
        
        public bool orcamento_compartilhado {
            get {
                return this.orcamento_compartilhadoField;
            }
            set {
                this.orcamento_compartilhadoField = value;
            }
        }
        
        public bool respArtOS {
            get {
                return this.respArtOSField;
            }
            set {
                this.respArtOSField = value;
            }
        }
        
        public string inicio_serv_os {
            get {
                return this.inicio_serv_osField;
            }
            set {
                this.inicio_serv_osField = value;
            }
        }
        
        public bool data_fechar_os_livre {
            get {
                return this.data_fechar_os_livreField;
            }
            set {
                this.data_fechar_os_livreField = value;
            }
        }
        
        public string obrigatoriedade_fechar_os {
            get {
                return this.obrigatoriedade_fechar_osField;
            }
            set {
                this.obrigatoriedade_fechar_osField = value;
            }
        }
        
        public bool fechar_os_foto {
            get {
                return this.fechar_os_fotoField;
            }
            set {
                this.fechar_os_fotoField = value;
            }
        }
        
        public bool ativ_os_alterado {
            get {
                return this.ativ_os_alteradoField;
            }
            set {
                this.ativ_os_alteradoField = value;
            }
        }
        
        public bool salva_pendencia_os {
            get {
                return this.salva_pendencia_osField;
            }
            set {
                this.salva_pendencia_osField = value;
            }
        }
        
        public bool valorUnOS {
            get {
                return this.valorUnOSField;
            }
            set {
                this.valorUnOSField = value;
            }
        }
        
        public bool assinatura_mao_obra {
            get {
                return this.assinatura_mao_obraField;
            }
            set {
                this.assinatura_mao_obraField = value;
            }
        }
        
        public bool colaborador_outras_os {
            get {
                return this.colaborador_outras_osField;
            }
            set {
                this.colaborador_outras_osField = value;
            }
        }
        
        public bool obrigatorio_fechar_servico {
            get {
                return this.obrigatorio_fechar_servicoField;
            }
            set {
                this.obrigatorio_fechar_servicoField = value;
            }
        }
        
        public string erro {
            get {
                return this.erroField;
            }
            set {
                this.erroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.example/")]
    public partial class SegmentoUsuario {
        
        private int id_segmentoField;
        
        private string nome_segmentoField;
        
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
        
        public string nome_segmento {
            get {
                return this.nome_segmentoField;
            }
            set {
                this.nome_segmentoField = value;
            }
        }
    }
}

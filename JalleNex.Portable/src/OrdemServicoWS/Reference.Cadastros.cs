namespace JalleNex.Portable.OrdemServicoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoColaborador : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idfuncionarioField;
        
        private string nome_funcionarioField;
        
        private string matriculaField;
        
        private System.Nullable<double> valor_horaField;
        
        private bool ativo_funcionarioField;
        
        private string num_creaField;
        
        private int id_responsavel_pmocField;
        
        private System.Nullable<int> id_localizacaoField;
        
        private bool comissaoField;
        
        private bool alocadoField;
        
        private string imagemIconeField;
        
        private System.Nullable<int> id_usuarioField;
        
        private bool alocado_vazioField;
        
        private int id_especialistaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int idfuncionario {
            get {
                return this.idfuncionarioField;
            }
            set {
                this.idfuncionarioField = value;
                this.RaisePropertyChanged("idfuncionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome_funcionario {
            get {
                return this.nome_funcionarioField;
            }
            set {
                this.nome_funcionarioField = value;
                this.RaisePropertyChanged("nome_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
                this.RaisePropertyChanged("matricula");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<double> valor_hora {
            get {
                return this.valor_horaField;
            }
            set {
                this.valor_horaField = value;
                this.RaisePropertyChanged("valor_hora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool ativo_funcionario {
            get {
                return this.ativo_funcionarioField;
            }
            set {
                this.ativo_funcionarioField = value;
                this.RaisePropertyChanged("ativo_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string num_crea {
            get {
                return this.num_creaField;
            }
            set {
                this.num_creaField = value;
                this.RaisePropertyChanged("num_crea");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int id_responsavel_pmoc {
            get {
                return this.id_responsavel_pmocField;
            }
            set {
                this.id_responsavel_pmocField = value;
                this.RaisePropertyChanged("id_responsavel_pmoc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
                this.RaisePropertyChanged("id_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool comissao {
            get {
                return this.comissaoField;
            }
            set {
                this.comissaoField = value;
                this.RaisePropertyChanged("comissao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public bool alocado {
            get {
                return this.alocadoField;
            }
            set {
                this.alocadoField = value;
                this.RaisePropertyChanged("alocado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string ImagemIcone {
            get {
                return this.imagemIconeField;
            }
            set {
                this.imagemIconeField = value;
                this.RaisePropertyChanged("ImagemIcone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public bool alocado_vazio {
            get {
                return this.alocado_vazioField;
            }
            set {
                this.alocado_vazioField = value;
                this.RaisePropertyChanged("alocado_vazio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
                this.RaisePropertyChanged("id_especialista");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoLojas : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_lojaField;
        
        private string nome_lojaField;
        
        private string nome_razao_social_lojaField;
        
        private string nome_fantasia_lojaField;
        
        private string cpf_cnpj_lojaField;
        
        private System.Nullable<int> id_localizacaoField;
        
        private string logradouro_lojaField;
        
        private string numero_lojaField;
        
        private string complemento_lojaField;
        
        private string cep_lojaField;
        
        private string bairro_lojaField;
        
        private System.Nullable<int> id_municipioField;
        
        private string nome_municipioField;
        
        private string uf_municipioField;
        
        private string email_lojaField;
        
        private string telefone_lojaField;
        
        private string inscricao_estadualField;
        
        private string inscricao_municipalField;
        
        private System.Nullable<int> id_cnae_principalField;
        
        private System.Nullable<int> id_regime_tributarioField;
        
        private System.Nullable<int> id_regime_especial_tributacaoField;
        
        private bool empresaMaeField;
        
        private bool restringirField;
        
        private System.Nullable<int> idEmpresaSegmentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_loja {
            get {
                return this.id_lojaField;
            }
            set {
                this.id_lojaField = value;
                this.RaisePropertyChanged("id_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome_loja {
            get {
                return this.nome_lojaField;
            }
            set {
                this.nome_lojaField = value;
                this.RaisePropertyChanged("nome_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nome_razao_social_loja {
            get {
                return this.nome_razao_social_lojaField;
            }
            set {
                this.nome_razao_social_lojaField = value;
                this.RaisePropertyChanged("nome_razao_social_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nome_fantasia_loja {
            get {
                return this.nome_fantasia_lojaField;
            }
            set {
                this.nome_fantasia_lojaField = value;
                this.RaisePropertyChanged("nome_fantasia_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string cpf_cnpj_loja {
            get {
                return this.cpf_cnpj_lojaField;
            }
            set {
                this.cpf_cnpj_lojaField = value;
                this.RaisePropertyChanged("cpf_cnpj_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
                this.RaisePropertyChanged("id_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string logradouro_loja {
            get {
                return this.logradouro_lojaField;
            }
            set {
                this.logradouro_lojaField = value;
                this.RaisePropertyChanged("logradouro_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string numero_loja {
            get {
                return this.numero_lojaField;
            }
            set {
                this.numero_lojaField = value;
                this.RaisePropertyChanged("numero_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string complemento_loja {
            get {
                return this.complemento_lojaField;
            }
            set {
                this.complemento_lojaField = value;
                this.RaisePropertyChanged("complemento_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string cep_loja {
            get {
                return this.cep_lojaField;
            }
            set {
                this.cep_lojaField = value;
                this.RaisePropertyChanged("cep_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string bairro_loja {
            get {
                return this.bairro_lojaField;
            }
            set {
                this.bairro_lojaField = value;
                this.RaisePropertyChanged("bairro_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> id_municipio {
            get {
                return this.id_municipioField;
            }
            set {
                this.id_municipioField = value;
                this.RaisePropertyChanged("id_municipio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string nome_municipio {
            get {
                return this.nome_municipioField;
            }
            set {
                this.nome_municipioField = value;
                this.RaisePropertyChanged("nome_municipio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string uf_municipio {
            get {
                return this.uf_municipioField;
            }
            set {
                this.uf_municipioField = value;
                this.RaisePropertyChanged("uf_municipio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string email_loja {
            get {
                return this.email_lojaField;
            }
            set {
                this.email_lojaField = value;
                this.RaisePropertyChanged("email_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string telefone_loja {
            get {
                return this.telefone_lojaField;
            }
            set {
                this.telefone_lojaField = value;
                this.RaisePropertyChanged("telefone_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string inscricao_estadual {
            get {
                return this.inscricao_estadualField;
            }
            set {
                this.inscricao_estadualField = value;
                this.RaisePropertyChanged("inscricao_estadual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string inscricao_municipal {
            get {
                return this.inscricao_municipalField;
            }
            set {
                this.inscricao_municipalField = value;
                this.RaisePropertyChanged("inscricao_municipal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> id_cnae_principal {
            get {
                return this.id_cnae_principalField;
            }
            set {
                this.id_cnae_principalField = value;
                this.RaisePropertyChanged("id_cnae_principal");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> id_regime_tributario {
            get {
                return this.id_regime_tributarioField;
            }
            set {
                this.id_regime_tributarioField = value;
                this.RaisePropertyChanged("id_regime_tributario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> id_regime_especial_tributacao {
            get {
                return this.id_regime_especial_tributacaoField;
            }
            set {
                this.id_regime_especial_tributacaoField = value;
                this.RaisePropertyChanged("id_regime_especial_tributacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public bool empresaMae {
            get {
                return this.empresaMaeField;
            }
            set {
                this.empresaMaeField = value;
                this.RaisePropertyChanged("empresaMae");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public bool restringir {
            get {
                return this.restringirField;
            }
            set {
                this.restringirField = value;
                this.RaisePropertyChanged("restringir");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> idEmpresaSegmento {
            get {
                return this.idEmpresaSegmentoField;
            }
            set {
                this.idEmpresaSegmentoField = value;
                this.RaisePropertyChanged("idEmpresaSegmento");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoCentroCusto : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_centro_custoField;
        
        private string nome_centro_custoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_centro_custo {
            get {
                return this.id_centro_custoField;
            }
            set {
                this.id_centro_custoField = value;
                this.RaisePropertyChanged("id_centro_custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome_centro_custo {
            get {
                return this.nome_centro_custoField;
            }
            set {
                this.nome_centro_custoField = value;
                this.RaisePropertyChanged("nome_centro_custo");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class ParametroURL : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string nome_loc_obj_compField;
        
        private int id_locField;
        
        private System.Nullable<int> id_objField;
        
        private System.Nullable<int> id_compField;
        
        private System.Nullable<int> id_pecField;
        
        private System.Nullable<int> id_cliField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string nome_loc_obj_comp {
            get {
                return this.nome_loc_obj_compField;
            }
            set {
                this.nome_loc_obj_compField = value;
                this.RaisePropertyChanged("nome_loc_obj_comp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_loc {
            get {
                return this.id_locField;
            }
            set {
                this.id_locField = value;
                this.RaisePropertyChanged("id_loc");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> id_obj {
            get {
                return this.id_objField;
            }
            set {
                this.id_objField = value;
                this.RaisePropertyChanged("id_obj");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<int> id_comp {
            get {
                return this.id_compField;
            }
            set {
                this.id_compField = value;
                this.RaisePropertyChanged("id_comp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> id_pec {
            get {
                return this.id_pecField;
            }
            set {
                this.id_pecField = value;
                this.RaisePropertyChanged("id_pec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> id_cli {
            get {
                return this.id_cliField;
            }
            set {
                this.id_cliField = value;
                this.RaisePropertyChanged("id_cli");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoPecas : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_pecasField;
        
        private int id_componenteField;
        
        private string descricao_pecasField;
        
        private string tag_pecasField;
        
        private int id_segmentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_pecas {
            get {
                return this.id_pecasField;
            }
            set {
                this.id_pecasField = value;
                this.RaisePropertyChanged("id_pecas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_componente {
            get {
                return this.id_componenteField;
            }
            set {
                this.id_componenteField = value;
                this.RaisePropertyChanged("id_componente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao_pecas {
            get {
                return this.descricao_pecasField;
            }
            set {
                this.descricao_pecasField = value;
                this.RaisePropertyChanged("descricao_pecas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tag_pecas {
            get {
                return this.tag_pecasField;
            }
            set {
                this.tag_pecasField = value;
                this.RaisePropertyChanged("tag_pecas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoObjetoManutencao : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_objeto_manutencaoField;
        
        private int localizacao_id_localizacaoField;
        
        private string tag_objeto_manutencaoField;
        
        private string descricao_objeto_manutencaoField;
        
        private int id_segmentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_objeto_manutencao {
            get {
                return this.id_objeto_manutencaoField;
            }
            set {
                this.id_objeto_manutencaoField = value;
                this.RaisePropertyChanged("id_objeto_manutencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int localizacao_id_localizacao {
            get {
                return this.localizacao_id_localizacaoField;
            }
            set {
                this.localizacao_id_localizacaoField = value;
                this.RaisePropertyChanged("localizacao_id_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string tag_objeto_manutencao {
            get {
                return this.tag_objeto_manutencaoField;
            }
            set {
                this.tag_objeto_manutencaoField = value;
                this.RaisePropertyChanged("tag_objeto_manutencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_objeto_manutencao {
            get {
                return this.descricao_objeto_manutencaoField;
            }
            set {
                this.descricao_objeto_manutencaoField = value;
                this.RaisePropertyChanged("descricao_objeto_manutencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoComponente : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_componentesField;
        
        private int objeto_manutencao_id_objeto_manutencaoField;
        
        private string codigo_componentesField;
        
        private string descricao_componentesField;
        
        private int id_segmentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_componentes {
            get {
                return this.id_componentesField;
            }
            set {
                this.id_componentesField = value;
                this.RaisePropertyChanged("id_componentes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int objeto_manutencao_id_objeto_manutencao {
            get {
                return this.objeto_manutencao_id_objeto_manutencaoField;
            }
            set {
                this.objeto_manutencao_id_objeto_manutencaoField = value;
                this.RaisePropertyChanged("objeto_manutencao_id_objeto_manutencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string codigo_componentes {
            get {
                return this.codigo_componentesField;
            }
            set {
                this.codigo_componentesField = value;
                this.RaisePropertyChanged("codigo_componentes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_componentes {
            get {
                return this.descricao_componentesField;
            }
            set {
                this.descricao_componentesField = value;
                this.RaisePropertyChanged("descricao_componentes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoSolucoes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_solucaoField;
        
        private string descricao_solucaoField;
        
        private bool ativo_solucaoField;

        private int total_osField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id_solucao
        {
            get
            {
                return this.id_solucaoField;
            }
            set
            {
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int total_os
        {
            get
            {
                return this.total_osField;
            }
            set
            {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoCausa : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_causaField;
        
        private string descricao_causaField;
        
        private bool ativo_descricaoField;

        private int total_osField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_causa {
            get {
                return this.id_causaField;
            }
            set {
                this.id_causaField = value;
                this.RaisePropertyChanged("id_causa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_causa {
            get {
                return this.descricao_causaField;
            }
            set {
                this.descricao_causaField = value;
                this.RaisePropertyChanged("descricao_causa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativo_descricao {
            get {
                return this.ativo_descricaoField;
            }
            set {
                this.ativo_descricaoField = value;
                this.RaisePropertyChanged("ativo_descricao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int total_os
        {
            get
            {
                return this.total_osField;
            }
            set
            {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoDefeito : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_defeitoField;
        
        private string descricao_defeitoField;
        
        private bool ativo_defeitoField;

        private int total_osField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_defeito {
            get {
                return this.id_defeitoField;
            }
            set {
                this.id_defeitoField = value;
                this.RaisePropertyChanged("id_defeito");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_defeito {
            get {
                return this.descricao_defeitoField;
            }
            set {
                this.descricao_defeitoField = value;
                this.RaisePropertyChanged("descricao_defeito");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativo_defeito {
            get {
                return this.ativo_defeitoField;
            }
            set {
                this.ativo_defeitoField = value;
                this.RaisePropertyChanged("ativo_defeito");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int total_os
        {
            get
            {
                return this.total_osField;
            }
            set
            {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public partial class InfoTipoServico : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_tipo_servicoField;
        
        private string nome_tipo_servicoField;
        
        private bool ativo_tipo_servicoField;

        private int total_osField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tipo_servico {
            get {
                return this.id_tipo_servicoField;
            }
            set {
                this.id_tipo_servicoField = value;
                this.RaisePropertyChanged("id_tipo_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string nome_tipo_servico {
            get {
                return this.nome_tipo_servicoField;
            }
            set {
                this.nome_tipo_servicoField = value;
                this.RaisePropertyChanged("nome_tipo_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativo_tipo_servico {
            get {
                return this.ativo_tipo_servicoField;
            }
            set {
                this.ativo_tipo_servicoField = value;
                this.RaisePropertyChanged("ativo_tipo_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int total_os
        {
            get
            {
                return this.total_osField;
            }
            set
            {
                this.total_osField = value;
                this.RaisePropertyChanged("total_os");
            }
        }


        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

// Tipos que o contrato OrdemServicoSoap e InfoOrdemServico citam e que faltavam aqui; campos iguais aos das cópias em ObsaBex/src/OrdemServicoWS/reference.cs.
namespace JalleNex.Portable.OrdemServicoWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoLocalizacoes : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_localizacaoField;
        
        private System.Nullable<int> id_clienteField;
        
        private System.Nullable<int> idParentField;
        
        private string tag_localizacaoField;
        
        private string descricao_localizacaoField;
        
        private int id_segmentoField;
        
        private int id_empresas_has_segmentoField;
        
        private bool ativoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
                this.RaisePropertyChanged("id_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> idParent {
            get {
                return this.idParentField;
            }
            set {
                this.idParentField = value;
                this.RaisePropertyChanged("idParent");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tag_localizacao {
            get {
                return this.tag_localizacaoField;
            }
            set {
                this.tag_localizacaoField = value;
                this.RaisePropertyChanged("tag_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
                this.RaisePropertyChanged("descricao_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int id_empresas_has_segmento {
            get {
                return this.id_empresas_has_segmentoField;
            }
            set {
                this.id_empresas_has_segmentoField = value;
                this.RaisePropertyChanged("id_empresas_has_segmento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoCliente : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string codeField;
        
        private string statusField;
        
        private string messageField;
        
        private string cod_clienteField;
        
        private string tipoField;
        
        private int id_clienteField;
        
        private string razao_socialField;
        
        private string nome_fantasiaField;
        
        private string complementoField;
        
        private string nomeField;
        
        private string situacaoField;
        
        private string bairroField;
        
        private string logradouroField;
        
        private string numeroField;
        
        private string cepField;
        
        private string municipioField;
        
        private string aberturaField;
        
        private string telefoneField;
        
        private string emailField;
        
        private string ufField;
        
        private string cnpj_cpfField;
        
        private System.DateTime data_cadastroField;
        
        private System.DateTime cliente_desdeField;
        
        private string telefone1Field;
        
        private string telefone2Field;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
                this.RaisePropertyChanged("code");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
                this.RaisePropertyChanged("message");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string cod_cliente {
            get {
                return this.cod_clienteField;
            }
            set {
                this.cod_clienteField = value;
                this.RaisePropertyChanged("cod_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string razao_social {
            get {
                return this.razao_socialField;
            }
            set {
                this.razao_socialField = value;
                this.RaisePropertyChanged("razao_social");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
                this.RaisePropertyChanged("nome_fantasia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
                this.RaisePropertyChanged("complemento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
                this.RaisePropertyChanged("nome");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
                this.RaisePropertyChanged("situacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
                this.RaisePropertyChanged("bairro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string logradouro {
            get {
                return this.logradouroField;
            }
            set {
                this.logradouroField = value;
                this.RaisePropertyChanged("logradouro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
                this.RaisePropertyChanged("numero");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
                this.RaisePropertyChanged("cep");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
                this.RaisePropertyChanged("municipio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string abertura {
            get {
                return this.aberturaField;
            }
            set {
                this.aberturaField = value;
                this.RaisePropertyChanged("abertura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
                this.RaisePropertyChanged("telefone");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
                this.RaisePropertyChanged("email");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
                this.RaisePropertyChanged("uf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string cnpj_cpf {
            get {
                return this.cnpj_cpfField;
            }
            set {
                this.cnpj_cpfField = value;
                this.RaisePropertyChanged("cnpj_cpf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public System.DateTime data_cadastro {
            get {
                return this.data_cadastroField;
            }
            set {
                this.data_cadastroField = value;
                this.RaisePropertyChanged("data_cadastro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public System.DateTime cliente_desde {
            get {
                return this.cliente_desdeField;
            }
            set {
                this.cliente_desdeField = value;
                this.RaisePropertyChanged("cliente_desde");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string telefone1 {
            get {
                return this.telefone1Field;
            }
            set {
                this.telefone1Field = value;
                this.RaisePropertyChanged("telefone1");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string telefone2 {
            get {
                return this.telefone2Field;
            }
            set {
                this.telefone2Field = value;
                this.RaisePropertyChanged("telefone2");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoGrupoAtividade : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_preventivaField;
        
        private string descricao_preventivaField;
        
        private string obs_preventivaField;
        
        private bool ativo_preventivaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_preventiva {
            get {
                return this.id_preventivaField;
            }
            set {
                this.id_preventivaField = value;
                this.RaisePropertyChanged("id_preventiva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_preventiva {
            get {
                return this.descricao_preventivaField;
            }
            set {
                this.descricao_preventivaField = value;
                this.RaisePropertyChanged("descricao_preventiva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string obs_preventiva {
            get {
                return this.obs_preventivaField;
            }
            set {
                this.obs_preventivaField = value;
                this.RaisePropertyChanged("obs_preventiva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public bool ativo_preventiva {
            get {
                return this.ativo_preventivaField;
            }
            set {
                this.ativo_preventivaField = value;
                this.RaisePropertyChanged("ativo_preventiva");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoCategoriaReceita : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_categoria_receitaField;
        
        private string descricao_categoria_receitaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
                this.RaisePropertyChanged("id_categoria_receita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_categoria_receita {
            get {
                return this.descricao_categoria_receitaField;
            }
            set {
                this.descricao_categoria_receitaField = value;
                this.RaisePropertyChanged("descricao_categoria_receita");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoAgendamentoSincronizacao : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_agendamento_sincronizacaoField;
        
        private System.Nullable<int> id_agendamentoField;
        
        private int id_usuario_appField;
        
        private System.Nullable<System.DateTime> datahora_downloadField;
        
        private System.Nullable<System.DateTime> datahora_uploadField;
        
        private System.Nullable<System.DateTime> data_hora_deslocamentoField;
        
        private System.Nullable<System.DateTime> data_hora_check_inField;
        
        private System.Nullable<System.DateTime> data_hora_check_outField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_agendamento_sincronizacao {
            get {
                return this.id_agendamento_sincronizacaoField;
            }
            set {
                this.id_agendamento_sincronizacaoField = value;
                this.RaisePropertyChanged("id_agendamento_sincronizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_usuario_app {
            get {
                return this.id_usuario_appField;
            }
            set {
                this.id_usuario_appField = value;
                this.RaisePropertyChanged("id_usuario_app");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
                this.RaisePropertyChanged("datahora_download");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
                this.RaisePropertyChanged("datahora_upload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> data_hora_deslocamento {
            get {
                return this.data_hora_deslocamentoField;
            }
            set {
                this.data_hora_deslocamentoField = value;
                this.RaisePropertyChanged("data_hora_deslocamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> data_hora_check_in {
            get {
                return this.data_hora_check_inField;
            }
            set {
                this.data_hora_check_inField = value;
                this.RaisePropertyChanged("data_hora_check_in");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> data_hora_check_out {
            get {
                return this.data_hora_check_outField;
            }
            set {
                this.data_hora_check_outField = value;
                this.RaisePropertyChanged("data_hora_check_out");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoAgendamentoOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_agendamento_osField;
        
        private int id_agendamentoField;
        
        private int id_ordem_servicoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_agendamento_os {
            get {
                return this.id_agendamento_osField;
            }
            set {
                this.id_agendamento_osField = value;
                this.RaisePropertyChanged("id_agendamento_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public partial class InfoAgendamento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int totalOSField;
        
        private int[] idsOSField;
        
        private int[] idsAgendamentoField;
        
        private int id_agendamentoField;
        
        private int id_segmentoField;
        
        private string codigo_agendamentoField;
        
        private string nome_atendimentoField;
        
        private string local_partidaField;
        
        private System.DateTime datahora_atendimentoField;
        
        private string endereco_atendimentoField;
        
        private string prioridadeField;
        
        private System.Nullable<int> id_equipeField;
        
        private string statusField;
        
        private string tipo_check_inField;
        
        private System.Nullable<System.DateTime> datahora_downloadField;
        
        private System.Nullable<System.DateTime> datahora_uploadField;
        
        private string observacaoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int totalOS {
            get {
                return this.totalOSField;
            }
            set {
                this.totalOSField = value;
                this.RaisePropertyChanged("totalOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int[] idsOS {
            get {
                return this.idsOSField;
            }
            set {
                this.idsOSField = value;
                this.RaisePropertyChanged("idsOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int[] idsAgendamento {
            get {
                return this.idsAgendamentoField;
            }
            set {
                this.idsAgendamentoField = value;
                this.RaisePropertyChanged("idsAgendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string codigo_agendamento {
            get {
                return this.codigo_agendamentoField;
            }
            set {
                this.codigo_agendamentoField = value;
                this.RaisePropertyChanged("codigo_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string nome_atendimento {
            get {
                return this.nome_atendimentoField;
            }
            set {
                this.nome_atendimentoField = value;
                this.RaisePropertyChanged("nome_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string local_partida {
            get {
                return this.local_partidaField;
            }
            set {
                this.local_partidaField = value;
                this.RaisePropertyChanged("local_partida");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string endereco_atendimento {
            get {
                return this.endereco_atendimentoField;
            }
            set {
                this.endereco_atendimentoField = value;
                this.RaisePropertyChanged("endereco_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string prioridade {
            get {
                return this.prioridadeField;
            }
            set {
                this.prioridadeField = value;
                this.RaisePropertyChanged("prioridade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
                this.RaisePropertyChanged("id_equipe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string tipo_check_in {
            get {
                return this.tipo_check_inField;
            }
            set {
                this.tipo_check_inField = value;
                this.RaisePropertyChanged("tipo_check_in");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
                this.RaisePropertyChanged("datahora_download");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
                this.RaisePropertyChanged("datahora_upload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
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

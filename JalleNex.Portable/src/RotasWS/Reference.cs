using JalleNex.Portable.OrdemServicoWS; // InfoCadastro usa os tipos de cadastro (InfoCliente, InfoPecas...) do OrdemServicoWS

namespace JalleNex.Portable.RotasWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class InfoFuncionarios : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idfuncionarioField;
        
        private int id_especialistaField;
        
        private string nome_funcionarioField;
        
        private string endereco_funcionarioField;
        
        private string bairro_funcionarioField;
        
        private string telefone_funcionarioField;
        
        private string email_funcionarioField;
        
        private string cidade_funcionarioField;
        
        private string estado_funcionarioField;
        
        private string matriculaField;
        
        private string num_creaField;
        
        private string cpf_cnpjField;
        
        private System.Nullable<double> valor_horaField;
        
        private System.Nullable<double> valor_vendaField;
        
        private bool ativo_funcionarioField;
        
        private bool permite_hora_extraField;
        
        private string tipo_cadastro_funcionarioField;
        
        private System.Nullable<int> id_localizacaoField;
        
        private string descricao_localizacaoField;
        
        private System.Nullable<int> id_turnoField;
        
        private string descricao_turnoField;
        
        private System.Nullable<int> id_clienteField;
        
        private string nome_fantasiaField;
        
        private bool comissaoField;
        
        private bool possuiAssinaturaField;
        
        private System.Nullable<int> id_usuarioField;
        
        private string loginField;
        
        private bool ativo_usuarioField;
        
        private string nome_usuarioField;
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
                this.RaisePropertyChanged("id_especialista");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nome_funcionario {
            get {
                return this.nome_funcionarioField;
            }
            set {
                this.nome_funcionarioField = value;
                this.RaisePropertyChanged("nome_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string endereco_funcionario {
            get {
                return this.endereco_funcionarioField;
            }
            set {
                this.endereco_funcionarioField = value;
                this.RaisePropertyChanged("endereco_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string bairro_funcionario {
            get {
                return this.bairro_funcionarioField;
            }
            set {
                this.bairro_funcionarioField = value;
                this.RaisePropertyChanged("bairro_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string telefone_funcionario {
            get {
                return this.telefone_funcionarioField;
            }
            set {
                this.telefone_funcionarioField = value;
                this.RaisePropertyChanged("telefone_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string email_funcionario {
            get {
                return this.email_funcionarioField;
            }
            set {
                this.email_funcionarioField = value;
                this.RaisePropertyChanged("email_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string cidade_funcionario {
            get {
                return this.cidade_funcionarioField;
            }
            set {
                this.cidade_funcionarioField = value;
                this.RaisePropertyChanged("cidade_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string estado_funcionario {
            get {
                return this.estado_funcionarioField;
            }
            set {
                this.estado_funcionarioField = value;
                this.RaisePropertyChanged("estado_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
                this.RaisePropertyChanged("matricula");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string num_crea {
            get {
                return this.num_creaField;
            }
            set {
                this.num_creaField = value;
                this.RaisePropertyChanged("num_crea");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string cpf_cnpj {
            get {
                return this.cpf_cnpjField;
            }
            set {
                this.cpf_cnpjField = value;
                this.RaisePropertyChanged("cpf_cnpj");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<double> valor_hora {
            get {
                return this.valor_horaField;
            }
            set {
                this.valor_horaField = value;
                this.RaisePropertyChanged("valor_hora");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
                this.RaisePropertyChanged("valor_venda");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ativo_funcionario {
            get {
                return this.ativo_funcionarioField;
            }
            set {
                this.ativo_funcionarioField = value;
                this.RaisePropertyChanged("ativo_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool permite_hora_extra {
            get {
                return this.permite_hora_extraField;
            }
            set {
                this.permite_hora_extraField = value;
                this.RaisePropertyChanged("permite_hora_extra");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string tipo_cadastro_funcionario {
            get {
                return this.tipo_cadastro_funcionarioField;
            }
            set {
                this.tipo_cadastro_funcionarioField = value;
                this.RaisePropertyChanged("tipo_cadastro_funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
                this.RaisePropertyChanged("id_localizacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
                this.RaisePropertyChanged("descricao_localizacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> id_turno {
            get {
                return this.id_turnoField;
            }
            set {
                this.id_turnoField = value;
                this.RaisePropertyChanged("id_turno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string descricao_turno {
            get {
                return this.descricao_turnoField;
            }
            set {
                this.descricao_turnoField = value;
                this.RaisePropertyChanged("descricao_turno");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
                this.RaisePropertyChanged("nome_fantasia");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool comissao {
            get {
                return this.comissaoField;
            }
            set {
                this.comissaoField = value;
                this.RaisePropertyChanged("comissao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool possuiAssinatura {
            get {
                return this.possuiAssinaturaField;
            }
            set {
                this.possuiAssinaturaField = value;
                this.RaisePropertyChanged("possuiAssinatura");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("login");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool ativo_usuario {
            get {
                return this.ativo_usuarioField;
            }
            set {
                this.ativo_usuarioField = value;
                this.RaisePropertyChanged("ativo_usuario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string nome_usuario {
            get {
                return this.nome_usuarioField;
            }
            set {
                this.nome_usuarioField = value;
                this.RaisePropertyChanged("nome_usuario");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class InfoCadastro : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InfoFuncionarios[] funcionarioField;
        
        private InfoTipoServico[] tiposervicoField;
        
        private InfoTipoFalha[] tipofalhaField;
        
        private InfoInstrucaoTrabalhoOS[] instrucaotrabalhoField;
        
        private InfoEspecialidadeOS[] especialidadeField;
        
        private InfoCliente[] clienteField;
        
        private InfoLocalizacoes[] localizacaoField;
        
        private InfoObjetoManutencao[] objetoField;
        
        private InfoComponente[] componenteField;
        
        private InfoPecas[] pecaField;
        
        private InfoDefeito[] defeitoField;
        
        private InfoCausa[] causaField;
        
        private InfoSolucoes[] solucaoField;
        
        private InfoRecursoOS[] recursoField;
        
        private InfoART[] artField;
        
        private InfoContas[] contasField;
        
        private InfoContrato[] contratoField;
        
        private InfoFormaPagamento[] formapagamentoField;
        
        private InfoContadoresOS[] contadoresField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=0)]
        public InfoFuncionarios[] funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
                this.RaisePropertyChanged("funcionario");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public InfoTipoServico[] tiposervico {
            get {
                return this.tiposervicoField;
            }
            set {
                this.tiposervicoField = value;
                this.RaisePropertyChanged("tiposervico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=2)]
        public InfoTipoFalha[] tipofalha {
            get {
                return this.tipofalhaField;
            }
            set {
                this.tipofalhaField = value;
                this.RaisePropertyChanged("tipofalha");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=3)]
        public InfoInstrucaoTrabalhoOS[] instrucaotrabalho {
            get {
                return this.instrucaotrabalhoField;
            }
            set {
                this.instrucaotrabalhoField = value;
                this.RaisePropertyChanged("instrucaotrabalho");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=4)]
        public InfoEspecialidadeOS[] especialidade {
            get {
                return this.especialidadeField;
            }
            set {
                this.especialidadeField = value;
                this.RaisePropertyChanged("especialidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
        public InfoCliente[] cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
                this.RaisePropertyChanged("cliente");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=6)]
        public InfoLocalizacoes[] localizacao {
            get {
                return this.localizacaoField;
            }
            set {
                this.localizacaoField = value;
                this.RaisePropertyChanged("localizacao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
        public InfoObjetoManutencao[] objeto {
            get {
                return this.objetoField;
            }
            set {
                this.objetoField = value;
                this.RaisePropertyChanged("objeto");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=8)]
        public InfoComponente[] componente {
            get {
                return this.componenteField;
            }
            set {
                this.componenteField = value;
                this.RaisePropertyChanged("componente");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=9)]
        public InfoPecas[] peca {
            get {
                return this.pecaField;
            }
            set {
                this.pecaField = value;
                this.RaisePropertyChanged("peca");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=10)]
        public InfoDefeito[] defeito {
            get {
                return this.defeitoField;
            }
            set {
                this.defeitoField = value;
                this.RaisePropertyChanged("defeito");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=11)]
        public InfoCausa[] causa {
            get {
                return this.causaField;
            }
            set {
                this.causaField = value;
                this.RaisePropertyChanged("causa");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=12)]
        public InfoSolucoes[] solucao {
            get {
                return this.solucaoField;
            }
            set {
                this.solucaoField = value;
                this.RaisePropertyChanged("solucao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=13)]
        public InfoRecursoOS[] recurso {
            get {
                return this.recursoField;
            }
            set {
                this.recursoField = value;
                this.RaisePropertyChanged("recurso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=14)]
        public InfoART[] art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
                this.RaisePropertyChanged("art");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=15)]
        public InfoContas[] contas {
            get {
                return this.contasField;
            }
            set {
                this.contasField = value;
                this.RaisePropertyChanged("contas");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=16)]
        public InfoContrato[] contrato {
            get {
                return this.contratoField;
            }
            set {
                this.contratoField = value;
                this.RaisePropertyChanged("contrato");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=17)]
        public InfoFormaPagamento[] formapagamento {
            get {
                return this.formapagamentoField;
            }
            set {
                this.formapagamentoField = value;
                this.RaisePropertyChanged("formapagamento");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlArrayAttribute(Order=18)]
        public InfoContadoresOS[] contadores {
            get {
                return this.contadoresField;
            }
            set {
                this.contadoresField = value;
                this.RaisePropertyChanged("contadores");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class InfoInstrucaoTrabalhoOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_instrucao_trabalho_ordem_servicoField;
        
        private int id_instrucao_trabalhoField;
        
        private int id_ordem_servicoField;
        
        private int id_instrucaoField;
        
        private string titulo_instrucao_trabalhoField;
        
        private string descricao_instrucao_trabalhoField;
        
        private bool ativoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_instrucao_trabalho_ordem_servico {
            get {
                return this.id_instrucao_trabalho_ordem_servicoField;
            }
            set {
                this.id_instrucao_trabalho_ordem_servicoField = value;
                this.RaisePropertyChanged("id_instrucao_trabalho_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_instrucao_trabalho {
            get {
                return this.id_instrucao_trabalhoField;
            }
            set {
                this.id_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("id_instrucao_trabalho");
            }
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_instrucao {
            get {
                return this.id_instrucaoField;
            }
            set {
                this.id_instrucaoField = value;
                this.RaisePropertyChanged("id_instrucao");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string titulo_instrucao_trabalho {
            get {
                return this.titulo_instrucao_trabalhoField;
            }
            set {
                this.titulo_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("titulo_instrucao_trabalho");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descricao_instrucao_trabalho {
            get {
                return this.descricao_instrucao_trabalhoField;
            }
            set {
                this.descricao_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("descricao_instrucao_trabalho");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class InfoEspecialidadeOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_especialista_ordem_servicoField;
        
        private int id_ordem_servicoField;
        
        private int id_especialidadeField;
        
        private string nome_especialistaField;
        
        private TimeSpan tempo_especialista_ordem_servicoField;
        
        private string verificaTempo_especialista_ordem_servicoField;
        
        private int id_especialistaField;
        
        private System.Nullable<double> valor_vendaField;
        
        private bool statusField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_especialista_ordem_servico {
            get {
                return this.id_especialista_ordem_servicoField;
            }
            set {
                this.id_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("id_especialista_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_especialidade {
            get {
                return this.id_especialidadeField;
            }
            set {
                this.id_especialidadeField = value;
                this.RaisePropertyChanged("id_especialidade");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nome_especialista {
            get {
                return this.nome_especialistaField;
            }
            set {
                this.nome_especialistaField = value;
                this.RaisePropertyChanged("nome_especialista");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeSpan tempo_especialista_ordem_servico {
            get {
                return this.tempo_especialista_ordem_servicoField;
            }
            set {
                this.tempo_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("tempo_especialista_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string verificaTempo_especialista_ordem_servico {
            get {
                return this.verificaTempo_especialista_ordem_servicoField;
            }
            set {
                this.verificaTempo_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("verificaTempo_especialista_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
                this.RaisePropertyChanged("id_especialista");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
                this.RaisePropertyChanged("valor_venda");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class TimeSpan : object, System.ComponentModel.INotifyPropertyChanged {
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://maintenance.example/")]
    public class InfoRecursoOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_ordem_servico_has_recursoField;
        
        private int id_ordem_servicoField;
        
        private int id_recursoField;
        
        private string descricao_recursoField;
        
        private double qtd_recursoField;
        
        private bool ativoField;
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_ordem_servico_has_recurso {
            get {
                return this.id_ordem_servico_has_recursoField;
            }
            set {
                this.id_ordem_servico_has_recursoField = value;
                this.RaisePropertyChanged("id_ordem_servico_has_recurso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_recurso {
            get {
                return this.id_recursoField;
            }
            set {
                this.id_recursoField = value;
                this.RaisePropertyChanged("id_recurso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_recurso {
            get {
                return this.descricao_recursoField;
            }
            set {
                this.descricao_recursoField = value;
                this.RaisePropertyChanged("descricao_recurso");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double qtd_recurso {
            get {
                return this.qtd_recursoField;
            }
            set {
                this.qtd_recursoField = value;
                this.RaisePropertyChanged("qtd_recurso");
            }
        }
        
        /// <remarks/>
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

namespace JalleNex.Portable.AtendimentoWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class PaginacaoCollectionViewOfInfoAtendimento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private decimal isLoadingField;
        
        private InfoAtendimento[] dataField;
        
        private decimal countField;
        
        public decimal IsLoading {
            get {
                return this.isLoadingField;
            }
            set {
                this.isLoadingField = value;
                this.RaisePropertyChanged("IsLoading");
            }
        }
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InfoAtendimento", IsNullable=false)]
        public InfoAtendimento[] Data {
            get {
                return this.dataField;
            }
            set {
                this.dataField = value;
                this.RaisePropertyChanged("Data");
            }
        }
        
        public decimal Count {
            get {
                return this.countField;
            }
            set {
                this.countField = value;
                this.RaisePropertyChanged("Count");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class InfoAtendimento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_atendimentoField;
        
        private string dt_atendimentoField;
        
        private System.Nullable<int> id_empresaField;
        
        private string empresaField;
        
        private System.Nullable<int> id_clienteField;
        
        private string clienteField;
        
        private System.Nullable<int> id_funcionarioField;
        
        private string funcionarioField;
        
        private System.Nullable<int> id_assunto_atendimentoField;
        
        private string assuntoField;
        
        private string obsField;
        
        private string hora_inicioField;
        
        private string hora_fimField;
        
        private System.Nullable<float> hora_totalField;
        
        private System.Nullable<int> id_forma_atendimentoField;
        
        private string formaAtendimentoField;
        
        private string numerosField;
        
        private string nomesField;
        
        private string emailsField;
        
        private string qd_atendField;
        
        private string ce_atendField;
        
        private int id_os_checklistField;
        
        private string assinaturaField;
        
        private string confirmacaoField;
        
        private string descricaoField;
        
        private int id_num_osField;
        
        private string dt_osField;
        
        private int id_ordem_servicoField;
        
        private int id_num_orcamentoField;
        
        private string dt_orcamentoField;
        
        private int id_orcamentoField;
        
        private string qd_localizadorField;
        
        private string equipeField;
        
        private int id_equipeField;
        
        private string anexoField;
        
        public int id_atendimento {
            get {
                return this.id_atendimentoField;
            }
            set {
                this.id_atendimentoField = value;
                this.RaisePropertyChanged("id_atendimento");
            }
        }
        
        public string dt_atendimento {
            get {
                return this.dt_atendimentoField;
            }
            set {
                this.dt_atendimentoField = value;
                this.RaisePropertyChanged("dt_atendimento");
            }
        }
        
        public System.Nullable<int> id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        public string empresa {
            get {
                return this.empresaField;
            }
            set {
                this.empresaField = value;
                this.RaisePropertyChanged("empresa");
            }
        }
        
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        public string cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
                this.RaisePropertyChanged("cliente");
            }
        }
        
        public System.Nullable<int> id_funcionario {
            get {
                return this.id_funcionarioField;
            }
            set {
                this.id_funcionarioField = value;
                this.RaisePropertyChanged("id_funcionario");
            }
        }
        
        public string funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
                this.RaisePropertyChanged("funcionario");
            }
        }
        
        public System.Nullable<int> id_assunto_atendimento {
            get {
                return this.id_assunto_atendimentoField;
            }
            set {
                this.id_assunto_atendimentoField = value;
                this.RaisePropertyChanged("id_assunto_atendimento");
            }
        }
        
        public string assunto {
            get {
                return this.assuntoField;
            }
            set {
                this.assuntoField = value;
                this.RaisePropertyChanged("assunto");
            }
        }
        
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
                this.RaisePropertyChanged("obs");
            }
        }
        
        public string hora_inicio {
            get {
                return this.hora_inicioField;
            }
            set {
                this.hora_inicioField = value;
                this.RaisePropertyChanged("hora_inicio");
            }
        }
        
        public string hora_fim {
            get {
                return this.hora_fimField;
            }
            set {
                this.hora_fimField = value;
                this.RaisePropertyChanged("hora_fim");
            }
        }
        
        public System.Nullable<float> hora_total {
            get {
                return this.hora_totalField;
            }
            set {
                this.hora_totalField = value;
                this.RaisePropertyChanged("hora_total");
            }
        }
        
        public System.Nullable<int> id_forma_atendimento {
            get {
                return this.id_forma_atendimentoField;
            }
            set {
                this.id_forma_atendimentoField = value;
                this.RaisePropertyChanged("id_forma_atendimento");
            }
        }
        
        public string formaAtendimento {
            get {
                return this.formaAtendimentoField;
            }
            set {
                this.formaAtendimentoField = value;
                this.RaisePropertyChanged("formaAtendimento");
            }
        }
        
        public string numeros {
            get {
                return this.numerosField;
            }
            set {
                this.numerosField = value;
                this.RaisePropertyChanged("numeros");
            }
        }
        
        public string nomes {
            get {
                return this.nomesField;
            }
            set {
                this.nomesField = value;
                this.RaisePropertyChanged("nomes");
            }
        }
        
        public string emails {
            get {
                return this.emailsField;
            }
            set {
                this.emailsField = value;
                this.RaisePropertyChanged("emails");
            }
        }
        
        public string qd_atend {
            get {
                return this.qd_atendField;
            }
            set {
                this.qd_atendField = value;
                this.RaisePropertyChanged("qd_atend");
            }
        }
        
        public string ce_atend {
            get {
                return this.ce_atendField;
            }
            set {
                this.ce_atendField = value;
                this.RaisePropertyChanged("ce_atend");
            }
        }
        
        public int id_os_checklist {
            get {
                return this.id_os_checklistField;
            }
            set {
                this.id_os_checklistField = value;
                this.RaisePropertyChanged("id_os_checklist");
            }
        }
        
        public string assinatura {
            get {
                return this.assinaturaField;
            }
            set {
                this.assinaturaField = value;
                this.RaisePropertyChanged("assinatura");
            }
        }
        
        public string confirmacao {
            get {
                return this.confirmacaoField;
            }
            set {
                this.confirmacaoField = value;
                this.RaisePropertyChanged("confirmacao");
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        public int id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
                this.RaisePropertyChanged("id_num_os");
            }
        }
        
        public string dt_os {
            get {
                return this.dt_osField;
            }
            set {
                this.dt_osField = value;
                this.RaisePropertyChanged("dt_os");
            }
        }
        
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        public int id_num_orcamento {
            get {
                return this.id_num_orcamentoField;
            }
            set {
                this.id_num_orcamentoField = value;
                this.RaisePropertyChanged("id_num_orcamento");
            }
        }
        
        public string dt_orcamento {
            get {
                return this.dt_orcamentoField;
            }
            set {
                this.dt_orcamentoField = value;
                this.RaisePropertyChanged("dt_orcamento");
            }
        }
        
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        public string qd_localizador {
            get {
                return this.qd_localizadorField;
            }
            set {
                this.qd_localizadorField = value;
                this.RaisePropertyChanged("qd_localizador");
            }
        }
        
        public string equipe {
            get {
                return this.equipeField;
            }
            set {
                this.equipeField = value;
                this.RaisePropertyChanged("equipe");
            }
        }
        
        public int id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
                this.RaisePropertyChanged("id_equipe");
            }
        }
        
        public string anexo {
            get {
                return this.anexoField;
            }
            set {
                this.anexoField = value;
                this.RaisePropertyChanged("anexo");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    // Outra parte de InfoFuncionarios (InfoFuncionarios.cs leva os atributos da classe, Nome e id_funcionarioField)
    public partial class InfoFuncionarios : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string DataDemissaoField;
        
        private int IdEmpHasSegField;
        
        private int IdEquipeDefaultField;
        
        private bool podeAlterarField;
        
        private string observacaoField;
        
        private int id_gestorField;
        
        private string qd_cpfField;
        
        private string qd_emailField;
        
        private int id_funcionario_liderField;
        
        private string imagemField;
        
        public string DataDemissao {
            get {
                return this.DataDemissaoField;
            }
            set {
                this.DataDemissaoField = value;
                this.RaisePropertyChanged("DataDemissao");
            }
        }
        
        public int IdEmpHasSeg {
            get {
                return this.IdEmpHasSegField;
            }
            set {
                this.IdEmpHasSegField = value;
                this.RaisePropertyChanged("IdEmpHasSeg");
            }
        }
        
        public int IdEquipeDefault {
            get {
                return this.IdEquipeDefaultField;
            }
            set {
                this.IdEquipeDefaultField = value;
                this.RaisePropertyChanged("IdEquipeDefault");
            }
        }
        
        public bool podeAlterar {
            get {
                return this.podeAlterarField;
            }
            set {
                this.podeAlterarField = value;
                this.RaisePropertyChanged("podeAlterar");
            }
        }
        
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }
        
        public int id_gestor {
            get {
                return this.id_gestorField;
            }
            set {
                this.id_gestorField = value;
                this.RaisePropertyChanged("id_gestor");
            }
        }
        
        public string qd_cpf {
            get {
                return this.qd_cpfField;
            }
            set {
                this.qd_cpfField = value;
                this.RaisePropertyChanged("qd_cpf");
            }
        }
        
        public string qd_email {
            get {
                return this.qd_emailField;
            }
            set {
                this.qd_emailField = value;
                this.RaisePropertyChanged("qd_email");
            }
        }
        
        public int id_funcionario_lider {
            get {
                return this.id_funcionario_liderField;
            }
            set {
                this.id_funcionario_liderField = value;
                this.RaisePropertyChanged("id_funcionario_lider");
            }
        }
        
        public int id_funcionario {
            get {
                return this.id_funcionarioField;
            }
            set {
                this.id_funcionarioField = value;
                this.RaisePropertyChanged("id_funcionario");
            }
        }
        
        public string imagem {
            get {
                return this.imagemField;
            }
            set {
                this.imagemField = value;
                this.RaisePropertyChanged("imagem");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class InfoEquipe : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int IdEquipeField;
        
        private string NomeField;
        
        private string IdLiderField;
        
        public int IdEquipe {
            get {
                return this.IdEquipeField;
            }
            set {
                this.IdEquipeField = value;
                this.RaisePropertyChanged("IdEquipe");
            }
        }
        
        public string Nome {
            get {
                return this.NomeField;
            }
            set {
                this.NomeField = value;
                this.RaisePropertyChanged("Nome");
            }
        }
        
        public string IdLider {
            get {
                return this.IdLiderField;
            }
            set {
                this.IdLiderField = value;
                this.RaisePropertyChanged("IdLider");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class InfoFormaAtendimento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_forma_atendimentoField;
        
        private int id_empresaField;
        
        private string descricaoField;
        
        private string exigeNumeroField;
        
        private string mascaraField;
        
        private string permiteVariosField;
        
        private string exigeNomeField;
        
        public int id_forma_atendimento {
            get {
                return this.id_forma_atendimentoField;
            }
            set {
                this.id_forma_atendimentoField = value;
                this.RaisePropertyChanged("id_forma_atendimento");
            }
        }
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        public string exigeNumero {
            get {
                return this.exigeNumeroField;
            }
            set {
                this.exigeNumeroField = value;
                this.RaisePropertyChanged("exigeNumero");
            }
        }
        
        public string mascara {
            get {
                return this.mascaraField;
            }
            set {
                this.mascaraField = value;
                this.RaisePropertyChanged("mascara");
            }
        }
        
        public string permiteVarios {
            get {
                return this.permiteVariosField;
            }
            set {
                this.permiteVariosField = value;
                this.RaisePropertyChanged("permiteVarios");
            }
        }
        
        public string exigeNome {
            get {
                return this.exigeNomeField;
            }
            set {
                this.exigeNomeField = value;
                this.RaisePropertyChanged("exigeNome");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class InfoAssuntoAtendimento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_assunto_atendimentoField;
        
        private int id_empresaField;
        
        private string descricaoField;
        
        public int id_assunto_atendimento {
            get {
                return this.id_assunto_atendimentoField;
            }
            set {
                this.id_assunto_atendimentoField = value;
                this.RaisePropertyChanged("id_assunto_atendimento");
            }
        }
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
#if REPETIDO // repetição de ListaFuncionarioRequest: a cópia compilada é ListaFuncionarioRequest.cs (MessageContract)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class ListaFuncionarioRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;
        
        private int idEmpHasSegField;
        
        private System.Nullable<int> id_equipeField;
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        public int idEmpHasSeg {
            get {
                return this.idEmpHasSegField;
            }
            set {
                this.idEmpHasSegField = value;
                this.RaisePropertyChanged("idEmpHasSeg");
            }
        }
        
        public System.Nullable<int> id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
                this.RaisePropertyChanged("id_equipe");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
#endif
    
#if REPETIDO // repetição de ListaFuncionarioResponse: a cópia compilada é ListaFuncionarioResponse.cs (MessageContract)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.7.3190.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://www.servicos.example")]
    public partial class ListaFuncionarioResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private InfoFuncionarios[] listaFuncionarioResultField;
        
        [System.Xml.Serialization.XmlArrayItemAttribute("InfoFuncionarios", IsNullable=false)]
        public InfoFuncionarios[] ListaFuncionarioResult {
            get {
                return this.listaFuncionarioResultField;
            }
            set {
                this.listaFuncionarioResultField = value;
                this.RaisePropertyChanged("ListaFuncionarioResult");
            }
        }
        
        [field: System.NonSerializedAttribute()]
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
#endif
    
#if REPETIDO // repetição de AtendimentoSoap: a cópia compilada é AtendimentoSoap.cs (AsyncPattern)
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://www.servicos.example/Atendimento", ConfigurationName="AtendimentoWS.AtendimentoSoap")]
    public interface AtendimentoSoap {
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ListaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        PaginacaoCollectionViewOfInfoAtendimento[] EndListaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ConcluirAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginConcluirAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndConcluirAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/SalvaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndSalvaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/AlteraAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndAlteraAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ExcluiAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndExcluiAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/GerarOSAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGerarOSAtendimento(string dados, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndGerarOSAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/GeraOrcamentoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginGeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndGeraOrcamentoAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ListaFuncionario", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaFuncionario(ListaFuncionarioRequest request, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        ListaFuncionarioResponse EndListaFuncionario(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ListaEquipe", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaEquipe(int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoEquipe[] EndListaEquipe(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ListaFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaFormaAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoFormaAtendimento[] EndListaFormaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/SalvaFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndSalvaFormaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/AlteraFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndAlteraFormaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ExcluiFormaAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndExcluiFormaAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ListaAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginListaAssuntoAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoAssuntoAtendimento[] EndListaAssuntoAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/SalvaAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginSalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndSalvaAssuntoAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/AlteraAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginAlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndAlteraAssuntoAtendimento(System.IAsyncResult result);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.ServiceModel.OperationContractAttribute(Action="http://www.servicos.example/Atendimento/ExcluiAssuntoAtendimento", ReplyAction="*")]
        [System.ServiceModel.XmlSerializerFormatAttribute()]
        System.IAsyncResult BeginExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState);
        
        [System.Diagnostics.DebuggerStepThroughAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string EndExcluiAssuntoAtendimento(System.IAsyncResult result);
    }
#endif
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public PaginacaoCollectionViewOfInfoAtendimento[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((PaginacaoCollectionViewOfInfoAtendimento[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ConcluirAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ConcluirAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SalvaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalvaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AlteraAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AlteraAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExcluiAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExcluiAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GerarOSAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GerarOSAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class GeraOrcamentoAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GeraOrcamentoAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaFuncionarioCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaFuncionarioCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoFuncionarios[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoFuncionarios[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaEquipeCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaEquipeCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoEquipe[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoEquipe[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaFormaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaFormaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoFormaAtendimento[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoFormaAtendimento[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SalvaFormaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalvaFormaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AlteraFormaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AlteraFormaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExcluiFormaAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExcluiFormaAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ListaAssuntoAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaAssuntoAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoAssuntoAtendimento[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoAssuntoAtendimento[])(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class SalvaAssuntoAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal SalvaAssuntoAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class AlteraAssuntoAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AlteraAssuntoAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    public partial class ExcluiAssuntoAtendimentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ExcluiAssuntoAtendimentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public interface AtendimentoSoapChannel : JalleNex.Portable.AtendimentoWS.AtendimentoSoap, System.ServiceModel.IClientChannel {
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AtendimentoSoapClient : System.ServiceModel.ClientBase<AtendimentoSoap>, AtendimentoSoap {
        
        private BeginOperationDelegate onBeginListaAtendimentoDelegate;
        
        private EndOperationDelegate onEndListaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onListaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginConcluirAtendimentoDelegate;
        
        private EndOperationDelegate onEndConcluirAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onConcluirAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSalvaAtendimentoDelegate;
        
        private EndOperationDelegate onEndSalvaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginAlteraAtendimentoDelegate;
        
        private EndOperationDelegate onEndAlteraAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onAlteraAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginExcluiAtendimentoDelegate;
        
        private EndOperationDelegate onEndExcluiAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onExcluiAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGerarOSAtendimentoDelegate;
        
        private EndOperationDelegate onEndGerarOSAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onGerarOSAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGeraOrcamentoAtendimentoDelegate;
        
        private EndOperationDelegate onEndGeraOrcamentoAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onGeraOrcamentoAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaFuncionarioDelegate;
        
        private EndOperationDelegate onEndListaFuncionarioDelegate;
        
        private System.Threading.SendOrPostCallback onListaFuncionarioCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaEquipeDelegate;
        
        private EndOperationDelegate onEndListaEquipeDelegate;
        
        private System.Threading.SendOrPostCallback onListaEquipeCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaFormaAtendimentoDelegate;
        
        private EndOperationDelegate onEndListaFormaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onListaFormaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSalvaFormaAtendimentoDelegate;
        
        private EndOperationDelegate onEndSalvaFormaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaFormaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginAlteraFormaAtendimentoDelegate;
        
        private EndOperationDelegate onEndAlteraFormaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onAlteraFormaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginExcluiFormaAtendimentoDelegate;
        
        private EndOperationDelegate onEndExcluiFormaAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onExcluiFormaAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaAssuntoAtendimentoDelegate;
        
        private EndOperationDelegate onEndListaAssuntoAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onListaAssuntoAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginSalvaAssuntoAtendimentoDelegate;
        
        private EndOperationDelegate onEndSalvaAssuntoAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onSalvaAssuntoAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginAlteraAssuntoAtendimentoDelegate;
        
        private EndOperationDelegate onEndAlteraAssuntoAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onAlteraAssuntoAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginExcluiAssuntoAtendimentoDelegate;
        
        private EndOperationDelegate onEndExcluiAssuntoAtendimentoDelegate;
        
        private System.Threading.SendOrPostCallback onExcluiAssuntoAtendimentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
    public AtendimentoSoapClient() : 
            base(AtendimentoSoapClient.GetDefaultBinding(), AtendimentoSoapClient.GetDefaultEndpointAddress()) {
    }
        
    /// <summary>
    /// Construtor de configuração de endpoint
    /// </summary>
    public AtendimentoSoapClient(EndpointConfiguration endpointConfiguration) : 
            base(AtendimentoSoapClient.GetBindingForEndpoint(endpointConfiguration), AtendimentoSoapClient.GetEndpointAddress(endpointConfiguration)) {
    }
        
    public AtendimentoSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
            base(AtendimentoSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
    }
        
    public AtendimentoSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(AtendimentoSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
    }
        
    public AtendimentoSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
            base(binding, remoteAddress) {
    }
        
    public System.Net.CookieContainer CookieContainer {
        get {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                return httpCookieContainerManager.CookieContainer;
            }
            else {
                return null;
            }
        }
        set {
            System.ServiceModel.Channels.IHttpCookieContainerManager httpCookieContainerManager = this.InnerChannel.GetProperty<System.ServiceModel.Channels.IHttpCookieContainerManager>();
            if ((httpCookieContainerManager != null)) {
                httpCookieContainerManager.CookieContainer = value;
            }
            else {
                throw new System.InvalidOperationException("Não é possível definiro CookieContainer. Verifique se que a ligação cont" +
                        "ém um HttpCookieContainerBindingElement.");
            }
        }
    }
        
    public event System.EventHandler<ListaAtendimentoCompletedEventArgs> ListaAtendimentoCompleted;
        
    public event System.EventHandler<ConcluirAtendimentoCompletedEventArgs> ConcluirAtendimentoCompleted;
        
    public event System.EventHandler<SalvaAtendimentoCompletedEventArgs> SalvaAtendimentoCompleted;
        
    public event System.EventHandler<AlteraAtendimentoCompletedEventArgs> AlteraAtendimentoCompleted;
        
    public event System.EventHandler<ExcluiAtendimentoCompletedEventArgs> ExcluiAtendimentoCompleted;
        
    public event System.EventHandler<GerarOSAtendimentoCompletedEventArgs> GerarOSAtendimentoCompleted;
        
    public event System.EventHandler<GeraOrcamentoAtendimentoCompletedEventArgs> GeraOrcamentoAtendimentoCompleted;
        
    public event System.EventHandler<ListaFuncionarioCompletedEventArgs> ListaFuncionarioCompleted;
        
    public event System.EventHandler<ListaEquipeCompletedEventArgs> ListaEquipeCompleted;
        
    public event System.EventHandler<ListaFormaAtendimentoCompletedEventArgs> ListaFormaAtendimentoCompleted;
        
    public event System.EventHandler<SalvaFormaAtendimentoCompletedEventArgs> SalvaFormaAtendimentoCompleted;
        
    public event System.EventHandler<AlteraFormaAtendimentoCompletedEventArgs> AlteraFormaAtendimentoCompleted;
        
    public event System.EventHandler<ExcluiFormaAtendimentoCompletedEventArgs> ExcluiFormaAtendimentoCompleted;
        
    public event System.EventHandler<ListaAssuntoAtendimentoCompletedEventArgs> ListaAssuntoAtendimentoCompleted;
        
    public event System.EventHandler<SalvaAssuntoAtendimentoCompletedEventArgs> SalvaAssuntoAtendimentoCompleted;
        
    public event System.EventHandler<AlteraAssuntoAtendimentoCompletedEventArgs> AlteraAssuntoAtendimentoCompleted;
        
    public event System.EventHandler<ExcluiAssuntoAtendimentoCompletedEventArgs> ExcluiAssuntoAtendimentoCompleted;
        
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
    public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListaAtendimento(start, limit, id_empresa, id_segmento, id_cliente, filtro_data_atendimento, data_inicio, data_fim, sort, filter, id_num_os, num_orcamento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    PaginacaoCollectionViewOfInfoAtendimento[] AtendimentoSoap.EndListaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndListaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginListaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int start = ((int)(inValues[0]));
        int limit = ((int)(inValues[1]));
        int id_empresa = ((int)(inValues[2]));
        int id_segmento = ((int)(inValues[3]));
        int id_cliente = ((int)(inValues[4]));
        string filtro_data_atendimento = ((string)(inValues[5]));
        string data_inicio = ((string)(inValues[6]));
        string data_fim = ((string)(inValues[7]));
        string sort = ((string)(inValues[8]));
        string filter = ((string)(inValues[9]));
        int id_num_os = ((int)(inValues[10]));
        string num_orcamento = ((string)(inValues[11]));
        return ((AtendimentoSoap)(this)).BeginListaAtendimento(start, limit, id_empresa, id_segmento, id_cliente, filtro_data_atendimento, data_inicio, data_fim, sort, filter, id_num_os, num_orcamento, callback, asyncState);
    }
    
    private object[] OnEndListaAtendimento(System.IAsyncResult result) {
        PaginacaoCollectionViewOfInfoAtendimento[] retVal = ((AtendimentoSoap)(this)).EndListaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnListaAtendimentoCompleted(object state) {
        if ((this.ListaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListaAtendimentoCompleted(this, new ListaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ListaAtendimentoAsync(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento) {
        this.ListaAtendimentoAsync(start, limit, id_empresa, id_segmento, id_cliente, filtro_data_atendimento, data_inicio, data_fim, sort, filter, id_num_os, num_orcamento, null);
    }
        
    public void ListaAtendimentoAsync(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, object userState) {
        if ((this.onBeginListaAtendimentoDelegate == null)) {
            this.onBeginListaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginListaAtendimento);
        }
        if ((this.onEndListaAtendimentoDelegate == null)) {
            this.onEndListaAtendimentoDelegate = new EndOperationDelegate(this.OnEndListaAtendimento);
        }
        if ((this.onListaAtendimentoCompletedDelegate == null)) {
            this.onListaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginListaAtendimentoDelegate, new object[] {
                    start,
                    limit,
                    id_empresa,
                    id_segmento,
                    id_cliente,
                    filtro_data_atendimento,
                    data_inicio,
                    data_fim,
                    sort,
                    filter,
                    id_num_os,
                    num_orcamento}, this.onEndListaAtendimentoDelegate, this.onListaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginConcluirAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginConcluirAtendimento(atendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndConcluirAtendimento(System.IAsyncResult result) {
        return base.Channel.EndConcluirAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginConcluirAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAtendimento atendimento = ((InfoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginConcluirAtendimento(atendimento, callback, asyncState);
    }
    
    private object[] OnEndConcluirAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndConcluirAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnConcluirAtendimentoCompleted(object state) {
        if ((this.ConcluirAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ConcluirAtendimentoCompleted(this, new ConcluirAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ConcluirAtendimentoAsync(InfoAtendimento atendimento) {
        this.ConcluirAtendimentoAsync(atendimento, null);
    }
        
    public void ConcluirAtendimentoAsync(InfoAtendimento atendimento, object userState) {
        if ((this.onBeginConcluirAtendimentoDelegate == null)) {
            this.onBeginConcluirAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginConcluirAtendimento);
        }
        if ((this.onEndConcluirAtendimentoDelegate == null)) {
            this.onEndConcluirAtendimentoDelegate = new EndOperationDelegate(this.OnEndConcluirAtendimento);
        }
        if ((this.onConcluirAtendimentoCompletedDelegate == null)) {
            this.onConcluirAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnConcluirAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginConcluirAtendimentoDelegate, new object[] {
                    atendimento}, this.onEndConcluirAtendimentoDelegate, this.onConcluirAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginSalvaAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSalvaAtendimento(atendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndSalvaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndSalvaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginSalvaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAtendimento atendimento = ((InfoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginSalvaAtendimento(atendimento, callback, asyncState);
    }
    
    private object[] OnEndSalvaAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndSalvaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnSalvaAtendimentoCompleted(object state) {
        if ((this.SalvaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SalvaAtendimentoCompleted(this, new SalvaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void SalvaAtendimentoAsync(InfoAtendimento atendimento) {
        this.SalvaAtendimentoAsync(atendimento, null);
    }
        
    public void SalvaAtendimentoAsync(InfoAtendimento atendimento, object userState) {
        if ((this.onBeginSalvaAtendimentoDelegate == null)) {
            this.onBeginSalvaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginSalvaAtendimento);
        }
        if ((this.onEndSalvaAtendimentoDelegate == null)) {
            this.onEndSalvaAtendimentoDelegate = new EndOperationDelegate(this.OnEndSalvaAtendimento);
        }
        if ((this.onSalvaAtendimentoCompletedDelegate == null)) {
            this.onSalvaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginSalvaAtendimentoDelegate, new object[] {
                    atendimento}, this.onEndSalvaAtendimentoDelegate, this.onSalvaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginAlteraAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAlteraAtendimento(atendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndAlteraAtendimento(System.IAsyncResult result) {
        return base.Channel.EndAlteraAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginAlteraAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAtendimento atendimento = ((InfoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginAlteraAtendimento(atendimento, callback, asyncState);
    }
    
    private object[] OnEndAlteraAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndAlteraAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnAlteraAtendimentoCompleted(object state) {
        if ((this.AlteraAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.AlteraAtendimentoCompleted(this, new AlteraAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void AlteraAtendimentoAsync(InfoAtendimento atendimento) {
        this.AlteraAtendimentoAsync(atendimento, null);
    }
        
    public void AlteraAtendimentoAsync(InfoAtendimento atendimento, object userState) {
        if ((this.onBeginAlteraAtendimentoDelegate == null)) {
            this.onBeginAlteraAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginAlteraAtendimento);
        }
        if ((this.onEndAlteraAtendimentoDelegate == null)) {
            this.onEndAlteraAtendimentoDelegate = new EndOperationDelegate(this.OnEndAlteraAtendimento);
        }
        if ((this.onAlteraAtendimentoCompletedDelegate == null)) {
            this.onAlteraAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlteraAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginAlteraAtendimentoDelegate, new object[] {
                    atendimento}, this.onEndAlteraAtendimentoDelegate, this.onAlteraAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginExcluiAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginExcluiAtendimento(atendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndExcluiAtendimento(System.IAsyncResult result) {
        return base.Channel.EndExcluiAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginExcluiAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAtendimento atendimento = ((InfoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginExcluiAtendimento(atendimento, callback, asyncState);
    }
    
    private object[] OnEndExcluiAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndExcluiAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnExcluiAtendimentoCompleted(object state) {
        if ((this.ExcluiAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ExcluiAtendimentoCompleted(this, new ExcluiAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ExcluiAtendimentoAsync(InfoAtendimento atendimento) {
        this.ExcluiAtendimentoAsync(atendimento, null);
    }
        
    public void ExcluiAtendimentoAsync(InfoAtendimento atendimento, object userState) {
        if ((this.onBeginExcluiAtendimentoDelegate == null)) {
            this.onBeginExcluiAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginExcluiAtendimento);
        }
        if ((this.onEndExcluiAtendimentoDelegate == null)) {
            this.onEndExcluiAtendimentoDelegate = new EndOperationDelegate(this.OnEndExcluiAtendimento);
        }
        if ((this.onExcluiAtendimentoCompletedDelegate == null)) {
            this.onExcluiAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluiAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginExcluiAtendimentoDelegate, new object[] {
                    atendimento}, this.onEndExcluiAtendimentoDelegate, this.onExcluiAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginGerarOSAtendimento(string dados, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGerarOSAtendimento(dados, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndGerarOSAtendimento(System.IAsyncResult result) {
        return base.Channel.EndGerarOSAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginGerarOSAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        string dados = ((string)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginGerarOSAtendimento(dados, callback, asyncState);
    }
    
    private object[] OnEndGerarOSAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndGerarOSAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnGerarOSAtendimentoCompleted(object state) {
        if ((this.GerarOSAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GerarOSAtendimentoCompleted(this, new GerarOSAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void GerarOSAtendimentoAsync(string dados) {
        this.GerarOSAtendimentoAsync(dados, null);
    }
        
    public void GerarOSAtendimentoAsync(string dados, object userState) {
        if ((this.onBeginGerarOSAtendimentoDelegate == null)) {
            this.onBeginGerarOSAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginGerarOSAtendimento);
        }
        if ((this.onEndGerarOSAtendimentoDelegate == null)) {
            this.onEndGerarOSAtendimentoDelegate = new EndOperationDelegate(this.OnEndGerarOSAtendimento);
        }
        if ((this.onGerarOSAtendimentoCompletedDelegate == null)) {
            this.onGerarOSAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGerarOSAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginGerarOSAtendimentoDelegate, new object[] {
                    dados}, this.onEndGerarOSAtendimentoDelegate, this.onGerarOSAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginGeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginGeraOrcamentoAtendimento(id_atendimento, id_empresa, id_usuario, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndGeraOrcamentoAtendimento(System.IAsyncResult result) {
        return base.Channel.EndGeraOrcamentoAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginGeraOrcamentoAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_atendimento = ((int)(inValues[0]));
        int id_empresa = ((int)(inValues[1]));
        int id_usuario = ((int)(inValues[2]));
        return ((AtendimentoSoap)(this)).BeginGeraOrcamentoAtendimento(id_atendimento, id_empresa, id_usuario, callback, asyncState);
    }
    
    private object[] OnEndGeraOrcamentoAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndGeraOrcamentoAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnGeraOrcamentoAtendimentoCompleted(object state) {
        if ((this.GeraOrcamentoAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.GeraOrcamentoAtendimentoCompleted(this, new GeraOrcamentoAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void GeraOrcamentoAtendimentoAsync(int id_atendimento, int id_empresa, int id_usuario) {
        this.GeraOrcamentoAtendimentoAsync(id_atendimento, id_empresa, id_usuario, null);
    }
        
    public void GeraOrcamentoAtendimentoAsync(int id_atendimento, int id_empresa, int id_usuario, object userState) {
        if ((this.onBeginGeraOrcamentoAtendimentoDelegate == null)) {
            this.onBeginGeraOrcamentoAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginGeraOrcamentoAtendimento);
        }
        if ((this.onEndGeraOrcamentoAtendimentoDelegate == null)) {
            this.onEndGeraOrcamentoAtendimentoDelegate = new EndOperationDelegate(this.OnEndGeraOrcamentoAtendimento);
        }
        if ((this.onGeraOrcamentoAtendimentoCompletedDelegate == null)) {
            this.onGeraOrcamentoAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGeraOrcamentoAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginGeraOrcamentoAtendimentoDelegate, new object[] {
                    id_atendimento,
                    id_empresa,
                    id_usuario}, this.onEndGeraOrcamentoAtendimentoDelegate, this.onGeraOrcamentoAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginListaFuncionario(ListaFuncionarioRequest request, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListaFuncionario(request, callback, asyncState);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private System.IAsyncResult BeginListaFuncionario(int id_empresa, int idEmpHasSeg, System.Nullable<int> id_equipe, System.AsyncCallback callback, object asyncState) {
        ListaFuncionarioRequest inValue = new ListaFuncionarioRequest();
        inValue.id_empresa = id_empresa;
        inValue.idEmpHasSeg = idEmpHasSeg;
        inValue.id_equipe = id_equipe;
        return ((AtendimentoSoap)(this)).BeginListaFuncionario(inValue, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    ListaFuncionarioResponse AtendimentoSoap.EndListaFuncionario(System.IAsyncResult result) {
        return base.Channel.EndListaFuncionario(result);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    private InfoFuncionarios[] EndListaFuncionario(System.IAsyncResult result) {
        return ((AtendimentoSoap)(this)).EndListaFuncionario(result).ListaFuncionarioResult;
    }
    
    private System.IAsyncResult OnBeginListaFuncionario(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_empresa = ((int)(inValues[0]));
        int idEmpHasSeg = ((int)(inValues[1]));
        System.Nullable<int> id_equipe = ((System.Nullable<int>)(inValues[2]));
        return this.BeginListaFuncionario(id_empresa, idEmpHasSeg, id_equipe, callback, asyncState);
    }
    
    private object[] OnEndListaFuncionario(System.IAsyncResult result) {
        InfoFuncionarios[] retVal = this.EndListaFuncionario(result);
        return new object[] {
                retVal};
    }
    
    private void OnListaFuncionarioCompleted(object state) {
        if ((this.ListaFuncionarioCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListaFuncionarioCompleted(this, new ListaFuncionarioCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ListaFuncionarioAsync(int id_empresa, int idEmpHasSeg, System.Nullable<int> id_equipe) {
        this.ListaFuncionarioAsync(id_empresa, idEmpHasSeg, id_equipe, null);
    }
        
    public void ListaFuncionarioAsync(int id_empresa, int idEmpHasSeg, System.Nullable<int> id_equipe, object userState) {
        if ((this.onBeginListaFuncionarioDelegate == null)) {
            this.onBeginListaFuncionarioDelegate = new BeginOperationDelegate(this.OnBeginListaFuncionario);
        }
        if ((this.onEndListaFuncionarioDelegate == null)) {
            this.onEndListaFuncionarioDelegate = new EndOperationDelegate(this.OnEndListaFuncionario);
        }
        if ((this.onListaFuncionarioCompletedDelegate == null)) {
            this.onListaFuncionarioCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaFuncionarioCompleted);
        }
        base.InvokeAsync(this.onBeginListaFuncionarioDelegate, new object[] {
                    id_empresa,
                    idEmpHasSeg,
                    id_equipe}, this.onEndListaFuncionarioDelegate, this.onListaFuncionarioCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginListaEquipe(int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListaEquipe(id_empresa, id_segmento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    InfoEquipe[] AtendimentoSoap.EndListaEquipe(System.IAsyncResult result) {
        return base.Channel.EndListaEquipe(result);
    }
    
    private System.IAsyncResult OnBeginListaEquipe(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_empresa = ((int)(inValues[0]));
        int id_segmento = ((int)(inValues[1]));
        return ((AtendimentoSoap)(this)).BeginListaEquipe(id_empresa, id_segmento, callback, asyncState);
    }
    
    private object[] OnEndListaEquipe(System.IAsyncResult result) {
        InfoEquipe[] retVal = ((AtendimentoSoap)(this)).EndListaEquipe(result);
        return new object[] {
                retVal};
    }
    
    private void OnListaEquipeCompleted(object state) {
        if ((this.ListaEquipeCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListaEquipeCompleted(this, new ListaEquipeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ListaEquipeAsync(int id_empresa, int id_segmento) {
        this.ListaEquipeAsync(id_empresa, id_segmento, null);
    }
        
    public void ListaEquipeAsync(int id_empresa, int id_segmento, object userState) {
        if ((this.onBeginListaEquipeDelegate == null)) {
            this.onBeginListaEquipeDelegate = new BeginOperationDelegate(this.OnBeginListaEquipe);
        }
        if ((this.onEndListaEquipeDelegate == null)) {
            this.onEndListaEquipeDelegate = new EndOperationDelegate(this.OnEndListaEquipe);
        }
        if ((this.onListaEquipeCompletedDelegate == null)) {
            this.onListaEquipeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaEquipeCompleted);
        }
        base.InvokeAsync(this.onBeginListaEquipeDelegate, new object[] {
                    id_empresa,
                    id_segmento}, this.onEndListaEquipeDelegate, this.onListaEquipeCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginListaFormaAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListaFormaAtendimento(id_empresa, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    InfoFormaAtendimento[] AtendimentoSoap.EndListaFormaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndListaFormaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginListaFormaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_empresa = ((int)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginListaFormaAtendimento(id_empresa, callback, asyncState);
    }
    
    private object[] OnEndListaFormaAtendimento(System.IAsyncResult result) {
        InfoFormaAtendimento[] retVal = ((AtendimentoSoap)(this)).EndListaFormaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnListaFormaAtendimentoCompleted(object state) {
        if ((this.ListaFormaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListaFormaAtendimentoCompleted(this, new ListaFormaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ListaFormaAtendimentoAsync(int id_empresa) {
        this.ListaFormaAtendimentoAsync(id_empresa, null);
    }
        
    public void ListaFormaAtendimentoAsync(int id_empresa, object userState) {
        if ((this.onBeginListaFormaAtendimentoDelegate == null)) {
            this.onBeginListaFormaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginListaFormaAtendimento);
        }
        if ((this.onEndListaFormaAtendimentoDelegate == null)) {
            this.onEndListaFormaAtendimentoDelegate = new EndOperationDelegate(this.OnEndListaFormaAtendimento);
        }
        if ((this.onListaFormaAtendimentoCompletedDelegate == null)) {
            this.onListaFormaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaFormaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginListaFormaAtendimentoDelegate, new object[] {
                    id_empresa}, this.onEndListaFormaAtendimentoDelegate, this.onListaFormaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginSalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSalvaFormaAtendimento(formaAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndSalvaFormaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndSalvaFormaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginSalvaFormaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoFormaAtendimento formaAtendimento = ((InfoFormaAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginSalvaFormaAtendimento(formaAtendimento, callback, asyncState);
    }
    
    private object[] OnEndSalvaFormaAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndSalvaFormaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnSalvaFormaAtendimentoCompleted(object state) {
        if ((this.SalvaFormaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SalvaFormaAtendimentoCompleted(this, new SalvaFormaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void SalvaFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
        this.SalvaFormaAtendimentoAsync(formaAtendimento, null);
    }
        
    public void SalvaFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
        if ((this.onBeginSalvaFormaAtendimentoDelegate == null)) {
            this.onBeginSalvaFormaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginSalvaFormaAtendimento);
        }
        if ((this.onEndSalvaFormaAtendimentoDelegate == null)) {
            this.onEndSalvaFormaAtendimentoDelegate = new EndOperationDelegate(this.OnEndSalvaFormaAtendimento);
        }
        if ((this.onSalvaFormaAtendimentoCompletedDelegate == null)) {
            this.onSalvaFormaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaFormaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginSalvaFormaAtendimentoDelegate, new object[] {
                    formaAtendimento}, this.onEndSalvaFormaAtendimentoDelegate, this.onSalvaFormaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginAlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAlteraFormaAtendimento(formaAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndAlteraFormaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndAlteraFormaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginAlteraFormaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoFormaAtendimento formaAtendimento = ((InfoFormaAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginAlteraFormaAtendimento(formaAtendimento, callback, asyncState);
    }
    
    private object[] OnEndAlteraFormaAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndAlteraFormaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnAlteraFormaAtendimentoCompleted(object state) {
        if ((this.AlteraFormaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.AlteraFormaAtendimentoCompleted(this, new AlteraFormaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void AlteraFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
        this.AlteraFormaAtendimentoAsync(formaAtendimento, null);
    }
        
    public void AlteraFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
        if ((this.onBeginAlteraFormaAtendimentoDelegate == null)) {
            this.onBeginAlteraFormaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginAlteraFormaAtendimento);
        }
        if ((this.onEndAlteraFormaAtendimentoDelegate == null)) {
            this.onEndAlteraFormaAtendimentoDelegate = new EndOperationDelegate(this.OnEndAlteraFormaAtendimento);
        }
        if ((this.onAlteraFormaAtendimentoCompletedDelegate == null)) {
            this.onAlteraFormaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlteraFormaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginAlteraFormaAtendimentoDelegate, new object[] {
                    formaAtendimento}, this.onEndAlteraFormaAtendimentoDelegate, this.onAlteraFormaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginExcluiFormaAtendimento(formaAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndExcluiFormaAtendimento(System.IAsyncResult result) {
        return base.Channel.EndExcluiFormaAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginExcluiFormaAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoFormaAtendimento formaAtendimento = ((InfoFormaAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginExcluiFormaAtendimento(formaAtendimento, callback, asyncState);
    }
    
    private object[] OnEndExcluiFormaAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndExcluiFormaAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnExcluiFormaAtendimentoCompleted(object state) {
        if ((this.ExcluiFormaAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ExcluiFormaAtendimentoCompleted(this, new ExcluiFormaAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ExcluiFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento) {
        this.ExcluiFormaAtendimentoAsync(formaAtendimento, null);
    }
        
    public void ExcluiFormaAtendimentoAsync(InfoFormaAtendimento formaAtendimento, object userState) {
        if ((this.onBeginExcluiFormaAtendimentoDelegate == null)) {
            this.onBeginExcluiFormaAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginExcluiFormaAtendimento);
        }
        if ((this.onEndExcluiFormaAtendimentoDelegate == null)) {
            this.onEndExcluiFormaAtendimentoDelegate = new EndOperationDelegate(this.OnEndExcluiFormaAtendimento);
        }
        if ((this.onExcluiFormaAtendimentoCompletedDelegate == null)) {
            this.onExcluiFormaAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluiFormaAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginExcluiFormaAtendimentoDelegate, new object[] {
                    formaAtendimento}, this.onEndExcluiFormaAtendimentoDelegate, this.onExcluiFormaAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginListaAssuntoAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginListaAssuntoAtendimento(id_empresa, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    InfoAssuntoAtendimento[] AtendimentoSoap.EndListaAssuntoAtendimento(System.IAsyncResult result) {
        return base.Channel.EndListaAssuntoAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginListaAssuntoAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        int id_empresa = ((int)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginListaAssuntoAtendimento(id_empresa, callback, asyncState);
    }
    
    private object[] OnEndListaAssuntoAtendimento(System.IAsyncResult result) {
        InfoAssuntoAtendimento[] retVal = ((AtendimentoSoap)(this)).EndListaAssuntoAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnListaAssuntoAtendimentoCompleted(object state) {
        if ((this.ListaAssuntoAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ListaAssuntoAtendimentoCompleted(this, new ListaAssuntoAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ListaAssuntoAtendimentoAsync(int id_empresa) {
        this.ListaAssuntoAtendimentoAsync(id_empresa, null);
    }
        
    public void ListaAssuntoAtendimentoAsync(int id_empresa, object userState) {
        if ((this.onBeginListaAssuntoAtendimentoDelegate == null)) {
            this.onBeginListaAssuntoAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginListaAssuntoAtendimento);
        }
        if ((this.onEndListaAssuntoAtendimentoDelegate == null)) {
            this.onEndListaAssuntoAtendimentoDelegate = new EndOperationDelegate(this.OnEndListaAssuntoAtendimento);
        }
        if ((this.onListaAssuntoAtendimentoCompletedDelegate == null)) {
            this.onListaAssuntoAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaAssuntoAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginListaAssuntoAtendimentoDelegate, new object[] {
                    id_empresa}, this.onEndListaAssuntoAtendimentoDelegate, this.onListaAssuntoAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginSalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginSalvaAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndSalvaAssuntoAtendimento(System.IAsyncResult result) {
        return base.Channel.EndSalvaAssuntoAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginSalvaAssuntoAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAssuntoAtendimento assuntoAtendimento = ((InfoAssuntoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginSalvaAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
    
    private object[] OnEndSalvaAssuntoAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndSalvaAssuntoAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnSalvaAssuntoAtendimentoCompleted(object state) {
        if ((this.SalvaAssuntoAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.SalvaAssuntoAtendimentoCompleted(this, new SalvaAssuntoAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void SalvaAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
        this.SalvaAssuntoAtendimentoAsync(assuntoAtendimento, null);
    }
        
    public void SalvaAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
        if ((this.onBeginSalvaAssuntoAtendimentoDelegate == null)) {
            this.onBeginSalvaAssuntoAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginSalvaAssuntoAtendimento);
        }
        if ((this.onEndSalvaAssuntoAtendimentoDelegate == null)) {
            this.onEndSalvaAssuntoAtendimentoDelegate = new EndOperationDelegate(this.OnEndSalvaAssuntoAtendimento);
        }
        if ((this.onSalvaAssuntoAtendimentoCompletedDelegate == null)) {
            this.onSalvaAssuntoAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalvaAssuntoAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginSalvaAssuntoAtendimentoDelegate, new object[] {
                    assuntoAtendimento}, this.onEndSalvaAssuntoAtendimentoDelegate, this.onSalvaAssuntoAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginAlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginAlteraAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndAlteraAssuntoAtendimento(System.IAsyncResult result) {
        return base.Channel.EndAlteraAssuntoAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginAlteraAssuntoAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAssuntoAtendimento assuntoAtendimento = ((InfoAssuntoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginAlteraAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
    
    private object[] OnEndAlteraAssuntoAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndAlteraAssuntoAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnAlteraAssuntoAtendimentoCompleted(object state) {
        if ((this.AlteraAssuntoAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.AlteraAssuntoAtendimentoCompleted(this, new AlteraAssuntoAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void AlteraAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
        this.AlteraAssuntoAtendimentoAsync(assuntoAtendimento, null);
    }
        
    public void AlteraAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
        if ((this.onBeginAlteraAssuntoAtendimentoDelegate == null)) {
            this.onBeginAlteraAssuntoAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginAlteraAssuntoAtendimento);
        }
        if ((this.onEndAlteraAssuntoAtendimentoDelegate == null)) {
            this.onEndAlteraAssuntoAtendimentoDelegate = new EndOperationDelegate(this.OnEndAlteraAssuntoAtendimento);
        }
        if ((this.onAlteraAssuntoAtendimentoCompletedDelegate == null)) {
            this.onAlteraAssuntoAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAlteraAssuntoAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginAlteraAssuntoAtendimentoDelegate, new object[] {
                    assuntoAtendimento}, this.onEndAlteraAssuntoAtendimentoDelegate, this.onAlteraAssuntoAtendimentoCompletedDelegate, userState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    System.IAsyncResult AtendimentoSoap.BeginExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
        return base.Channel.BeginExcluiAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
        
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    string AtendimentoSoap.EndExcluiAssuntoAtendimento(System.IAsyncResult result) {
        return base.Channel.EndExcluiAssuntoAtendimento(result);
    }
    
    private System.IAsyncResult OnBeginExcluiAssuntoAtendimento(object[] inValues, System.AsyncCallback callback, object asyncState) {
        InfoAssuntoAtendimento assuntoAtendimento = ((InfoAssuntoAtendimento)(inValues[0]));
        return ((AtendimentoSoap)(this)).BeginExcluiAssuntoAtendimento(assuntoAtendimento, callback, asyncState);
    }
    
    private object[] OnEndExcluiAssuntoAtendimento(System.IAsyncResult result) {
        string retVal = ((AtendimentoSoap)(this)).EndExcluiAssuntoAtendimento(result);
        return new object[] {
                retVal};
    }
    
    private void OnExcluiAssuntoAtendimentoCompleted(object state) {
        if ((this.ExcluiAssuntoAtendimentoCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.ExcluiAssuntoAtendimentoCompleted(this, new ExcluiAssuntoAtendimentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void ExcluiAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento) {
        this.ExcluiAssuntoAtendimentoAsync(assuntoAtendimento, null);
    }
        
    public void ExcluiAssuntoAtendimentoAsync(InfoAssuntoAtendimento assuntoAtendimento, object userState) {
        if ((this.onBeginExcluiAssuntoAtendimentoDelegate == null)) {
            this.onBeginExcluiAssuntoAtendimentoDelegate = new BeginOperationDelegate(this.OnBeginExcluiAssuntoAtendimento);
        }
        if ((this.onEndExcluiAssuntoAtendimentoDelegate == null)) {
            this.onEndExcluiAssuntoAtendimentoDelegate = new EndOperationDelegate(this.OnEndExcluiAssuntoAtendimento);
        }
        if ((this.onExcluiAssuntoAtendimentoCompletedDelegate == null)) {
            this.onExcluiAssuntoAtendimentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluiAssuntoAtendimentoCompleted);
        }
        base.InvokeAsync(this.onBeginExcluiAssuntoAtendimentoDelegate, new object[] {
                    assuntoAtendimento}, this.onEndExcluiAssuntoAtendimentoDelegate, this.onExcluiAssuntoAtendimentoCompletedDelegate, userState);
    }
        
    private System.IAsyncResult OnBeginOpen(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((System.ServiceModel.ICommunicationObject)(this)).BeginOpen(callback, asyncState);
    }
    
    private object[] OnEndOpen(System.IAsyncResult result) {
        ((System.ServiceModel.ICommunicationObject)(this)).EndOpen(result);
        return null;
    }
    
    private void OnOpenCompleted(object state) {
        if ((this.OpenCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.OpenCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void OpenAsync() {
        this.OpenAsync(null);
    }
        
    public void OpenAsync(object userState) {
        if ((this.onBeginOpenDelegate == null)) {
            this.onBeginOpenDelegate = new BeginOperationDelegate(this.OnBeginOpen);
        }
        if ((this.onEndOpenDelegate == null)) {
            this.onEndOpenDelegate = new EndOperationDelegate(this.OnEndOpen);
        }
        if ((this.onOpenCompletedDelegate == null)) {
            this.onOpenCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnOpenCompleted);
        }
        base.InvokeAsync(this.onBeginOpenDelegate, null, this.onEndOpenDelegate, this.onOpenCompletedDelegate, userState);
    }
    
    private System.IAsyncResult OnBeginClose(object[] inValues, System.AsyncCallback callback, object asyncState) {
        return ((System.ServiceModel.ICommunicationObject)(this)).BeginClose(callback, asyncState);
    }
    
    private object[] OnEndClose(System.IAsyncResult result) {
        ((System.ServiceModel.ICommunicationObject)(this)).EndClose(result);
        return null;
    }
    
    private void OnCloseCompleted(object state) {
        if ((this.CloseCompleted != null)) {
            InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
            this.CloseCompleted(this, new System.ComponentModel.AsyncCompletedEventArgs(e.Error, e.Cancelled, e.UserState));
        }
    }
        
    public void CloseAsync() {
        this.CloseAsync(null);
    }
        
    public void CloseAsync(object userState) {
        if ((this.onBeginCloseDelegate == null)) {
            this.onBeginCloseDelegate = new BeginOperationDelegate(this.OnBeginClose);
        }
        if ((this.onEndCloseDelegate == null)) {
            this.onEndCloseDelegate = new EndOperationDelegate(this.OnEndClose);
        }
        if ((this.onCloseCompletedDelegate == null)) {
            this.onCloseCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnCloseCompleted);
        }
        base.InvokeAsync(this.onBeginCloseDelegate, null, this.onEndCloseDelegate, this.onCloseCompletedDelegate, userState);
    }
    
    protected override AtendimentoSoap CreateChannel() {
        return new AtendimentoSoapClientChannel(this);
    }
    
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.AtendimentoSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = 2147483647;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.AtendimentoSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44900/WebServices/Atendimento.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return AtendimentoSoapClient.GetBindingForEndpoint(EndpointConfiguration.AtendimentoSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return AtendimentoSoapClient.GetEndpointAddress(EndpointConfiguration.AtendimentoSoap);
        }

        public enum EndpointConfiguration {

            AtendimentoSoap,
        }
        
        private class AtendimentoSoapClientChannel : ChannelBase<AtendimentoSoap>, AtendimentoSoap {
            public AtendimentoSoapClientChannel(System.ServiceModel.ClientBase<AtendimentoSoap> client) :
                    base(client) {
            }
            public System.IAsyncResult BeginListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[12];
                _args[0] = start;
                _args[1] = limit;
                _args[2] = id_empresa;
                _args[3] = id_segmento;
                _args[4] = id_cliente;
                _args[5] = filtro_data_atendimento;
                _args[6] = data_inicio;
                _args[7] = data_fim;
                _args[8] = sort;
                _args[9] = filter;
                _args[10] = id_num_os;
                _args[11] = num_orcamento;
                System.IAsyncResult _result = base.BeginInvoke("ListaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public PaginacaoCollectionViewOfInfoAtendimento[] EndListaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                PaginacaoCollectionViewOfInfoAtendimento[] _result = ((PaginacaoCollectionViewOfInfoAtendimento[])(base.EndInvoke("ListaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginConcluirAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = atendimento;
                System.IAsyncResult _result = base.BeginInvoke("ConcluirAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndConcluirAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ConcluirAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSalvaAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = atendimento;
                System.IAsyncResult _result = base.BeginInvoke("SalvaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSalvaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalvaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAlteraAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = atendimento;
                System.IAsyncResult _result = base.BeginInvoke("AlteraAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAlteraAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AlteraAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcluiAtendimento(InfoAtendimento atendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = atendimento;
                System.IAsyncResult _result = base.BeginInvoke("ExcluiAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndExcluiAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ExcluiAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGerarOSAtendimento(string dados, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = dados;
                System.IAsyncResult _result = base.BeginInvoke("GerarOSAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGerarOSAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GerarOSAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_atendimento;
                _args[1] = id_empresa;
                _args[2] = id_usuario;
                System.IAsyncResult _result = base.BeginInvoke("GeraOrcamentoAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndGeraOrcamentoAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("GeraOrcamentoAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaFuncionario(ListaFuncionarioRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ListaFuncionario", _args, callback, asyncState);
                return _result;
            }
            
            public ListaFuncionarioResponse EndListaFuncionario(System.IAsyncResult result) {
                object[] _args = new object[0];
                ListaFuncionarioResponse _result = ((ListaFuncionarioResponse)(base.EndInvoke("ListaFuncionario", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaEquipe(int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                System.IAsyncResult _result = base.BeginInvoke("ListaEquipe", _args, callback, asyncState);
                return _result;
            }
            
            public InfoEquipe[] EndListaEquipe(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoEquipe[] _result = ((InfoEquipe[])(base.EndInvoke("ListaEquipe", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaFormaAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("ListaFormaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoFormaAtendimento[] EndListaFormaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoFormaAtendimento[] _result = ((InfoFormaAtendimento[])(base.EndInvoke("ListaFormaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = formaAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("SalvaFormaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSalvaFormaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalvaFormaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = formaAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("AlteraFormaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAlteraFormaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AlteraFormaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = formaAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("ExcluiFormaAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndExcluiFormaAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ExcluiFormaAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaAssuntoAtendimento(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("ListaAssuntoAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public InfoAssuntoAtendimento[] EndListaAssuntoAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                InfoAssuntoAtendimento[] _result = ((InfoAssuntoAtendimento[])(base.EndInvoke("ListaAssuntoAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginSalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = assuntoAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("SalvaAssuntoAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndSalvaAssuntoAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("SalvaAssuntoAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = assuntoAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("AlteraAssuntoAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAlteraAssuntoAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AlteraAssuntoAtendimento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = assuntoAtendimento;
                System.IAsyncResult _result = base.BeginInvoke("ExcluiAssuntoAtendimento", _args, callback, asyncState);
                return _result;
            }
            
            public string EndExcluiAssuntoAtendimento(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("ExcluiAssuntoAtendimento", _args, result)));
                return _result;
            }
        }
    }
}

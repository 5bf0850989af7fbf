namespace JalleNex.Portable.VendasWS {
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InfoMaterial : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> id_est_family_materialField;
        
        private System.Nullable<int> idField;

        private string codigoField;

        private string descricaoField;
        
        private System.Nullable<decimal> qantidade_materialField;
        
        private string unidade_medidaField;
        
        private System.Nullable<decimal> valor_unitarioField;
        
        private string nome_familiaField;
        
        private System.Nullable<decimal> subtotalField;
        
        /// <remarks/>
        public System.Nullable<int> id_est_family_material {
            get {
                return this.id_est_family_materialField;
            }
            set {
                this.id_est_family_materialField = value;
                this.RaisePropertyChanged("id_est_family_material");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
            }
        }
        
        /// <remarks/>
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> qantidade_material {
            get {
                return this.qantidade_materialField;
            }
            set {
                this.qantidade_materialField = value;
                this.RaisePropertyChanged("qantidade_material");
            }
        }
        
        /// <remarks/>
        public string unidade_medida {
            get {
                return this.unidade_medidaField;
            }
            set {
                this.unidade_medidaField = value;
                this.RaisePropertyChanged("unidade_medida");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> valor_unitario {
            get {
                return this.valor_unitarioField;
            }
            set {
                this.valor_unitarioField = value;
                this.RaisePropertyChanged("valor_unitario");
            }
        }
        
        /// <remarks/>
        public string nome_familia {
            get {
                return this.nome_familiaField;
            }
            set {
                this.nome_familiaField = value;
                this.RaisePropertyChanged("nome_familia");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InfoFamiliaMaterial : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> idField;
        
        private string nome_familiaField;
        
        /// <remarks/>
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        public string nome_familia {
            get {
                return this.nome_familiaField;
            }
            set {
                this.nome_familiaField = value;
                this.RaisePropertyChanged("nome_familia");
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

#if REPETIDO // repetição de InfoOrcamento: a cópia compilada é InfoOrcamento.cs (a mais completa)
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InfoOrcamento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> idField;
        
        private string num_orcamentoField;
        
        private string nome_clienteField;
        
        private string nome_usuarioField;
        
        private System.Nullable<bool> compartilhado_appField;
        
        private System.Nullable<System.DateTime> data_atendimentoField;
        
        private System.Nullable<decimal> iva_porcentagemField;
        
        private System.Nullable<decimal> total_ivaField;
        
        private System.Nullable<decimal> descontoField;
        
        private System.Nullable<decimal> desconto_porcentagemField;
        
        private string descontoTipoField;
        
        private System.Nullable<decimal> subtotalField;
        
        private System.Nullable<decimal> totalField;
        
        private string endereco_nomeField;
        
        /// <remarks/>
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        public string num_orcamento {
            get {
                return this.num_orcamentoField;
            }
            set {
                this.num_orcamentoField = value;
                this.RaisePropertyChanged("num_orcamento");
            }
        }
        
        /// <remarks/>
        public string nome_cliente {
            get {
                return this.nome_clienteField;
            }
            set {
                this.nome_clienteField = value;
                this.RaisePropertyChanged("nome_cliente");
            }
        }
        
        /// <remarks/>
        public string nome_usuario {
            get {
                return this.nome_usuarioField;
            }
            set {
                this.nome_usuarioField = value;
                this.RaisePropertyChanged("nome_usuario");
            }
        }
        
        /// <remarks/>
        public System.Nullable<bool> compartilhado_app {
            get {
                return this.compartilhado_appField;
            }
            set {
                this.compartilhado_appField = value;
                this.RaisePropertyChanged("compartilhado_app");
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> data_atendimento {
            get {
                return this.data_atendimentoField;
            }
            set {
                this.data_atendimentoField = value;
                this.RaisePropertyChanged("data_atendimento");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> iva_porcentagem {
            get {
                return this.iva_porcentagemField;
            }
            set {
                this.iva_porcentagemField = value;
                this.RaisePropertyChanged("iva_porcentagem");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> total_iva {
            get {
                return this.total_ivaField;
            }
            set {
                this.total_ivaField = value;
                this.RaisePropertyChanged("total_iva");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
                this.RaisePropertyChanged("desconto");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> desconto_porcentagem {
            get {
                return this.desconto_porcentagemField;
            }
            set {
                this.desconto_porcentagemField = value;
                this.RaisePropertyChanged("desconto_porcentagem");
            }
        }
        
        /// <remarks/>
        public string descontoTipo {
            get {
                return this.descontoTipoField;
            }
            set {
                this.descontoTipoField = value;
                this.RaisePropertyChanged("descontoTipo");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> subtotal {
            get {
                return this.subtotalField;
            }
            set {
                this.subtotalField = value;
                this.RaisePropertyChanged("subtotal");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> total {
            get {
                return this.totalField;
            }
            set {
                this.totalField = value;
                this.RaisePropertyChanged("total");
            }
        }
        
        /// <remarks/>
        public string endereco_nome {
            get {
                return this.endereco_nomeField;
            }
            set {
                this.endereco_nomeField = value;
                this.RaisePropertyChanged("endereco_nome");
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
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InfoTransportadora : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> idField;
        
        private string codigoField;
        
        /// <remarks/>
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class InfoValorVenda : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> idField;
        
        private string codigoField;
        
        private string nome_lojaField;
        
        private System.Nullable<decimal> valorField;
        
        /// <remarks/>
        public System.Nullable<int> id {
            get {
                return this.idField;
            }
            set {
                this.idField = value;
                this.RaisePropertyChanged("id");
            }
        }
        
        /// <remarks/>
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
            }
        }
        
        /// <remarks/>
        public string nome_loja {
            get {
                return this.nome_lojaField;
            }
            set {
                this.nome_lojaField = value;
                this.RaisePropertyChanged("nome_loja");
            }
        }
        
        /// <remarks/>
        public System.Nullable<decimal> valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
                this.RaisePropertyChanged("valor");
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

#if REPETIDO // repetição de ListaOrcamentosRequest: a cópia compilada é WSOrcamentoParalelo.cs (MessageContract)
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaOrcamentosRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int startField;
        
        private int limitField;
        
        private int id_empresaField;
        
        private bool orcamento_compartilhadoField;
        
        private System.Nullable<int> id_clienteField;
        
        private int id_usuarioField;
        
        private bool super_usuarioField;
        
        private string num_orcamentoField;
        
        private System.Nullable<System.DateTime> datainicioField;
        
        private System.Nullable<System.DateTime> datafimField;

        private string filtro_data_atendimentoField;

        /// <remarks/>
        public int start {
            get {
                return this.startField;
            }
            set {
                this.startField = value;
                this.RaisePropertyChanged("start");
            }
        }
        
        /// <remarks/>
        public int limit {
            get {
                return this.limitField;
            }
            set {
                this.limitField = value;
                this.RaisePropertyChanged("limit");
            }
        }
        
        /// <remarks/>
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        /// <remarks/>
        public bool orcamento_compartilhado {
            get {
                return this.orcamento_compartilhadoField;
            }
            set {
                this.orcamento_compartilhadoField = value;
                this.RaisePropertyChanged("orcamento_compartilhado");
            }
        }
        
        /// <remarks/>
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
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }
        
        /// <remarks/>
        public bool super_usuario {
            get {
                return this.super_usuarioField;
            }
            set {
                this.super_usuarioField = value;
                this.RaisePropertyChanged("super_usuario");
            }
        }
        
        /// <remarks/>
        public string num_orcamento {
            get {
                return this.num_orcamentoField;
            }
            set {
                this.num_orcamentoField = value;
                this.RaisePropertyChanged("num_orcamento");
            }
        }
        
        /// <remarks/>
        public string filtro_data_atendimento {
            get {
                return this.filtro_data_atendimentoField;
            }
            set {
                this.filtro_data_atendimentoField = value;
                this.RaisePropertyChanged("filtro_data_atendimento");
            }
        }

        /// <remarks/>
        public System.Nullable<System.DateTime> datainicio {
            get {
                return this.datainicioField;
            }
            set {
                this.datainicioField = value;
                this.RaisePropertyChanged("datainicio");
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> datafim {
            get {
                return this.datafimField;
            }
            set {
                this.datafimField = value;
                this.RaisePropertyChanged("datafim");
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
#endif

#if REPETIDO // repetição de ListaOrcamentosResponse: a cópia compilada é WSOrcamentoParalelo.cs (MessageContract)
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaOrcamentosResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JalleNex.Portable.VendasWS.InfoOrcamento[] listaOrcamentosResultField;
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoOrcamento[] ListaOrcamentosResult {
            get {
                return this.listaOrcamentosResultField;
            }
            set {
                this.listaOrcamentosResultField = value;
                this.RaisePropertyChanged("ListaOrcamentosResult");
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
#endif

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaFamiliaMaterialRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;
        
        private int id_segmentoField;
        
        private int idsEmpHasSegField;
        
        /// <remarks/>
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        /// <remarks/>
        public int idsEmpHasSeg {
            get {
                return this.idsEmpHasSegField;
            }
            set {
                this.idsEmpHasSegField = value;
                this.RaisePropertyChanged("idsEmpHasSeg");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaFamiliaMaterialResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] listaFamiliaMaterialResultField;
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] ListaFamiliaMaterialResult {
            get {
                return this.listaFamiliaMaterialResultField;
            }
            set {
                this.listaFamiliaMaterialResultField = value;
                this.RaisePropertyChanged("ListaFamiliaMaterialResult");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaTransportadoraRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;
        
        /// <remarks/>
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaTransportadoraResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JalleNex.Portable.VendasWS.InfoTransportadora[] listaTransportadoraResultField;
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoTransportadora[] ListaTransportadoraResult {
            get {
                return this.listaTransportadoraResultField;
            }
            set {
                this.listaTransportadoraResultField = value;
                this.RaisePropertyChanged("ListaTransportadoraResult");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaMaterialHasGrupoRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;
        
        private int id_segmentoField;
        
        private int id_familia_materialField;
        
        private int idsEmpHasSegField;
        
        /// <remarks/>
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        /// <remarks/>
        public int id_familia_material {
            get {
                return this.id_familia_materialField;
            }
            set {
                this.id_familia_materialField = value;
                this.RaisePropertyChanged("id_familia_material");
            }
        }
        
        /// <remarks/>
        public int idsEmpHasSeg {
            get {
                return this.idsEmpHasSegField;
            }
            set {
                this.idsEmpHasSegField = value;
                this.RaisePropertyChanged("idsEmpHasSeg");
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
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class ListaMaterialHasGrupoResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private JalleNex.Portable.VendasWS.InfoMaterial[] listaMaterialHasGrupoResultField;
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoMaterial[] ListaMaterialHasGrupoResult {
            get {
                return this.listaMaterialHasGrupoResultField;
            }
            set {
                this.listaMaterialHasGrupoResultField = value;
                this.RaisePropertyChanged("ListaMaterialHasGrupoResult");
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

#if REPETIDO // repetição de GerarOSOrcamentoRequest: a cópia compilada é WSOSOrcamento.cs (MessageContract)
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GerarOSOrcamentoRequest : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;
        
        private int id_segmentoField;
        
        private int id_usuarioField;
        
        private int id_orcamentoField;
        
        private System.DateTime data_solicitaca_ordem_servicoField;
        
        private System.DateTime data_programa_ordem_servicoField;
        
        private System.Nullable<int> id_estruturaField;
        
        private string tipo_estruturaField;
        
        private System.Nullable<int> id_equipeField;
        
        private int[] ids_resp_appField;
        
        private string observacaoField;
        
        private System.Nullable<System.DateTime> data_previsao_finalField;
        
        private System.Nullable<int> id_prioridadeField;
        
        private System.Nullable<int> id_tipo_servico_ordem_servicoField;
        
        private System.Nullable<int> id_grupo_atividadeField;
        
        /// <remarks/>
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        /// <remarks/>
        public int id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }
        
        /// <remarks/>
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        /// <remarks/>
        public System.DateTime data_solicitaca_ordem_servico {
            get {
                return this.data_solicitaca_ordem_servicoField;
            }
            set {
                this.data_solicitaca_ordem_servicoField = value;
                this.RaisePropertyChanged("data_solicitaca_ordem_servico");
            }
        }
        
        /// <remarks/>
        public System.DateTime data_programa_ordem_servico {
            get {
                return this.data_programa_ordem_servicoField;
            }
            set {
                this.data_programa_ordem_servicoField = value;
                this.RaisePropertyChanged("data_programa_ordem_servico");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id_estrutura {
            get {
                return this.id_estruturaField;
            }
            set {
                this.id_estruturaField = value;
                this.RaisePropertyChanged("id_estrutura");
            }
        }
        
        /// <remarks/>
        public string tipo_estrutura {
            get {
                return this.tipo_estruturaField;
            }
            set {
                this.tipo_estruturaField = value;
                this.RaisePropertyChanged("tipo_estrutura");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
                this.RaisePropertyChanged("id_equipe");
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute("ids_resp_app", IsNullable=false)]
        public int[] ids_resp_app {
            get {
                return this.ids_resp_appField;
            }
            set {
                this.ids_resp_appField = value;
                this.RaisePropertyChanged("ids_resp_app");
            }
        }
        
        /// <remarks/>
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }
        
        /// <remarks/>
        public System.Nullable<System.DateTime> data_previsao_final {
            get {
                return this.data_previsao_finalField;
            }
            set {
                this.data_previsao_finalField = value;
                this.RaisePropertyChanged("data_previsao_final");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id_prioridade {
            get {
                return this.id_prioridadeField;
            }
            set {
                this.id_prioridadeField = value;
                this.RaisePropertyChanged("id_prioridade");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id_tipo_servico_ordem_servico {
            get {
                return this.id_tipo_servico_ordem_servicoField;
            }
            set {
                this.id_tipo_servico_ordem_servicoField = value;
                this.RaisePropertyChanged("id_tipo_servico_ordem_servico");
            }
        }
        
        /// <remarks/>
        public System.Nullable<int> id_grupo_atividade {
            get {
                return this.id_grupo_atividadeField;
            }
            set {
                this.id_grupo_atividadeField = value;
                this.RaisePropertyChanged("id_grupo_atividade");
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
#endif

#if REPETIDO // repetição de GerarOSOrcamentoResponse: a cópia compilada é WSOSOrcamento.cs (MessageContract)
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.3752.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="http://tempuri.org/")]
    public partial class GerarOSOrcamentoResponse : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string gerarOSOrcamentoResultField;
        
        /// <remarks/>
        public string GerarOSOrcamentoResult {
            get {
                return this.gerarOSOrcamentoResultField;
            }
            set {
                this.gerarOSOrcamentoResultField = value;
                this.RaisePropertyChanged("GerarOSOrcamentoResult");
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
#endif
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(Namespace="http://tempuri.org/", ConfigurationName="VendasWS.VendasSoap")]
    public interface VendasSoap {
        
        // CODEGEN: Generating message contract since operation ListaOrcamentos is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListaOrcamentos", ReplyAction="*")]
        System.IAsyncResult BeginListaOrcamentos(JalleNex.Portable.VendasWS.ListaOrcamentosRequest request, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.ListaOrcamentosResponse EndListaOrcamentos(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListaFamiliaMaterial", ReplyAction="*")]
        System.IAsyncResult BeginListaFamiliaMaterial(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] EndListaFamiliaMaterial(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListaTransportadora", ReplyAction="*")]
        System.IAsyncResult BeginListaTransportadora(int id_empresa, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.InfoTransportadora[] EndListaTransportadora(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListaMaterialHasGrupo", ReplyAction="*")]
        System.IAsyncResult BeginListaMaterialHasGrupo(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.InfoMaterial[] EndListaMaterialHasGrupo(System.IAsyncResult result);
        
        // CODEGEN: Generating message contract since operation GerarOSOrcamento is neither RPC nor document wrapped.
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/GerarOSOrcamento", ReplyAction="*")]
        System.IAsyncResult BeginGerarOSOrcamento(JalleNex.Portable.VendasWS.GerarOSOrcamentoRequest request, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse EndGerarOSOrcamento(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/AprovaOrc", ReplyAction="*")]
        System.IAsyncResult BeginAprovaOrc(int id_empresa, int id_orcamento, System.AsyncCallback callback, object asyncState);
        
        string EndAprovaOrc(System.IAsyncResult result);
        
        [System.ServiceModel.OperationContractAttribute(AsyncPattern=true, Action="http://tempuri.org/ListaValorVenda", ReplyAction="*")]
        System.IAsyncResult BeginListaValorVenda(int id_empresa, int id_loja, System.AsyncCallback callback, object asyncState);
        
        JalleNex.Portable.VendasWS.InfoValorVenda[] EndListaValorVenda(System.IAsyncResult result);
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public interface VendasSoapChannel : JalleNex.Portable.VendasWS.VendasSoap, System.ServiceModel.IClientChannel {
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaFamiliaMaterialCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaFamiliaMaterialCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalleNex.Portable.VendasWS.InfoFamiliaMaterial[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaOrcamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaOrcamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }

        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoOrcamento[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalleNex.Portable.VendasWS.InfoOrcamento[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaTransportadoraCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaTransportadoraCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoTransportadora[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalleNex.Portable.VendasWS.InfoTransportadora[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaMaterialHasGrupoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaMaterialHasGrupoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoMaterial[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalleNex.Portable.VendasWS.InfoMaterial[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class GerarOSOrcamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal GerarOSOrcamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class AprovaOrcCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal AprovaOrcCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public string Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((string)(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class ListaValorVendaCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        internal ListaValorVendaCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        /// <remarks/>
        public JalleNex.Portable.VendasWS.InfoValorVenda[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((JalleNex.Portable.VendasWS.InfoValorVenda[])(this.results[0]));
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    public partial class VendasSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.VendasWS.VendasSoap>, JalleNex.Portable.VendasWS.VendasSoap {
        
        private BeginOperationDelegate onBeginListaOrcamentosDelegate;
        
        private EndOperationDelegate onEndListaOrcamentosDelegate;
        
        private System.Threading.SendOrPostCallback onListaOrcamentosCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaFamiliaMaterialDelegate;
        
        private EndOperationDelegate onEndListaFamiliaMaterialDelegate;
        
        private System.Threading.SendOrPostCallback onListaFamiliaMaterialCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaTransportadoraDelegate;
        
        private EndOperationDelegate onEndListaTransportadoraDelegate;
        
        private System.Threading.SendOrPostCallback onListaTransportadoraCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaMaterialHasGrupoDelegate;
        
        private EndOperationDelegate onEndListaMaterialHasGrupoDelegate;
        
        private System.Threading.SendOrPostCallback onListaMaterialHasGrupoCompletedDelegate;
        
        private BeginOperationDelegate onBeginGerarOSOrcamentoDelegate;
        
        private EndOperationDelegate onEndGerarOSOrcamentoDelegate;
        
        private System.Threading.SendOrPostCallback onGerarOSOrcamentoCompletedDelegate;
        
        private BeginOperationDelegate onBeginAprovaOrcDelegate;
        
        private EndOperationDelegate onEndAprovaOrcDelegate;
        
        private System.Threading.SendOrPostCallback onAprovaOrcCompletedDelegate;
        
        private BeginOperationDelegate onBeginListaValorVendaDelegate;
        
        private EndOperationDelegate onEndListaValorVendaDelegate;
        
        private System.Threading.SendOrPostCallback onListaValorVendaCompletedDelegate;

        private BeginOperationDelegate onBeginOpenDelegate;
        
        private EndOperationDelegate onEndOpenDelegate;
        
        private System.Threading.SendOrPostCallback onOpenCompletedDelegate;
        
        private BeginOperationDelegate onBeginCloseDelegate;
        
        private EndOperationDelegate onEndCloseDelegate;
        
        private System.Threading.SendOrPostCallback onCloseCompletedDelegate;
        
        /// <remarks/>
        public VendasSoapClient() : 
                base(VendasSoapClient.GetDefaultBinding(), VendasSoapClient.GetDefaultEndpointAddress()) {
        }
        
        /// <remarks/>
        public VendasSoapClient(EndpointConfiguration endpointConfiguration) : 
                base(VendasSoapClient.GetBindingForEndpoint(endpointConfiguration), VendasSoapClient.GetEndpointAddress(endpointConfiguration)) {
        }
        
        /// <remarks/>
        public VendasSoapClient(EndpointConfiguration endpointConfiguration, string remoteAddress) : 
                base(VendasSoapClient.GetBindingForEndpoint(endpointConfiguration), new System.ServiceModel.EndpointAddress(remoteAddress)) {
        }
        
        /// <remarks/>
        public VendasSoapClient(EndpointConfiguration endpointConfiguration, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(VendasSoapClient.GetBindingForEndpoint(endpointConfiguration), remoteAddress) {
        }
        
        /// <remarks/>
        public VendasSoapClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        /// <remarks/>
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
                    throw new System.InvalidOperationException("Não é possível definiro CookieContainer. Verifique se que a ligação contém um Ht" +
                            "tpCookieContainerBindingElement.");
                }
            }
        }

        /// <remarks/>
        public event System.EventHandler<ListaOrcamentosCompletedEventArgs> ListaOrcamentosCompleted;

        /// <remarks/>
        public event System.EventHandler<ListaFamiliaMaterialCompletedEventArgs> ListaFamiliaMaterialCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListaTransportadoraCompletedEventArgs> ListaTransportadoraCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListaMaterialHasGrupoCompletedEventArgs> ListaMaterialHasGrupoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<GerarOSOrcamentoCompletedEventArgs> GerarOSOrcamentoCompleted;
        
        /// <remarks/>
        public event System.EventHandler<AprovaOrcCompletedEventArgs> AprovaOrcCompleted;
        
        /// <remarks/>
        public event System.EventHandler<ListaValorVendaCompletedEventArgs> ListaValorVendaCompleted;

        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> OpenCompleted;
        
        /// <remarks/>
        public event System.EventHandler<System.ComponentModel.AsyncCompletedEventArgs> CloseCompleted;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginListaOrcamentos(JalleNex.Portable.VendasWS.ListaOrcamentosRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaOrcamentos(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginListaOrcamentos(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim, System.AsyncCallback callback, object asyncState) {
            JalleNex.Portable.VendasWS.ListaOrcamentosRequest inValue = new JalleNex.Portable.VendasWS.ListaOrcamentosRequest();
            inValue.start = start;
            inValue.limit = limit;
            inValue.id_empresa = id_empresa;
            inValue.orcamento_compartilhado = orcamento_compartilhado;
            inValue.id_cliente = id_cliente;
            inValue.id_usuario = id_usuario;
            inValue.super_usuario = super_usuario;
            inValue.num_orcamento = num_orcamento;
            inValue.filtro_data_atendimento = filtro_data_atendimento;
            inValue.datainicio = datainicio;
            inValue.datafim = datafim;
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginListaOrcamentos(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.ListaOrcamentosResponse JalleNex.Portable.VendasWS.VendasSoap.EndListaOrcamentos(System.IAsyncResult result) {
            return base.Channel.EndListaOrcamentos(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private JalleNex.Portable.VendasWS.InfoOrcamento[] EndListaOrcamentos(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.ListaOrcamentosResponse retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndListaOrcamentos(result);
            return retVal.ListaOrcamentosResult;
        }
        
        private System.IAsyncResult OnBeginListaOrcamentos(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int start = ((int)(inValues[0]));
            int limit = ((int)(inValues[1]));
            int id_empresa = ((int)(inValues[2]));
            bool orcamento_compartilhado = ((bool)(inValues[3]));
            System.Nullable<int> id_cliente = ((System.Nullable<int>)(inValues[4]));
            int id_usuario = ((int)(inValues[5]));
            bool super_usuario = ((bool)(inValues[6]));
            string num_orcamento = ((string)(inValues[7]));
            string filtro_data_atendimento = ((string)(inValues[8]));
            System.Nullable<System.DateTime> datainicio = ((System.Nullable<System.DateTime>)(inValues[9]));
            System.Nullable<System.DateTime> datafim = ((System.Nullable<System.DateTime>)(inValues[10]));
            return this.BeginListaOrcamentos(start, limit, id_empresa, orcamento_compartilhado, id_cliente, id_usuario, super_usuario, num_orcamento, filtro_data_atendimento, datainicio, datafim, callback, asyncState);
        }
        
        private object[] OnEndListaOrcamentos(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.InfoOrcamento[] retVal = this.EndListaOrcamentos(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaOrcamentosCompleted(object state) {
            if ((this.ListaOrcamentosCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaOrcamentosCompleted(this, new ListaOrcamentosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaOrcamentosAsync(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim) {
            this.ListaOrcamentosAsync(start, limit, id_empresa, orcamento_compartilhado, id_cliente, id_usuario, super_usuario, num_orcamento, filtro_data_atendimento, datainicio, datafim, null);
        }
        
        /// <remarks/>
        public void ListaOrcamentosAsync(int start, int limit, int id_empresa, bool orcamento_compartilhado, System.Nullable<int> id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, System.Nullable<System.DateTime> datainicio, System.Nullable<System.DateTime> datafim, object userState) {
            if ((this.onBeginListaOrcamentosDelegate == null)) {
                this.onBeginListaOrcamentosDelegate = new BeginOperationDelegate(this.OnBeginListaOrcamentos);
            }
            if ((this.onEndListaOrcamentosDelegate == null)) {
                this.onEndListaOrcamentosDelegate = new EndOperationDelegate(this.OnEndListaOrcamentos);
            }
            if ((this.onListaOrcamentosCompletedDelegate == null)) {
                this.onListaOrcamentosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaOrcamentosCompleted);
            }
            base.InvokeAsync(this.onBeginListaOrcamentosDelegate, new object[] {
                        start,
                        limit,
                        id_empresa,
                        orcamento_compartilhado,
                        id_cliente,
                        id_usuario,
                        super_usuario,
                        num_orcamento,
                        filtro_data_atendimento,
                        datainicio,
                        datafim}, this.onEndListaOrcamentosDelegate, this.onListaOrcamentosCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginListaFamiliaMaterial(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaFamiliaMaterial(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] JalleNex.Portable.VendasWS.VendasSoap.EndListaFamiliaMaterial(System.IAsyncResult result) {
            return base.Channel.EndListaFamiliaMaterial(result);
        }
        
        private System.IAsyncResult OnBeginListaFamiliaMaterial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginListaFamiliaMaterial(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        private object[] OnEndListaFamiliaMaterial(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndListaFamiliaMaterial(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaFamiliaMaterialCompleted(object state) {
            if ((this.ListaFamiliaMaterialCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaFamiliaMaterialCompleted(this, new ListaFamiliaMaterialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaFamiliaMaterialAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaFamiliaMaterialAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <remarks/>
        public void ListaFamiliaMaterialAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaFamiliaMaterialDelegate == null)) {
                this.onBeginListaFamiliaMaterialDelegate = new BeginOperationDelegate(this.OnBeginListaFamiliaMaterial);
            }
            if ((this.onEndListaFamiliaMaterialDelegate == null)) {
                this.onEndListaFamiliaMaterialDelegate = new EndOperationDelegate(this.OnEndListaFamiliaMaterial);
            }
            if ((this.onListaFamiliaMaterialCompletedDelegate == null)) {
                this.onListaFamiliaMaterialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaFamiliaMaterialCompleted);
            }
            base.InvokeAsync(this.onBeginListaFamiliaMaterialDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaFamiliaMaterialDelegate, this.onListaFamiliaMaterialCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginListaTransportadora(int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaTransportadora(id_empresa, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.InfoTransportadora[] JalleNex.Portable.VendasWS.VendasSoap.EndListaTransportadora(System.IAsyncResult result) {
            return base.Channel.EndListaTransportadora(result);
        }
        
        private System.IAsyncResult OnBeginListaTransportadora(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginListaTransportadora(id_empresa, callback, asyncState);
        }
        
        private object[] OnEndListaTransportadora(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.InfoTransportadora[] retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndListaTransportadora(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaTransportadoraCompleted(object state) {
            if ((this.ListaTransportadoraCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaTransportadoraCompleted(this, new ListaTransportadoraCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaTransportadoraAsync(int id_empresa) {
            this.ListaTransportadoraAsync(id_empresa, null);
        }
        
        /// <remarks/>
        public void ListaTransportadoraAsync(int id_empresa, object userState) {
            if ((this.onBeginListaTransportadoraDelegate == null)) {
                this.onBeginListaTransportadoraDelegate = new BeginOperationDelegate(this.OnBeginListaTransportadora);
            }
            if ((this.onEndListaTransportadoraDelegate == null)) {
                this.onEndListaTransportadoraDelegate = new EndOperationDelegate(this.OnEndListaTransportadora);
            }
            if ((this.onListaTransportadoraCompletedDelegate == null)) {
                this.onListaTransportadoraCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaTransportadoraCompleted);
            }
            base.InvokeAsync(this.onBeginListaTransportadoraDelegate, new object[] {
                        id_empresa}, this.onEndListaTransportadoraDelegate, this.onListaTransportadoraCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginListaMaterialHasGrupo(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaMaterialHasGrupo(id_empresa, id_segmento, id_familia_material, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.InfoMaterial[] JalleNex.Portable.VendasWS.VendasSoap.EndListaMaterialHasGrupo(System.IAsyncResult result) {
            return base.Channel.EndListaMaterialHasGrupo(result);
        }
        
        private System.IAsyncResult OnBeginListaMaterialHasGrupo(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_familia_material = ((int)(inValues[2]));
            int idsEmpHasSeg = ((int)(inValues[3]));
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginListaMaterialHasGrupo(id_empresa, id_segmento, id_familia_material, idsEmpHasSeg, callback, asyncState);
        }
        
        private object[] OnEndListaMaterialHasGrupo(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.InfoMaterial[] retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndListaMaterialHasGrupo(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaMaterialHasGrupoCompleted(object state) {
            if ((this.ListaMaterialHasGrupoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaMaterialHasGrupoCompleted(this, new ListaMaterialHasGrupoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaMaterialHasGrupoAsync(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg) {
            this.ListaMaterialHasGrupoAsync(id_empresa, id_segmento, id_familia_material, idsEmpHasSeg, null);
        }
        
        /// <remarks/>
        public void ListaMaterialHasGrupoAsync(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaMaterialHasGrupoDelegate == null)) {
                this.onBeginListaMaterialHasGrupoDelegate = new BeginOperationDelegate(this.OnBeginListaMaterialHasGrupo);
            }
            if ((this.onEndListaMaterialHasGrupoDelegate == null)) {
                this.onEndListaMaterialHasGrupoDelegate = new EndOperationDelegate(this.OnEndListaMaterialHasGrupo);
            }
            if ((this.onListaMaterialHasGrupoCompletedDelegate == null)) {
                this.onListaMaterialHasGrupoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaMaterialHasGrupoCompleted);
            }
            base.InvokeAsync(this.onBeginListaMaterialHasGrupoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_familia_material,
                        idsEmpHasSeg}, this.onEndListaMaterialHasGrupoDelegate, this.onListaMaterialHasGrupoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginGerarOSOrcamento(JalleNex.Portable.VendasWS.GerarOSOrcamentoRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginGerarOSOrcamento(request, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginGerarOSOrcamento(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade, System.AsyncCallback callback, object asyncState) {
            JalleNex.Portable.VendasWS.GerarOSOrcamentoRequest inValue = new JalleNex.Portable.VendasWS.GerarOSOrcamentoRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.id_usuario = id_usuario;
            inValue.id_orcamento = id_orcamento;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.data_programa_ordem_servico = data_programa_ordem_servico;
            inValue.id_estrutura = id_estrutura;
            inValue.tipo_estrutura = tipo_estrutura;
            inValue.id_equipe = id_equipe;
            inValue.ids_resp_app = ids_resp_app;
            inValue.observacao = observacao;
            inValue.data_previsao_final = data_previsao_final;
            inValue.id_prioridade = id_prioridade;
            inValue.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            inValue.id_grupo_atividade = id_grupo_atividade;
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginGerarOSOrcamento(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse JalleNex.Portable.VendasWS.VendasSoap.EndGerarOSOrcamento(System.IAsyncResult result) {
            return base.Channel.EndGerarOSOrcamento(result);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndGerarOSOrcamento(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndGerarOSOrcamento(result);
            return retVal.GerarOSOrcamentoResult;
        }
        
        private System.IAsyncResult OnBeginGerarOSOrcamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_usuario = ((int)(inValues[2]));
            int id_orcamento = ((int)(inValues[3]));
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[4]));
            System.DateTime data_programa_ordem_servico = ((System.DateTime)(inValues[5]));
            System.Nullable<int> id_estrutura = ((System.Nullable<int>)(inValues[6]));
            string tipo_estrutura = ((string)(inValues[7]));
            System.Nullable<int> id_equipe = ((System.Nullable<int>)(inValues[8]));
            int[] ids_resp_app = ((int[])(inValues[9]));
            string observacao = ((string)(inValues[10]));
            System.Nullable<System.DateTime> data_previsao_final = ((System.Nullable<System.DateTime>)(inValues[11]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[12]));
            System.Nullable<int> id_tipo_servico_ordem_servico = ((System.Nullable<int>)(inValues[13]));
            System.Nullable<int> id_grupo_atividade = ((System.Nullable<int>)(inValues[14]));
            return this.BeginGerarOSOrcamento(id_empresa, id_segmento, id_usuario, id_orcamento, data_solicitaca_ordem_servico, data_programa_ordem_servico, id_estrutura, tipo_estrutura, id_equipe, ids_resp_app, observacao, data_previsao_final, id_prioridade, id_tipo_servico_ordem_servico, id_grupo_atividade, callback, asyncState);
        }
        
        private object[] OnEndGerarOSOrcamento(System.IAsyncResult result) {
            string retVal = this.EndGerarOSOrcamento(result);
            return new object[] {
                    retVal};
        }
        
        private void OnGerarOSOrcamentoCompleted(object state) {
            if ((this.GerarOSOrcamentoCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.GerarOSOrcamentoCompleted(this, new GerarOSOrcamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void GerarOSOrcamentoAsync(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade) {
            this.GerarOSOrcamentoAsync(id_empresa, id_segmento, id_usuario, id_orcamento, data_solicitaca_ordem_servico, data_programa_ordem_servico, id_estrutura, tipo_estrutura, id_equipe, ids_resp_app, observacao, data_previsao_final, id_prioridade, id_tipo_servico_ordem_servico, id_grupo_atividade, null);
        }
        
        /// <remarks/>
        public void GerarOSOrcamentoAsync(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, System.DateTime data_solicitaca_ordem_servico, System.DateTime data_programa_ordem_servico, System.Nullable<int> id_estrutura, string tipo_estrutura, System.Nullable<int> id_equipe, int[] ids_resp_app, string observacao, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_tipo_servico_ordem_servico, System.Nullable<int> id_grupo_atividade, object userState) {
            if ((this.onBeginGerarOSOrcamentoDelegate == null)) {
                this.onBeginGerarOSOrcamentoDelegate = new BeginOperationDelegate(this.OnBeginGerarOSOrcamento);
            }
            if ((this.onEndGerarOSOrcamentoDelegate == null)) {
                this.onEndGerarOSOrcamentoDelegate = new EndOperationDelegate(this.OnEndGerarOSOrcamento);
            }
            if ((this.onGerarOSOrcamentoCompletedDelegate == null)) {
                this.onGerarOSOrcamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnGerarOSOrcamentoCompleted);
            }
            base.InvokeAsync(this.onBeginGerarOSOrcamentoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        id_orcamento,
                        data_solicitaca_ordem_servico,
                        data_programa_ordem_servico,
                        id_estrutura,
                        tipo_estrutura,
                        id_equipe,
                        ids_resp_app,
                        observacao,
                        data_previsao_final,
                        id_prioridade,
                        id_tipo_servico_ordem_servico,
                        id_grupo_atividade}, this.onEndGerarOSOrcamentoDelegate, this.onGerarOSOrcamentoCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginAprovaOrc(int id_empresa, int id_orcamento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAprovaOrc(id_empresa, id_orcamento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JalleNex.Portable.VendasWS.VendasSoap.EndAprovaOrc(System.IAsyncResult result) {
            return base.Channel.EndAprovaOrc(result);
        }
        
        private System.IAsyncResult OnBeginAprovaOrc(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_orcamento = ((int)(inValues[1]));
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginAprovaOrc(id_empresa, id_orcamento, callback, asyncState);
        }
        
        private object[] OnEndAprovaOrc(System.IAsyncResult result) {
            string retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndAprovaOrc(result);
            return new object[] {
                    retVal};
        }
        
        private void OnAprovaOrcCompleted(object state) {
            if ((this.AprovaOrcCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.AprovaOrcCompleted(this, new AprovaOrcCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void AprovaOrcAsync(int id_empresa, int id_orcamento) {
            this.AprovaOrcAsync(id_empresa, id_orcamento, null);
        }
        
        /// <remarks/>
        public void AprovaOrcAsync(int id_empresa, int id_orcamento, object userState) {
            if ((this.onBeginAprovaOrcDelegate == null)) {
                this.onBeginAprovaOrcDelegate = new BeginOperationDelegate(this.OnBeginAprovaOrc);
            }
            if ((this.onEndAprovaOrcDelegate == null)) {
                this.onEndAprovaOrcDelegate = new EndOperationDelegate(this.OnEndAprovaOrc);
            }
            if ((this.onAprovaOrcCompletedDelegate == null)) {
                this.onAprovaOrcCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAprovaOrcCompleted);
            }
            base.InvokeAsync(this.onBeginAprovaOrcDelegate, new object[] {
                        id_empresa,
                        id_orcamento}, this.onEndAprovaOrcDelegate, this.onAprovaOrcCompletedDelegate, userState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.VendasWS.VendasSoap.BeginListaValorVenda(int id_empresa, int id_loja, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaValorVenda(id_empresa, id_loja, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.VendasWS.InfoValorVenda[] JalleNex.Portable.VendasWS.VendasSoap.EndListaValorVenda(System.IAsyncResult result) {
            return base.Channel.EndListaValorVenda(result);
        }
        
        private System.IAsyncResult OnBeginListaValorVenda(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_loja = ((int)(inValues[1]));
            return ((JalleNex.Portable.VendasWS.VendasSoap)(this)).BeginListaValorVenda(id_empresa, id_loja, callback, asyncState);
        }
        
        private object[] OnEndListaValorVenda(System.IAsyncResult result) {
            JalleNex.Portable.VendasWS.InfoValorVenda[] retVal = ((JalleNex.Portable.VendasWS.VendasSoap)(this)).EndListaValorVenda(result);
            return new object[] {
                    retVal};
        }
        
        private void OnListaValorVendaCompleted(object state) {
            if ((this.ListaValorVendaCompleted != null)) {
                InvokeAsyncCompletedEventArgs e = ((InvokeAsyncCompletedEventArgs)(state));
                this.ListaValorVendaCompleted(this, new ListaValorVendaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <remarks/>
        public void ListaValorVendaAsync(int id_empresa, int id_loja) {
            this.ListaValorVendaAsync(id_empresa, id_loja, null);
        }
        
        /// <remarks/>
        public void ListaValorVendaAsync(int id_empresa, int id_loja, object userState) {
            if ((this.onBeginListaValorVendaDelegate == null)) {
                this.onBeginListaValorVendaDelegate = new BeginOperationDelegate(this.OnBeginListaValorVenda);
            }
            if ((this.onEndListaValorVendaDelegate == null)) {
                this.onEndListaValorVendaDelegate = new EndOperationDelegate(this.OnEndListaValorVenda);
            }
            if ((this.onListaValorVendaCompletedDelegate == null)) {
                this.onListaValorVendaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaValorVendaCompleted);
            }
            base.InvokeAsync(this.onBeginListaValorVendaDelegate, new object[] {
                        id_empresa,
                        id_loja}, this.onEndListaValorVendaDelegate, this.onListaValorVendaCompletedDelegate, userState);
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
        
        /// <remarks/>
        public void OpenAsync() {
            this.OpenAsync(null);
        }
        
        /// <remarks/>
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
        
        /// <remarks/>
        public void CloseAsync() {
            this.CloseAsync(null);
        }
        
        /// <remarks/>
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
        
        protected override JalleNex.Portable.VendasWS.VendasSoap CreateChannel() {
            return new VendasSoapClientChannel(this);
        }
        
        private static System.ServiceModel.Channels.Binding GetBindingForEndpoint(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.VendasSoap)) {
                System.ServiceModel.BasicHttpBinding result = new System.ServiceModel.BasicHttpBinding();
                result.MaxBufferSize = int.MaxValue;
                result.MaxReceivedMessageSize = int.MaxValue;
                result.Security.Mode = System.ServiceModel.BasicHttpSecurityMode.Transport;
                return result;
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.EndpointAddress GetEndpointAddress(EndpointConfiguration endpointConfiguration) {
            if ((endpointConfiguration == EndpointConfiguration.VendasSoap)) {
                return new System.ServiceModel.EndpointAddress("https://localhost:44900/WebServices/Vendas.asmx");
            }
            throw new System.InvalidOperationException(string.Format("Could not find endpoint with name \'{0}\'.", endpointConfiguration));
        }
        
        private static System.ServiceModel.Channels.Binding GetDefaultBinding() {
            return VendasSoapClient.GetBindingForEndpoint(EndpointConfiguration.VendasSoap);
        }
        
        private static System.ServiceModel.EndpointAddress GetDefaultEndpointAddress() {
            return VendasSoapClient.GetEndpointAddress(EndpointConfiguration.VendasSoap);
        }
        
        private class VendasSoapClientChannel : ChannelBase<JalleNex.Portable.VendasWS.VendasSoap>, JalleNex.Portable.VendasWS.VendasSoap {
            
            public VendasSoapClientChannel(System.ServiceModel.ClientBase<JalleNex.Portable.VendasWS.VendasSoap> client) : 
                    base(client) {
            }
            
            public System.IAsyncResult BeginListaOrcamentos(JalleNex.Portable.VendasWS.ListaOrcamentosRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("ListaOrcamentos", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.ListaOrcamentosResponse EndListaOrcamentos(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.ListaOrcamentosResponse _result = ((JalleNex.Portable.VendasWS.ListaOrcamentosResponse)(base.EndInvoke("ListaOrcamentos", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaFamiliaMaterial(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaFamiliaMaterial", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] EndListaFamiliaMaterial(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.InfoFamiliaMaterial[] _result = ((JalleNex.Portable.VendasWS.InfoFamiliaMaterial[])(base.EndInvoke("ListaFamiliaMaterial", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaTransportadora(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                System.IAsyncResult _result = base.BeginInvoke("ListaTransportadora", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.InfoTransportadora[] EndListaTransportadora(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.InfoTransportadora[] _result = ((JalleNex.Portable.VendasWS.InfoTransportadora[])(base.EndInvoke("ListaTransportadora", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaMaterialHasGrupo(int id_empresa, int id_segmento, int id_familia_material, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_familia_material;
                _args[3] = idsEmpHasSeg;
                System.IAsyncResult _result = base.BeginInvoke("ListaMaterialHasGrupo", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.InfoMaterial[] EndListaMaterialHasGrupo(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.InfoMaterial[] _result = ((JalleNex.Portable.VendasWS.InfoMaterial[])(base.EndInvoke("ListaMaterialHasGrupo", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginGerarOSOrcamento(JalleNex.Portable.VendasWS.GerarOSOrcamentoRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                System.IAsyncResult _result = base.BeginInvoke("GerarOSOrcamento", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse EndGerarOSOrcamento(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse _result = ((JalleNex.Portable.VendasWS.GerarOSOrcamentoResponse)(base.EndInvoke("GerarOSOrcamento", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginAprovaOrc(int id_empresa, int id_orcamento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_orcamento;
                System.IAsyncResult _result = base.BeginInvoke("AprovaOrc", _args, callback, asyncState);
                return _result;
            }
            
            public string EndAprovaOrc(System.IAsyncResult result) {
                object[] _args = new object[0];
                string _result = ((string)(base.EndInvoke("AprovaOrc", _args, result)));
                return _result;
            }
            
            public System.IAsyncResult BeginListaValorVenda(int id_empresa, int id_loja, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_loja;
                System.IAsyncResult _result = base.BeginInvoke("ListaValorVenda", _args, callback, asyncState);
                return _result;
            }
            
            public JalleNex.Portable.VendasWS.InfoValorVenda[] EndListaValorVenda(System.IAsyncResult result) {
                object[] _args = new object[0];
                JalleNex.Portable.VendasWS.InfoValorVenda[] _result = ((JalleNex.Portable.VendasWS.InfoValorVenda[])(base.EndInvoke("ListaValorVenda", _args, result)));
                return _result;
            }
        }

        /// <remarks/>
        public enum EndpointConfiguration {
            /// <remarks/>
            VendasSoap,
        }
    }
}

namespace JalleNex.Portable.FinanceiroWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://erp.example/")]
    public class InfoContaReceber : object, System.ComponentModel.INotifyPropertyChanged {
        
        private string descricaoField;
        
        private int id_categoria_receitaField;
        
        private System.Nullable<int> id_forma_pagamentoField;
        
        private string descricao_forma_pagamentoField;
        
        private string descricao_categoria_receitaField;
        
        private System.Nullable<int> id_clienteField;
        
        private System.Nullable<int> id_notaField;
        
        private int id_contaField;
        
        private string nome_contaField;
        
        private string nome_clienteField;
        
        private System.Nullable<int> id_fornecedorField;
        
        private string nome_fornecedorField;
        
        private System.Nullable<int> id_centro_custoField;
        
        private string nome_centro_custoField;
        
        private int id_conta_receberField;
        
        private System.DateTime data_competenciaField;
        
        private System.DateTime data_vencimentoField;
        
        private double valorField;
        
        private System.Nullable<int> id_conciliacaoField;
        
        private bool recebidoField;
        
        private System.Nullable<System.DateTime> data_recebidoField;
        
        private System.Nullable<double> descontoField;
        
        private System.Nullable<double> juro_multaField;
        
        private System.Nullable<double> valor_recebidoField;
        
        private string observacaoField;
        
        private byte[] file_imageField;
        
        private int num_parcelaField;
        
        private string situacaoField;
        
        private System.Nullable<int> id_orcamentoField;
        
        private System.Nullable<int> id_caixaField;
        
        private string tipoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
                this.RaisePropertyChanged("id_categoria_receita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_forma_pagamento {
            get {
                return this.descricao_forma_pagamentoField;
            }
            set {
                this.descricao_forma_pagamentoField = value;
                this.RaisePropertyChanged("descricao_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descricao_categoria_receita {
            get {
                return this.descricao_categoria_receitaField;
            }
            set {
                this.descricao_categoria_receitaField = value;
                this.RaisePropertyChanged("descricao_categoria_receita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<int> id_nota {
            get {
                return this.id_notaField;
            }
            set {
                this.id_notaField = value;
                this.RaisePropertyChanged("id_nota");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
                this.RaisePropertyChanged("nome_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string nome_cliente {
            get {
                return this.nome_clienteField;
            }
            set {
                this.nome_clienteField = value;
                this.RaisePropertyChanged("nome_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<int> id_fornecedor {
            get {
                return this.id_fornecedorField;
            }
            set {
                this.id_fornecedorField = value;
                this.RaisePropertyChanged("id_fornecedor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string nome_fornecedor {
            get {
                return this.nome_fornecedorField;
            }
            set {
                this.nome_fornecedorField = value;
                this.RaisePropertyChanged("nome_fornecedor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> id_centro_custo {
            get {
                return this.id_centro_custoField;
            }
            set {
                this.id_centro_custoField = value;
                this.RaisePropertyChanged("id_centro_custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string nome_centro_custo {
            get {
                return this.nome_centro_custoField;
            }
            set {
                this.nome_centro_custoField = value;
                this.RaisePropertyChanged("nome_centro_custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int id_conta_receber {
            get {
                return this.id_conta_receberField;
            }
            set {
                this.id_conta_receberField = value;
                this.RaisePropertyChanged("id_conta_receber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public System.DateTime data_competencia {
            get {
                return this.data_competenciaField;
            }
            set {
                this.data_competenciaField = value;
                this.RaisePropertyChanged("data_competencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public System.DateTime data_vencimento {
            get {
                return this.data_vencimentoField;
            }
            set {
                this.data_vencimentoField = value;
                this.RaisePropertyChanged("data_vencimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public double valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
                this.RaisePropertyChanged("valor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> id_conciliacao {
            get {
                return this.id_conciliacaoField;
            }
            set {
                this.id_conciliacaoField = value;
                this.RaisePropertyChanged("id_conciliacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool recebido {
            get {
                return this.recebidoField;
            }
            set {
                this.recebidoField = value;
                this.RaisePropertyChanged("recebido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<System.DateTime> data_recebido {
            get {
                return this.data_recebidoField;
            }
            set {
                this.data_recebidoField = value;
                this.RaisePropertyChanged("data_recebido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<double> desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
                this.RaisePropertyChanged("desconto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<double> juro_multa {
            get {
                return this.juro_multaField;
            }
            set {
                this.juro_multaField = value;
                this.RaisePropertyChanged("juro_multa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<double> valor_recebido {
            get {
                return this.valor_recebidoField;
            }
            set {
                this.valor_recebidoField = value;
                this.RaisePropertyChanged("valor_recebido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary", Order=25)]
        public byte[] file_image {
            get {
                return this.file_imageField;
            }
            set {
                this.file_imageField = value;
                this.RaisePropertyChanged("file_image");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public int num_parcela {
            get {
                return this.num_parcelaField;
            }
            set {
                this.num_parcelaField = value;
                this.RaisePropertyChanged("num_parcela");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
                this.RaisePropertyChanged("situacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<int> id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<int> id_caixa {
            get {
                return this.id_caixaField;
            }
            set {
                this.id_caixaField = value;
                this.RaisePropertyChanged("id_caixa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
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
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://erp.example/")]
    public class InfoFormaPagamento : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_forma_pagamentoField;
        
        private int codigo_bancoField;
        
        private string nome_contaField;
        
        private int id_contaField;
        
        private string descricao_forma_pagamentoField;
        
        private int disponivel_emField;
        
        private int confirmacao_automaticaField;
        
        private int num_maximo_parcelasField;
        
        private System.Nullable<int> intervalo_parcelasField;
        
        private System.Nullable<int> primeira_parcelaField;
        
        private bool disponivel_pdvField;
        
        private System.Nullable<double> taxa_bancoField;
        
        private System.Nullable<double> taxa_operadoraField;
        
        private System.Nullable<double> multa_por_atrasoField;
        
        private System.Nullable<double> correcao_por_atrasoField;
        
        private bool gerar_boletoField;
        
        private bool padraoField;
        
        private string id_forma_pagamento_nfField;
        
        private System.Nullable<int> id_bancoField;
        
        private bool ativoField;
        
        private string tipo_pagamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int codigo_banco {
            get {
                return this.codigo_bancoField;
            }
            set {
                this.codigo_bancoField = value;
                this.RaisePropertyChanged("codigo_banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
                this.RaisePropertyChanged("nome_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string descricao_forma_pagamento {
            get {
                return this.descricao_forma_pagamentoField;
            }
            set {
                this.descricao_forma_pagamentoField = value;
                this.RaisePropertyChanged("descricao_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int disponivel_em {
            get {
                return this.disponivel_emField;
            }
            set {
                this.disponivel_emField = value;
                this.RaisePropertyChanged("disponivel_em");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int confirmacao_automatica {
            get {
                return this.confirmacao_automaticaField;
            }
            set {
                this.confirmacao_automaticaField = value;
                this.RaisePropertyChanged("confirmacao_automatica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int num_maximo_parcelas {
            get {
                return this.num_maximo_parcelasField;
            }
            set {
                this.num_maximo_parcelasField = value;
                this.RaisePropertyChanged("num_maximo_parcelas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> intervalo_parcelas {
            get {
                return this.intervalo_parcelasField;
            }
            set {
                this.intervalo_parcelasField = value;
                this.RaisePropertyChanged("intervalo_parcelas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<int> primeira_parcela {
            get {
                return this.primeira_parcelaField;
            }
            set {
                this.primeira_parcelaField = value;
                this.RaisePropertyChanged("primeira_parcela");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public bool disponivel_pdv {
            get {
                return this.disponivel_pdvField;
            }
            set {
                this.disponivel_pdvField = value;
                this.RaisePropertyChanged("disponivel_pdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<double> taxa_banco {
            get {
                return this.taxa_bancoField;
            }
            set {
                this.taxa_bancoField = value;
                this.RaisePropertyChanged("taxa_banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<double> taxa_operadora {
            get {
                return this.taxa_operadoraField;
            }
            set {
                this.taxa_operadoraField = value;
                this.RaisePropertyChanged("taxa_operadora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<double> multa_por_atraso {
            get {
                return this.multa_por_atrasoField;
            }
            set {
                this.multa_por_atrasoField = value;
                this.RaisePropertyChanged("multa_por_atraso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<double> correcao_por_atraso {
            get {
                return this.correcao_por_atrasoField;
            }
            set {
                this.correcao_por_atrasoField = value;
                this.RaisePropertyChanged("correcao_por_atraso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool gerar_boleto {
            get {
                return this.gerar_boletoField;
            }
            set {
                this.gerar_boletoField = value;
                this.RaisePropertyChanged("gerar_boleto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public bool padrao {
            get {
                return this.padraoField;
            }
            set {
                this.padraoField = value;
                this.RaisePropertyChanged("padrao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string id_forma_pagamento_nf {
            get {
                return this.id_forma_pagamento_nfField;
            }
            set {
                this.id_forma_pagamento_nfField = value;
                this.RaisePropertyChanged("id_forma_pagamento_nf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> id_banco {
            get {
                return this.id_bancoField;
            }
            set {
                this.id_bancoField = value;
                this.RaisePropertyChanged("id_banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string tipo_pagamento {
            get {
                return this.tipo_pagamentoField;
            }
            set {
                this.tipo_pagamentoField = value;
                this.RaisePropertyChanged("tipo_pagamento");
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
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class ListaContaRecerOrcamentoGenericoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public ListaContaRecerOrcamentoGenericoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoContaReceber[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoContaReceber[])(this.results[0]));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class Listaforma_pagamentoCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs {
        
        private object[] results;
        
        public Listaforma_pagamentoCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) : 
                base(exception, cancelled, userState) {
            this.results = results;
        }
        
        public InfoFormaPagamento[] Result {
            get {
                this.RaiseExceptionIfNecessary();
                return ((InfoFormaPagamento[])(this.results[0]));
            }
        }
    }
}

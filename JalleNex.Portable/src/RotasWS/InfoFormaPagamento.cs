namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int id_conta
        {
            get
            {
                return this.id_contaField;
            }
            set
            {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string descricao_forma_pagamento
        {
            get
            {
                return this.descricao_forma_pagamentoField;
            }
            set
            {
                this.descricao_forma_pagamentoField = value;
                this.RaisePropertyChanged("descricao_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public int disponivel_em
        {
            get
            {
                return this.disponivel_emField;
            }
            set
            {
                this.disponivel_emField = value;
                this.RaisePropertyChanged("disponivel_em");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public int confirmacao_automatica
        {
            get
            {
                return this.confirmacao_automaticaField;
            }
            set
            {
                this.confirmacao_automaticaField = value;
                this.RaisePropertyChanged("confirmacao_automatica");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int num_maximo_parcelas
        {
            get
            {
                return this.num_maximo_parcelasField;
            }
            set
            {
                this.num_maximo_parcelasField = value;
                this.RaisePropertyChanged("num_maximo_parcelas");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<int> intervalo_parcelas
        {
            get
            {
                return this.intervalo_parcelasField;
            }
            set
            {
                this.intervalo_parcelasField = value;
                this.RaisePropertyChanged("intervalo_parcelas");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 9)]
        public System.Nullable<int> primeira_parcela
        {
            get
            {
                return this.primeira_parcelaField;
            }
            set
            {
                this.primeira_parcelaField = value;
                this.RaisePropertyChanged("primeira_parcela");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public bool disponivel_pdv
        {
            get
            {
                return this.disponivel_pdvField;
            }
            set
            {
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public bool gerar_boleto
        {
            get
            {
                return this.gerar_boletoField;
            }
            set
            {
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

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string tipo_pagamento
        {
            get
            {
                return this.tipo_pagamentoField;
            }
            set
            {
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
}

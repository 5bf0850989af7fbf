namespace JalleNex.Portable.RotasWS {
    using System.Xml.Serialization;
    

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://services.example/")]
    public class InfoContas : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_contaField;
        
        private System.Nullable<int> id_meio_recebimentoField;
        
        private string descricao_meio_recebimentoField;
        
        private string tipo_contaField;
        
        private string nome_contaField;
        
        private System.Nullable<double> saldo_inicialField;
        
        private System.Nullable<double> saldo_atualField;
        
        private System.Nullable<System.DateTime> data_saldoField;
        
        private System.Nullable<System.DateTime> data_ultima_movimentacaoField;
        
        private string numero_contaField;
        
        private string numero_agenciaField;
        
        private System.Nullable<bool> padraoField;
        
        private System.Nullable<int> id_bancoField;
        
        private string descricao_bancoField;
        
        private string bandeira_cartaoField;
        
        private System.Nullable<int> quatro_num_cartaoField;
        
        private System.Nullable<int> conta_pagamentoField;
        
        private string descrica_conta_pagamentoField;
        
        private string juridica_fisicaField;
        
        private string carteiraField;
        
        private string variacao_carteira_padraoField;
        
        private string operacao_contaField;
        
        private System.Nullable<int> tipo_documentoField;
        
        private System.Nullable<int> tipo_carteira_padraoField;
        
        private System.Nullable<int> tipo_forma_cadastramentoField;
        
        private System.Nullable<int> tipo_impressao_boletoField;
        
        private string codigo_transmissaoField;
        
        private string instrucao_boletoField;

        private bool cadastroBoletoField;

        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> id_meio_recebimento {
            get {
                return this.id_meio_recebimentoField;
            }
            set {
                this.id_meio_recebimentoField = value;
                this.RaisePropertyChanged("id_meio_recebimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao_meio_recebimento {
            get {
                return this.descricao_meio_recebimentoField;
            }
            set {
                this.descricao_meio_recebimentoField = value;
                this.RaisePropertyChanged("descricao_meio_recebimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tipo_conta {
            get {
                return this.tipo_contaField;
            }
            set {
                this.tipo_contaField = value;
                this.RaisePropertyChanged("tipo_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
                this.RaisePropertyChanged("nome_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<double> saldo_inicial {
            get {
                return this.saldo_inicialField;
            }
            set {
                this.saldo_inicialField = value;
                this.RaisePropertyChanged("saldo_inicial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<double> saldo_atual {
            get {
                return this.saldo_atualField;
            }
            set {
                this.saldo_atualField = value;
                this.RaisePropertyChanged("saldo_atual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> data_saldo {
            get {
                return this.data_saldoField;
            }
            set {
                this.data_saldoField = value;
                this.RaisePropertyChanged("data_saldo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<System.DateTime> data_ultima_movimentacao {
            get {
                return this.data_ultima_movimentacaoField;
            }
            set {
                this.data_ultima_movimentacaoField = value;
                this.RaisePropertyChanged("data_ultima_movimentacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string numero_conta {
            get {
                return this.numero_contaField;
            }
            set {
                this.numero_contaField = value;
                this.RaisePropertyChanged("numero_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string numero_agencia {
            get {
                return this.numero_agenciaField;
            }
            set {
                this.numero_agenciaField = value;
                this.RaisePropertyChanged("numero_agencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<bool> padrao {
            get {
                return this.padraoField;
            }
            set {
                this.padraoField = value;
                this.RaisePropertyChanged("padrao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> id_banco {
            get {
                return this.id_bancoField;
            }
            set {
                this.id_bancoField = value;
                this.RaisePropertyChanged("id_banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string descricao_banco {
            get {
                return this.descricao_bancoField;
            }
            set {
                this.descricao_bancoField = value;
                this.RaisePropertyChanged("descricao_banco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string bandeira_cartao {
            get {
                return this.bandeira_cartaoField;
            }
            set {
                this.bandeira_cartaoField = value;
                this.RaisePropertyChanged("bandeira_cartao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> quatro_num_cartao {
            get {
                return this.quatro_num_cartaoField;
            }
            set {
                this.quatro_num_cartaoField = value;
                this.RaisePropertyChanged("quatro_num_cartao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> conta_pagamento {
            get {
                return this.conta_pagamentoField;
            }
            set {
                this.conta_pagamentoField = value;
                this.RaisePropertyChanged("conta_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string descrica_conta_pagamento {
            get {
                return this.descrica_conta_pagamentoField;
            }
            set {
                this.descrica_conta_pagamentoField = value;
                this.RaisePropertyChanged("descrica_conta_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string juridica_fisica {
            get {
                return this.juridica_fisicaField;
            }
            set {
                this.juridica_fisicaField = value;
                this.RaisePropertyChanged("juridica_fisica");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string carteira {
            get {
                return this.carteiraField;
            }
            set {
                this.carteiraField = value;
                this.RaisePropertyChanged("carteira");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string variacao_carteira_padrao {
            get {
                return this.variacao_carteira_padraoField;
            }
            set {
                this.variacao_carteira_padraoField = value;
                this.RaisePropertyChanged("variacao_carteira_padrao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string operacao_conta {
            get {
                return this.operacao_contaField;
            }
            set {
                this.operacao_contaField = value;
                this.RaisePropertyChanged("operacao_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> tipo_documento {
            get {
                return this.tipo_documentoField;
            }
            set {
                this.tipo_documentoField = value;
                this.RaisePropertyChanged("tipo_documento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> tipo_carteira_padrao {
            get {
                return this.tipo_carteira_padraoField;
            }
            set {
                this.tipo_carteira_padraoField = value;
                this.RaisePropertyChanged("tipo_carteira_padrao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> tipo_forma_cadastramento {
            get {
                return this.tipo_forma_cadastramentoField;
            }
            set {
                this.tipo_forma_cadastramentoField = value;
                this.RaisePropertyChanged("tipo_forma_cadastramento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<int> tipo_impressao_boleto {
            get {
                return this.tipo_impressao_boletoField;
            }
            set {
                this.tipo_impressao_boletoField = value;
                this.RaisePropertyChanged("tipo_impressao_boleto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string codigo_transmissao {
            get {
                return this.codigo_transmissaoField;
            }
            set {
                this.codigo_transmissaoField = value;
                this.RaisePropertyChanged("codigo_transmissao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string instrucao_boleto {
            get {
                return this.instrucao_boletoField;
            }
            set {
                this.instrucao_boletoField = value;
                this.RaisePropertyChanged("instrucao_boleto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 28)]
        public bool cadastroBoleto
        {
            get
            {
                return this.cadastroBoletoField;
            }
            set
            {
                this.cadastroBoletoField = value;
                this.RaisePropertyChanged("cadastroBoleto");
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

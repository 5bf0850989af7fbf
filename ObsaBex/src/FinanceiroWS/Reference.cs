namespace ObsaBex.FinanceiroWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public partial class InfoFormaPagamento {
        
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
        
        public int id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
            }
        }
        
        public int codigo_banco {
            get {
                return this.codigo_bancoField;
            }
            set {
                this.codigo_bancoField = value;
            }
        }
        
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
            }
        }
        
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
            }
        }
        
        public string descricao_forma_pagamento {
            get {
                return this.descricao_forma_pagamentoField;
            }
            set {
                this.descricao_forma_pagamentoField = value;
            }
        }
        
        public int disponivel_em {
            get {
                return this.disponivel_emField;
            }
            set {
                this.disponivel_emField = value;
            }
        }
        
        public int confirmacao_automatica {
            get {
                return this.confirmacao_automaticaField;
            }
            set {
                this.confirmacao_automaticaField = value;
            }
        }
        
        public int num_maximo_parcelas {
            get {
                return this.num_maximo_parcelasField;
            }
            set {
                this.num_maximo_parcelasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intervalo_parcelas {
            get {
                return this.intervalo_parcelasField;
            }
            set {
                this.intervalo_parcelasField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> primeira_parcela {
            get {
                return this.primeira_parcelaField;
            }
            set {
                this.primeira_parcelaField = value;
            }
        }
        
        public bool disponivel_pdv {
            get {
                return this.disponivel_pdvField;
            }
            set {
                this.disponivel_pdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> taxa_banco {
            get {
                return this.taxa_bancoField;
            }
            set {
                this.taxa_bancoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> taxa_operadora {
            get {
                return this.taxa_operadoraField;
            }
            set {
                this.taxa_operadoraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> multa_por_atraso {
            get {
                return this.multa_por_atrasoField;
            }
            set {
                this.multa_por_atrasoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> correcao_por_atraso {
            get {
                return this.correcao_por_atrasoField;
            }
            set {
                this.correcao_por_atrasoField = value;
            }
        }
        
        public bool gerar_boleto {
            get {
                return this.gerar_boletoField;
            }
            set {
                this.gerar_boletoField = value;
            }
        }
        
        public bool padrao {
            get {
                return this.padraoField;
            }
            set {
                this.padraoField = value;
            }
        }
        
        public string id_forma_pagamento_nf {
            get {
                return this.id_forma_pagamento_nfField;
            }
            set {
                this.id_forma_pagamento_nfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_banco {
            get {
                return this.id_bancoField;
            }
            set {
                this.id_bancoField = value;
            }
        }
        
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
            }
        }
        
        public string tipo_pagamento {
            get {
                return this.tipo_pagamentoField;
            }
            set {
                this.tipo_pagamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public partial class InfoContaReceber {
        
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
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public int id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
            }
        }
        
        public string descricao_forma_pagamento {
            get {
                return this.descricao_forma_pagamentoField;
            }
            set {
                this.descricao_forma_pagamentoField = value;
            }
        }
        
        public string descricao_categoria_receita {
            get {
                return this.descricao_categoria_receitaField;
            }
            set {
                this.descricao_categoria_receitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_nota {
            get {
                return this.id_notaField;
            }
            set {
                this.id_notaField = value;
            }
        }
        
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
            }
        }
        
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
            }
        }
        
        public string nome_cliente {
            get {
                return this.nome_clienteField;
            }
            set {
                this.nome_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_fornecedor {
            get {
                return this.id_fornecedorField;
            }
            set {
                this.id_fornecedorField = value;
            }
        }
        
        public string nome_fornecedor {
            get {
                return this.nome_fornecedorField;
            }
            set {
                this.nome_fornecedorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_centro_custo {
            get {
                return this.id_centro_custoField;
            }
            set {
                this.id_centro_custoField = value;
            }
        }
        
        public string nome_centro_custo {
            get {
                return this.nome_centro_custoField;
            }
            set {
                this.nome_centro_custoField = value;
            }
        }
        
        public int id_conta_receber {
            get {
                return this.id_conta_receberField;
            }
            set {
                this.id_conta_receberField = value;
            }
        }
        
        public System.DateTime data_competencia {
            get {
                return this.data_competenciaField;
            }
            set {
                this.data_competenciaField = value;
            }
        }
        
        public System.DateTime data_vencimento {
            get {
                return this.data_vencimentoField;
            }
            set {
                this.data_vencimentoField = value;
            }
        }
        
        public double valor {
            get {
                return this.valorField;
            }
            set {
                this.valorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_conciliacao {
            get {
                return this.id_conciliacaoField;
            }
            set {
                this.id_conciliacaoField = value;
            }
        }
        
        public bool recebido {
            get {
                return this.recebidoField;
            }
            set {
                this.recebidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_recebido {
            get {
                return this.data_recebidoField;
            }
            set {
                this.data_recebidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> desconto {
            get {
                return this.descontoField;
            }
            set {
                this.descontoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> juro_multa {
            get {
                return this.juro_multaField;
            }
            set {
                this.juro_multaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_recebido {
            get {
                return this.valor_recebidoField;
            }
            set {
                this.valor_recebidoField = value;
            }
        }
        
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")]
        public byte[] file_image {
            get {
                return this.file_imageField;
            }
            set {
                this.file_imageField = value;
            }
        }
        
        public int num_parcela {
            get {
                return this.num_parcelaField;
            }
            set {
                this.num_parcelaField = value;
            }
        }
        
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_caixa {
            get {
                return this.id_caixaField;
            }
            set {
                this.id_caixaField = value;
            }
        }
        
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
    }
}

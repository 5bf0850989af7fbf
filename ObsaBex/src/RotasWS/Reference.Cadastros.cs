namespace ObsaBex.RotasWS {
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoContas {
        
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

        /// <remarks/>
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_meio_recebimento {
            get {
                return this.id_meio_recebimentoField;
            }
            set {
                this.id_meio_recebimentoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_meio_recebimento {
            get {
                return this.descricao_meio_recebimentoField;
            }
            set {
                this.descricao_meio_recebimentoField = value;
            }
        }
        
        /// <remarks/>
        public string tipo_conta {
            get {
                return this.tipo_contaField;
            }
            set {
                this.tipo_contaField = value;
            }
        }
        
        /// <remarks/>
        public string nome_conta {
            get {
                return this.nome_contaField;
            }
            set {
                this.nome_contaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> saldo_inicial {
            get {
                return this.saldo_inicialField;
            }
            set {
                this.saldo_inicialField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> saldo_atual {
            get {
                return this.saldo_atualField;
            }
            set {
                this.saldo_atualField = value;
            }
        }

        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_saldo {
            get {
                return this.data_saldoField;
            }
            set {
                this.data_saldoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_ultima_movimentacao {
            get {
                return this.data_ultima_movimentacaoField;
            }
            set {
                this.data_ultima_movimentacaoField = value;
            }
        }
        
        /// <remarks/>
        public string numero_conta {
            get {
                return this.numero_contaField;
            }
            set {
                this.numero_contaField = value;
            }
        }
        
        /// <remarks/>
        public string numero_agencia {
            get {
                return this.numero_agenciaField;
            }
            set {
                this.numero_agenciaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<bool> padrao {
            get {
                return this.padraoField;
            }
            set {
                this.padraoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_banco {
            get {
                return this.id_bancoField;
            }
            set {
                this.id_bancoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_banco {
            get {
                return this.descricao_bancoField;
            }
            set {
                this.descricao_bancoField = value;
            }
        }
        
        /// <remarks/>
        public string bandeira_cartao {
            get {
                return this.bandeira_cartaoField;
            }
            set {
                this.bandeira_cartaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> quatro_num_cartao {
            get {
                return this.quatro_num_cartaoField;
            }
            set {
                this.quatro_num_cartaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> conta_pagamento {
            get {
                return this.conta_pagamentoField;
            }
            set {
                this.conta_pagamentoField = value;
            }
        }
        
        /// <remarks/>
        public string descrica_conta_pagamento {
            get {
                return this.descrica_conta_pagamentoField;
            }
            set {
                this.descrica_conta_pagamentoField = value;
            }
        }
        
        /// <remarks/>
        public string juridica_fisica {
            get {
                return this.juridica_fisicaField;
            }
            set {
                this.juridica_fisicaField = value;
            }
        }
        
        /// <remarks/>
        public string carteira {
            get {
                return this.carteiraField;
            }
            set {
                this.carteiraField = value;
            }
        }
        
        /// <remarks/>
        public string variacao_carteira_padrao {
            get {
                return this.variacao_carteira_padraoField;
            }
            set {
                this.variacao_carteira_padraoField = value;
            }
        }
        
        /// <remarks/>
        public string operacao_conta {
            get {
                return this.operacao_contaField;
            }
            set {
                this.operacao_contaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> tipo_documento {
            get {
                return this.tipo_documentoField;
            }
            set {
                this.tipo_documentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> tipo_carteira_padrao {
            get {
                return this.tipo_carteira_padraoField;
            }
            set {
                this.tipo_carteira_padraoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> tipo_forma_cadastramento {
            get {
                return this.tipo_forma_cadastramentoField;
            }
            set {
                this.tipo_forma_cadastramentoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> tipo_impressao_boleto {
            get {
                return this.tipo_impressao_boletoField;
            }
            set {
                this.tipo_impressao_boletoField = value;
            }
        }
        
        /// <remarks/>
        public string codigo_transmissao {
            get {
                return this.codigo_transmissaoField;
            }
            set {
                this.codigo_transmissaoField = value;
            }
        }
        
        /// <remarks/>
        public string instrucao_boleto {
            get {
                return this.instrucao_boletoField;
            }
            set {
                this.instrucao_boletoField = value;
            }
        }
        
        /// <remarks/>
        public bool cadastroBoleto {
            get {
                return this.cadastroBoletoField;
            }
            set {
                this.cadastroBoletoField = value;
            }
        }
    }
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoART {
        
        private int id_artField;
        
        private string descricaoField;
        
        private string num_artField;
        
        private System.DateTime data_inicioField;
        
        private System.DateTime data_fimField;
        
        private bool ativoField;

        /// <remarks/>
        public int id_art {
            get {
                return this.id_artField;
            }
            set {
                this.id_artField = value;
            }
        }
        
        /// <remarks/>
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        /// <remarks/>
        public string num_art {
            get {
                return this.num_artField;
            }
            set {
                this.num_artField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoSolucoes {
        
        private int id_solucaoField;
        
        private string descricao_solucaoField;
        
        private bool ativo_solucaoField;
        
        private int total_osField;

        /// <remarks/>
        public int id_solucao {
            get {
                return this.id_solucaoField;
            }
            set {
                this.id_solucaoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_solucao {
            get {
                return this.descricao_solucaoField;
            }
            set {
                this.descricao_solucaoField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_solucao {
            get {
                return this.ativo_solucaoField;
            }
            set {
                this.ativo_solucaoField = value;
            }
        }
        
        /// <remarks/>
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoCausa {
        
        private int id_causaField;
        
        private string descricao_causaField;
        
        private bool ativo_descricaoField;
        
        private int total_osField;

        /// <remarks/>
        public int id_causa {
            get {
                return this.id_causaField;
            }
            set {
                this.id_causaField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_causa {
            get {
                return this.descricao_causaField;
            }
            set {
                this.descricao_causaField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_descricao {
            get {
                return this.ativo_descricaoField;
            }
            set {
                this.ativo_descricaoField = value;
            }
        }
        
        /// <remarks/>
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoDefeito {
        
        private int id_defeitoField;
        
        private string descricao_defeitoField;
        
        private bool ativo_defeitoField;
        
        private int total_osField;

        /// <remarks/>
        public int id_defeito {
            get {
                return this.id_defeitoField;
            }
            set {
                this.id_defeitoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_defeito {
            get {
                return this.descricao_defeitoField;
            }
            set {
                this.descricao_defeitoField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_defeito {
            get {
                return this.ativo_defeitoField;
            }
            set {
                this.ativo_defeitoField = value;
            }
        }
        
        /// <remarks/>
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoPecas {
        
        private int id_pecasField;
        
        private int id_componenteField;
        
        private string descricao_pecasField;
        
        private string tag_pecasField;
        
        private int id_segmentoField;

        /// <remarks/>
        public int id_pecas {
            get {
                return this.id_pecasField;
            }
            set {
                this.id_pecasField = value;
            }
        }
        
        /// <remarks/>
        public int id_componente {
            get {
                return this.id_componenteField;
            }
            set {
                this.id_componenteField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_pecas {
            get {
                return this.descricao_pecasField;
            }
            set {
                this.descricao_pecasField = value;
            }
        }
        
        /// <remarks/>
        public string tag_pecas {
            get {
                return this.tag_pecasField;
            }
            set {
                this.tag_pecasField = value;
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoComponente {
        
        private int id_componentesField;
        
        private int objeto_manutencao_id_objeto_manutencaoField;
        
        private string codigo_componentesField;
        
        private string descricao_componentesField;
        
        private int id_segmentoField;

        /// <remarks/>
        public int id_componentes {
            get {
                return this.id_componentesField;
            }
            set {
                this.id_componentesField = value;
            }
        }
        
        /// <remarks/>
        public int objeto_manutencao_id_objeto_manutencao {
            get {
                return this.objeto_manutencao_id_objeto_manutencaoField;
            }
            set {
                this.objeto_manutencao_id_objeto_manutencaoField = value;
            }
        }
        
        /// <remarks/>
        public string codigo_componentes {
            get {
                return this.codigo_componentesField;
            }
            set {
                this.codigo_componentesField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_componentes {
            get {
                return this.descricao_componentesField;
            }
            set {
                this.descricao_componentesField = value;
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoObjetoManutencao {
        
        private int id_objeto_manutencaoField;
        
        private int localizacao_id_localizacaoField;
        
        private string tag_objeto_manutencaoField;
        
        private string descricao_objeto_manutencaoField;
        
        private int id_segmentoField;

        /// <remarks/>
        public int id_objeto_manutencao {
            get {
                return this.id_objeto_manutencaoField;
            }
            set {
                this.id_objeto_manutencaoField = value;
            }
        }
        
        /// <remarks/>
        public int localizacao_id_localizacao {
            get {
                return this.localizacao_id_localizacaoField;
            }
            set {
                this.localizacao_id_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        public string tag_objeto_manutencao {
            get {
                return this.tag_objeto_manutencaoField;
            }
            set {
                this.tag_objeto_manutencaoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_objeto_manutencao {
            get {
                return this.descricao_objeto_manutencaoField;
            }
            set {
                this.descricao_objeto_manutencaoField = value;
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoLocalizacoes {
        
        private int id_localizacaoField;
        
        private System.Nullable<int> id_clienteField;
        
        private System.Nullable<int> idParentField;
        
        private string tag_localizacaoField;
        
        private string descricao_localizacaoField;
        
        private int id_segmentoField;
        
        private int id_empresas_has_segmentoField;
        
        private bool ativoField;

        /// <remarks/>
        public int id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> idParent {
            get {
                return this.idParentField;
            }
            set {
                this.idParentField = value;
            }
        }
        
        /// <remarks/>
        public string tag_localizacao {
            get {
                return this.tag_localizacaoField;
            }
            set {
                this.tag_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
        
        /// <remarks/>
        public int id_empresas_has_segmento {
            get {
                return this.id_empresas_has_segmentoField;
            }
            set {
                this.id_empresas_has_segmentoField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoCliente {
        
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

        /// <remarks/>
        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
            }
        }
        
        /// <remarks/>
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        /// <remarks/>
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        /// <remarks/>
        public string cod_cliente {
            get {
                return this.cod_clienteField;
            }
            set {
                this.cod_clienteField = value;
            }
        }
        
        /// <remarks/>
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
            }
        }
        
        /// <remarks/>
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        /// <remarks/>
        public string razao_social {
            get {
                return this.razao_socialField;
            }
            set {
                this.razao_socialField = value;
            }
        }
        
        /// <remarks/>
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
            }
        }
        
        /// <remarks/>
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        /// <remarks/>
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
            }
        }
        
        /// <remarks/>
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
            }
        }
        
        /// <remarks/>
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        /// <remarks/>
        public string logradouro {
            get {
                return this.logradouroField;
            }
            set {
                this.logradouroField = value;
            }
        }
        
        /// <remarks/>
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        /// <remarks/>
        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        
        /// <remarks/>
        public string municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        /// <remarks/>
        public string abertura {
            get {
                return this.aberturaField;
            }
            set {
                this.aberturaField = value;
            }
        }
        
        /// <remarks/>
        public string telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        /// <remarks/>
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        /// <remarks/>
        public string uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
            }
        }
        
        /// <remarks/>
        public string cnpj_cpf {
            get {
                return this.cnpj_cpfField;
            }
            set {
                this.cnpj_cpfField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime data_cadastro {
            get {
                return this.data_cadastroField;
            }
            set {
                this.data_cadastroField = value;
            }
        }
        
        /// <remarks/>
        public System.DateTime cliente_desde {
            get {
                return this.cliente_desdeField;
            }
            set {
                this.cliente_desdeField = value;
            }
        }
        
        /// <remarks/>
        public string telefone1 {
            get {
                return this.telefone1Field;
            }
            set {
                this.telefone1Field = value;
            }
        }
        
        /// <remarks/>
        public string telefone2 {
            get {
                return this.telefone2Field;
            }
            set {
                this.telefone2Field = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoTipoFalha {
        
        private int id_tipo_falha_paradaField;
        
        private bool ativoField;
        
        private string descricao_tipo_falha_paradaField;
        
        private int total_paradaField;

        /// <remarks/>
        public int id_tipo_falha_parada {
            get {
                return this.id_tipo_falha_paradaField;
            }
            set {
                this.id_tipo_falha_paradaField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_tipo_falha_parada {
            get {
                return this.descricao_tipo_falha_paradaField;
            }
            set {
                this.descricao_tipo_falha_paradaField = value;
            }
        }
        
        /// <remarks/>
        public int total_parada {
            get {
                return this.total_paradaField;
            }
            set {
                this.total_paradaField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoTipoServico {
        
        private int id_tipo_servicoField;
        
        private string nome_tipo_servicoField;
        
        private bool ativo_tipo_servicoField;
        
        private int total_osField;

        /// <remarks/>
        public int id_tipo_servico {
            get {
                return this.id_tipo_servicoField;
            }
            set {
                this.id_tipo_servicoField = value;
            }
        }
        
        /// <remarks/>
        public string nome_tipo_servico {
            get {
                return this.nome_tipo_servicoField;
            }
            set {
                this.nome_tipo_servicoField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_tipo_servico {
            get {
                return this.ativo_tipo_servicoField;
            }
            set {
                this.ativo_tipo_servicoField = value;
            }
        }
        
        /// <remarks/>
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
            }
        }
    }
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoFuncionarios {
        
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
        public int idfuncionario {
            get {
                return this.idfuncionarioField;
            }
            set {
                this.idfuncionarioField = value;
            }
        }
        
        /// <remarks/>
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
            }
        }
        
        /// <remarks/>
        public string nome_funcionario {
            get {
                return this.nome_funcionarioField;
            }
            set {
                this.nome_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string endereco_funcionario {
            get {
                return this.endereco_funcionarioField;
            }
            set {
                this.endereco_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string bairro_funcionario {
            get {
                return this.bairro_funcionarioField;
            }
            set {
                this.bairro_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string telefone_funcionario {
            get {
                return this.telefone_funcionarioField;
            }
            set {
                this.telefone_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string email_funcionario {
            get {
                return this.email_funcionarioField;
            }
            set {
                this.email_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string cidade_funcionario {
            get {
                return this.cidade_funcionarioField;
            }
            set {
                this.cidade_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string estado_funcionario {
            get {
                return this.estado_funcionarioField;
            }
            set {
                this.estado_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }
        
        /// <remarks/>
        public string num_crea {
            get {
                return this.num_creaField;
            }
            set {
                this.num_creaField = value;
            }
        }
        
        /// <remarks/>
        public string cpf_cnpj {
            get {
                return this.cpf_cnpjField;
            }
            set {
                this.cpf_cnpjField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_hora {
            get {
                return this.valor_horaField;
            }
            set {
                this.valor_horaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_funcionario {
            get {
                return this.ativo_funcionarioField;
            }
            set {
                this.ativo_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        public bool permite_hora_extra {
            get {
                return this.permite_hora_extraField;
            }
            set {
                this.permite_hora_extraField = value;
            }
        }
        
        /// <remarks/>
        public string tipo_cadastro_funcionario {
            get {
                return this.tipo_cadastro_funcionarioField;
            }
            set {
                this.tipo_cadastro_funcionarioField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_turno {
            get {
                return this.id_turnoField;
            }
            set {
                this.id_turnoField = value;
            }
        }
        
        /// <remarks/>
        public string descricao_turno {
            get {
                return this.descricao_turnoField;
            }
            set {
                this.descricao_turnoField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        /// <remarks/>
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
            }
        }
        
        /// <remarks/>
        public bool comissao {
            get {
                return this.comissaoField;
            }
            set {
                this.comissaoField = value;
            }
        }
        
        /// <remarks/>
        public bool possuiAssinatura {
            get {
                return this.possuiAssinaturaField;
            }
            set {
                this.possuiAssinaturaField = value;
            }
        }
        
        /// <remarks/>
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }
        
        /// <remarks/>
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
            }
        }
        
        /// <remarks/>
        public bool ativo_usuario {
            get {
                return this.ativo_usuarioField;
            }
            set {
                this.ativo_usuarioField = value;
            }
        }
        
        /// <remarks/>
        public string nome_usuario {
            get {
                return this.nome_usuarioField;
            }
            set {
                this.nome_usuarioField = value;
            }
        }
    }
}

namespace ObsaBex.VendasWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://service.example/")]
    public class InfoOrcamento {
        
        private bool mostrar_valor_total_outros_custosField;
        
        private bool mostrar_valor_total_materialField;
        
        private int id_ordem_servicoField;
        
        private string tipo_ordem_servicoField;
        
        private string situacao_ordem_servicoField;
        
        private int id_num_osField;
        
        private System.Nullable<System.DateTime> data_solicitaca_ordem_servicoField;
        
        private System.Nullable<System.DateTime> data_programa_ordem_servicoField;
        
        private int id_orcamentoField;
        
        private string cabecalhoField;
        
        private string num_orcamentoField;
        
        private System.Nullable<double> valor_descontoField;
        
        private double valor_orcamentoField;
        
        private System.Nullable<double> valor_total_materialField;
        
        private int tipo_orcamentoField;
        
        private System.Nullable<double> valor_total_outros_custosField;
        
        private System.Nullable<double> valor_desconto_matField;
        
        private System.Nullable<double> valor_servicoField;
        
        private string problema_orcamentoField;
        
        private System.DateTime data_cadastroField;
        
        private System.Nullable<System.DateTime> data_inicioField;
        
        private System.Nullable<System.DateTime> data_fimField;
        
        private int id_clienteField;
        
        private string detalhamento_servicoField;
        
        private string nome_solicitanteField;
        
        private bool mostrar_valor_venda_materialField;
        
        private bool mostrar_valor_venda_mao_obraField;
        
        private bool mostrar_valor_venda_outros_custosField;
        
        private string email_envioField;
        
        private System.Nullable<double> total_materialField;
        
        private int quantidade_materialField;
        
        private System.Nullable<double> valor_freteField;
        
        private bool add_risco_matField;
        
        private System.Nullable<double> margem_risco_materialField;
        
        private bool add_risco_outros_custosField;
        
        private System.Nullable<double> margem_risco_outros_custosField;
        
        private bool add_risco_servicoField;
        
        private System.Nullable<double> margem_risco_servicoField;
        
        private bool add_risco_mao_obraField;
        
        private System.Nullable<double> margem_risco_mao_obraField;
        
        private bool mostrar_local_execucaoField;
        
        private string local_execucaoField;
        
        private bool mostrar_materialField;
        
        private string materiaisField;
        
        private bool mostrar_recursoField;
        
        private string recursosField;
        
        private bool mostrar_impostoField;
        
        private string impostoField;
        
        private bool mostrar_freteField;
        
        private string freteField;
        
        private bool mostrar_garantiaField;
        
        private string garantiaField;
        
        private bool mostrar_validadeField;
        
        private string validade_propostaField;
        
        private bool mostrar_horarioField;
        
        private string horarioField;
        
        private bool mostrar_controlesField;
        
        private string controle_servicosField;
        
        private bool mostrar_consideracoesField;
        
        private string consideracoes_orcamentoField;
        
        private bool mostrar_valor_total_orcamentoField;
        
        private bool monstrar_valor_servicoField;
        
        private bool mostrar_tabela_materialField;
        
        private bool mostrar_tabela_mao_obraField;
        
        private bool mostrar_tabela_outros_custosField;
        
        private bool mostra_valor_freteField;
        
        private System.Nullable<double> valor_total_mao_obraField;
        
        private System.Nullable<double> total_mao_obraField;
        
        private System.Nullable<double> total_outros_custosField;
        
        private System.Nullable<double> valor_total_servicoField;
        
        private System.Nullable<double> total_servicosField;
        
        private string id_venda_pdvField;
        
        private System.Nullable<int> id_pedidoField;
        
        private string nome_fantasiaField;
        
        private string email_clienteField;
        
        private string cnpj_cpfField;
        
        private System.Nullable<int> num_maximo_parcelasField;
        
        private System.Nullable<int> primeira_parcelaField;
        
        private System.Nullable<int> id_contaField;
        
        private string observacaoField;
        
        private System.Nullable<int> id_forma_pagamentoField;
        
        private System.Nullable<int> id_categoria_receitaField;
        
        private System.Nullable<System.DateTime> vencimentoField;
        
        private string obsField;
        
        private System.Nullable<int> intervalo_parcelasField;
        
        private System.Nullable<int> quantidade_parcelasField;
        
        private string condicao_pagamentoField;
        
        private System.Nullable<double> valor_totalField;
        
        private bool mostrar_tabela_servicosField;
        
        private bool pagamento_separadoField;
        
        private string nomeCompletoField;
        
        private string telefone_clienteField;
        
        private System.Nullable<int> id_vendedorField;
        
        private System.Nullable<int> num_maximo_parcelas_matField;
        
        private System.Nullable<int> primeira_parcela_matField;
        
        private System.Nullable<int> id_conta_matField;
        
        private string observacao_matField;
        
        private System.Nullable<int> id_forma_pagamento_matField;
        
        private System.Nullable<int> id_categoria_receita_matField;
        
        private System.Nullable<System.DateTime> vencimento_matField;
        
        private System.Nullable<int> intervalo_parcelas_matField;
        
        private string obs_matField;
        
        private string condicao_pagamento_matField;
        
        private System.Nullable<int> quantidade_parcelas_matField;
        
        private string situacaoField;
        
        private bool cliente_nfeField;
        
        private bool mostrar_data_pagamentoField;
        
        public bool mostrar_valor_total_outros_custos {
            get {
                return this.mostrar_valor_total_outros_custosField;
            }
            set {
                this.mostrar_valor_total_outros_custosField = value;
            }
        }
        
        public bool mostrar_valor_total_material {
            get {
                return this.mostrar_valor_total_materialField;
            }
            set {
                this.mostrar_valor_total_materialField = value;
            }
        }
        
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
            }
        }
        
        public string tipo_ordem_servico {
            get {
                return this.tipo_ordem_servicoField;
            }
            set {
                this.tipo_ordem_servicoField = value;
            }
        }
        
        public string situacao_ordem_servico {
            get {
                return this.situacao_ordem_servicoField;
            }
            set {
                this.situacao_ordem_servicoField = value;
            }
        }
        
        public int id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_solicitaca_ordem_servico {
            get {
                return this.data_solicitaca_ordem_servicoField;
            }
            set {
                this.data_solicitaca_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico {
            get {
                return this.data_programa_ordem_servicoField;
            }
            set {
                this.data_programa_ordem_servicoField = value;
            }
        }
        
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
            }
        }
        
        public string cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
            }
        }
        
        public string num_orcamento {
            get {
                return this.num_orcamentoField;
            }
            set {
                this.num_orcamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_desconto {
            get {
                return this.valor_descontoField;
            }
            set {
                this.valor_descontoField = value;
            }
        }
        
        public double valor_orcamento {
            get {
                return this.valor_orcamentoField;
            }
            set {
                this.valor_orcamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total_material {
            get {
                return this.valor_total_materialField;
            }
            set {
                this.valor_total_materialField = value;
            }
        }
        
        public int tipo_orcamento {
            get {
                return this.tipo_orcamentoField;
            }
            set {
                this.tipo_orcamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total_outros_custos {
            get {
                return this.valor_total_outros_custosField;
            }
            set {
                this.valor_total_outros_custosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_desconto_mat {
            get {
                return this.valor_desconto_matField;
            }
            set {
                this.valor_desconto_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_servico {
            get {
                return this.valor_servicoField;
            }
            set {
                this.valor_servicoField = value;
            }
        }
        
        public string problema_orcamento {
            get {
                return this.problema_orcamentoField;
            }
            set {
                this.problema_orcamentoField = value;
            }
        }
        
        public System.DateTime data_cadastro {
            get {
                return this.data_cadastroField;
            }
            set {
                this.data_cadastroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
            }
        }
        
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        public string detalhamento_servico {
            get {
                return this.detalhamento_servicoField;
            }
            set {
                this.detalhamento_servicoField = value;
            }
        }
        
        public string nome_solicitante {
            get {
                return this.nome_solicitanteField;
            }
            set {
                this.nome_solicitanteField = value;
            }
        }
        
        public bool mostrar_valor_venda_material {
            get {
                return this.mostrar_valor_venda_materialField;
            }
            set {
                this.mostrar_valor_venda_materialField = value;
            }
        }
        
        public bool mostrar_valor_venda_mao_obra {
            get {
                return this.mostrar_valor_venda_mao_obraField;
            }
            set {
                this.mostrar_valor_venda_mao_obraField = value;
            }
        }
        
        public bool mostrar_valor_venda_outros_custos {
            get {
                return this.mostrar_valor_venda_outros_custosField;
            }
            set {
                this.mostrar_valor_venda_outros_custosField = value;
            }
        }
        
        public string email_envio {
            get {
                return this.email_envioField;
            }
            set {
                this.email_envioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> total_material {
            get {
                return this.total_materialField;
            }
            set {
                this.total_materialField = value;
            }
        }
        
        public int quantidade_material {
            get {
                return this.quantidade_materialField;
            }
            set {
                this.quantidade_materialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_frete {
            get {
                return this.valor_freteField;
            }
            set {
                this.valor_freteField = value;
            }
        }
        
        public bool add_risco_mat {
            get {
                return this.add_risco_matField;
            }
            set {
                this.add_risco_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> margem_risco_material {
            get {
                return this.margem_risco_materialField;
            }
            set {
                this.margem_risco_materialField = value;
            }
        }
        
        public bool add_risco_outros_custos {
            get {
                return this.add_risco_outros_custosField;
            }
            set {
                this.add_risco_outros_custosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> margem_risco_outros_custos {
            get {
                return this.margem_risco_outros_custosField;
            }
            set {
                this.margem_risco_outros_custosField = value;
            }
        }
        
        public bool add_risco_servico {
            get {
                return this.add_risco_servicoField;
            }
            set {
                this.add_risco_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> margem_risco_servico {
            get {
                return this.margem_risco_servicoField;
            }
            set {
                this.margem_risco_servicoField = value;
            }
        }
        
        public bool add_risco_mao_obra {
            get {
                return this.add_risco_mao_obraField;
            }
            set {
                this.add_risco_mao_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> margem_risco_mao_obra {
            get {
                return this.margem_risco_mao_obraField;
            }
            set {
                this.margem_risco_mao_obraField = value;
            }
        }
        
        public bool mostrar_local_execucao {
            get {
                return this.mostrar_local_execucaoField;
            }
            set {
                this.mostrar_local_execucaoField = value;
            }
        }
        
        public string local_execucao {
            get {
                return this.local_execucaoField;
            }
            set {
                this.local_execucaoField = value;
            }
        }
        
        public bool mostrar_material {
            get {
                return this.mostrar_materialField;
            }
            set {
                this.mostrar_materialField = value;
            }
        }
        
        public string materiais {
            get {
                return this.materiaisField;
            }
            set {
                this.materiaisField = value;
            }
        }
        
        public bool mostrar_recurso {
            get {
                return this.mostrar_recursoField;
            }
            set {
                this.mostrar_recursoField = value;
            }
        }
        
        public string recursos {
            get {
                return this.recursosField;
            }
            set {
                this.recursosField = value;
            }
        }
        
        public bool mostrar_imposto {
            get {
                return this.mostrar_impostoField;
            }
            set {
                this.mostrar_impostoField = value;
            }
        }
        
        public string imposto {
            get {
                return this.impostoField;
            }
            set {
                this.impostoField = value;
            }
        }
        
        public bool mostrar_frete {
            get {
                return this.mostrar_freteField;
            }
            set {
                this.mostrar_freteField = value;
            }
        }
        
        public string frete {
            get {
                return this.freteField;
            }
            set {
                this.freteField = value;
            }
        }
        
        public bool mostrar_garantia {
            get {
                return this.mostrar_garantiaField;
            }
            set {
                this.mostrar_garantiaField = value;
            }
        }
        
        public string garantia {
            get {
                return this.garantiaField;
            }
            set {
                this.garantiaField = value;
            }
        }
        
        public bool mostrar_validade {
            get {
                return this.mostrar_validadeField;
            }
            set {
                this.mostrar_validadeField = value;
            }
        }
        
        public string validade_proposta {
            get {
                return this.validade_propostaField;
            }
            set {
                this.validade_propostaField = value;
            }
        }
        
        public bool mostrar_horario {
            get {
                return this.mostrar_horarioField;
            }
            set {
                this.mostrar_horarioField = value;
            }
        }
        
        public string horario {
            get {
                return this.horarioField;
            }
            set {
                this.horarioField = value;
            }
        }
        
        public bool mostrar_controles {
            get {
                return this.mostrar_controlesField;
            }
            set {
                this.mostrar_controlesField = value;
            }
        }
        
        public string controle_servicos {
            get {
                return this.controle_servicosField;
            }
            set {
                this.controle_servicosField = value;
            }
        }
        
        public bool mostrar_consideracoes {
            get {
                return this.mostrar_consideracoesField;
            }
            set {
                this.mostrar_consideracoesField = value;
            }
        }
        
        public string consideracoes_orcamento {
            get {
                return this.consideracoes_orcamentoField;
            }
            set {
                this.consideracoes_orcamentoField = value;
            }
        }
        
        public bool mostrar_valor_total_orcamento {
            get {
                return this.mostrar_valor_total_orcamentoField;
            }
            set {
                this.mostrar_valor_total_orcamentoField = value;
            }
        }
        
        public bool monstrar_valor_servico {
            get {
                return this.monstrar_valor_servicoField;
            }
            set {
                this.monstrar_valor_servicoField = value;
            }
        }
        
        public bool mostrar_tabela_material {
            get {
                return this.mostrar_tabela_materialField;
            }
            set {
                this.mostrar_tabela_materialField = value;
            }
        }
        
        public bool mostrar_tabela_mao_obra {
            get {
                return this.mostrar_tabela_mao_obraField;
            }
            set {
                this.mostrar_tabela_mao_obraField = value;
            }
        }
        
        public bool mostrar_tabela_outros_custos {
            get {
                return this.mostrar_tabela_outros_custosField;
            }
            set {
                this.mostrar_tabela_outros_custosField = value;
            }
        }
        
        public bool mostra_valor_frete {
            get {
                return this.mostra_valor_freteField;
            }
            set {
                this.mostra_valor_freteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total_mao_obra {
            get {
                return this.valor_total_mao_obraField;
            }
            set {
                this.valor_total_mao_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> total_mao_obra {
            get {
                return this.total_mao_obraField;
            }
            set {
                this.total_mao_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> total_outros_custos {
            get {
                return this.total_outros_custosField;
            }
            set {
                this.total_outros_custosField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total_servico {
            get {
                return this.valor_total_servicoField;
            }
            set {
                this.valor_total_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> total_servicos {
            get {
                return this.total_servicosField;
            }
            set {
                this.total_servicosField = value;
            }
        }
        
        public string id_venda_pdv {
            get {
                return this.id_venda_pdvField;
            }
            set {
                this.id_venda_pdvField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_pedido {
            get {
                return this.id_pedidoField;
            }
            set {
                this.id_pedidoField = value;
            }
        }
        
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
            }
        }
        
        public string email_cliente {
            get {
                return this.email_clienteField;
            }
            set {
                this.email_clienteField = value;
            }
        }
        
        public string cnpj_cpf {
            get {
                return this.cnpj_cpfField;
            }
            set {
                this.cnpj_cpfField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> num_maximo_parcelas {
            get {
                return this.num_maximo_parcelasField;
            }
            set {
                this.num_maximo_parcelasField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> vencimento {
            get {
                return this.vencimentoField;
            }
            set {
                this.vencimentoField = value;
            }
        }
        
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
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
        public System.Nullable<int> quantidade_parcelas {
            get {
                return this.quantidade_parcelasField;
            }
            set {
                this.quantidade_parcelasField = value;
            }
        }
        
        public string condicao_pagamento {
            get {
                return this.condicao_pagamentoField;
            }
            set {
                this.condicao_pagamentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
            }
        }
        
        public bool mostrar_tabela_servicos {
            get {
                return this.mostrar_tabela_servicosField;
            }
            set {
                this.mostrar_tabela_servicosField = value;
            }
        }
        
        public bool pagamento_separado {
            get {
                return this.pagamento_separadoField;
            }
            set {
                this.pagamento_separadoField = value;
            }
        }
        
        public string nomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
            }
        }
        
        public string telefone_cliente {
            get {
                return this.telefone_clienteField;
            }
            set {
                this.telefone_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_vendedor {
            get {
                return this.id_vendedorField;
            }
            set {
                this.id_vendedorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> num_maximo_parcelas_mat {
            get {
                return this.num_maximo_parcelas_matField;
            }
            set {
                this.num_maximo_parcelas_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> primeira_parcela_mat {
            get {
                return this.primeira_parcela_matField;
            }
            set {
                this.primeira_parcela_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_conta_mat {
            get {
                return this.id_conta_matField;
            }
            set {
                this.id_conta_matField = value;
            }
        }
        
        public string observacao_mat {
            get {
                return this.observacao_matField;
            }
            set {
                this.observacao_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_forma_pagamento_mat {
            get {
                return this.id_forma_pagamento_matField;
            }
            set {
                this.id_forma_pagamento_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_categoria_receita_mat {
            get {
                return this.id_categoria_receita_matField;
            }
            set {
                this.id_categoria_receita_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> vencimento_mat {
            get {
                return this.vencimento_matField;
            }
            set {
                this.vencimento_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> intervalo_parcelas_mat {
            get {
                return this.intervalo_parcelas_matField;
            }
            set {
                this.intervalo_parcelas_matField = value;
            }
        }
        
        public string obs_mat {
            get {
                return this.obs_matField;
            }
            set {
                this.obs_matField = value;
            }
        }
        
        public string condicao_pagamento_mat {
            get {
                return this.condicao_pagamento_matField;
            }
            set {
                this.condicao_pagamento_matField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> quantidade_parcelas_mat {
            get {
                return this.quantidade_parcelas_matField;
            }
            set {
                this.quantidade_parcelas_matField = value;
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
        
        public bool cliente_nfe {
            get {
                return this.cliente_nfeField;
            }
            set {
                this.cliente_nfeField = value;
            }
        }
        
        public bool mostrar_data_pagamento {
            get {
                return this.mostrar_data_pagamentoField;
            }
            set {
                this.mostrar_data_pagamentoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://service.example/")]
    public class InfoValorVenda {
        
        private int id_empresaField;
        
        private int id_valores_vendaField;
        
        private string descricaoField;
        
        private double lucroField;
        
        private bool padraoField;
        
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }
        
        public int id_valores_venda {
            get {
                return this.id_valores_vendaField;
            }
            set {
                this.id_valores_vendaField = value;
            }
        }
        
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }
        
        public double lucro {
            get {
                return this.lucroField;
            }
            set {
                this.lucroField = value;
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
    }
}

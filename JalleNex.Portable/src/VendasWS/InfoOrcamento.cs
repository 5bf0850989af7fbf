namespace JalleNex.Portable.VendasWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://vendas.example/")]
    public class InfoOrcamento : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public bool mostrar_valor_total_outros_custos {
            get {
                return this.mostrar_valor_total_outros_custosField;
            }
            set {
                this.mostrar_valor_total_outros_custosField = value;
                this.RaisePropertyChanged("mostrar_valor_total_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool mostrar_valor_total_material {
            get {
                return this.mostrar_valor_total_materialField;
            }
            set {
                this.mostrar_valor_total_materialField = value;
                this.RaisePropertyChanged("mostrar_valor_total_material");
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tipo_ordem_servico {
            get {
                return this.tipo_ordem_servicoField;
            }
            set {
                this.tipo_ordem_servicoField = value;
                this.RaisePropertyChanged("tipo_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string situacao_ordem_servico {
            get {
                return this.situacao_ordem_servicoField;
            }
            set {
                this.situacao_ordem_servicoField = value;
                this.RaisePropertyChanged("situacao_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public int id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
                this.RaisePropertyChanged("id_num_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> data_solicitaca_ordem_servico {
            get {
                return this.data_solicitaca_ordem_servicoField;
            }
            set {
                this.data_solicitaca_ordem_servicoField = value;
                this.RaisePropertyChanged("data_solicitaca_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico {
            get {
                return this.data_programa_ordem_servicoField;
            }
            set {
                this.data_programa_ordem_servicoField = value;
                this.RaisePropertyChanged("data_programa_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string cabecalho {
            get {
                return this.cabecalhoField;
            }
            set {
                this.cabecalhoField = value;
                this.RaisePropertyChanged("cabecalho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string num_orcamento {
            get {
                return this.num_orcamentoField;
            }
            set {
                this.num_orcamentoField = value;
                this.RaisePropertyChanged("num_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<double> valor_desconto {
            get {
                return this.valor_descontoField;
            }
            set {
                this.valor_descontoField = value;
                this.RaisePropertyChanged("valor_desconto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public double valor_orcamento {
            get {
                return this.valor_orcamentoField;
            }
            set {
                this.valor_orcamentoField = value;
                this.RaisePropertyChanged("valor_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<double> valor_total_material {
            get {
                return this.valor_total_materialField;
            }
            set {
                this.valor_total_materialField = value;
                this.RaisePropertyChanged("valor_total_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public int tipo_orcamento {
            get {
                return this.tipo_orcamentoField;
            }
            set {
                this.tipo_orcamentoField = value;
                this.RaisePropertyChanged("tipo_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<double> valor_total_outros_custos {
            get {
                return this.valor_total_outros_custosField;
            }
            set {
                this.valor_total_outros_custosField = value;
                this.RaisePropertyChanged("valor_total_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<double> valor_desconto_mat {
            get {
                return this.valor_desconto_matField;
            }
            set {
                this.valor_desconto_matField = value;
                this.RaisePropertyChanged("valor_desconto_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<double> valor_servico {
            get {
                return this.valor_servicoField;
            }
            set {
                this.valor_servicoField = value;
                this.RaisePropertyChanged("valor_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string problema_orcamento {
            get {
                return this.problema_orcamentoField;
            }
            set {
                this.problema_orcamentoField = value;
                this.RaisePropertyChanged("problema_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public System.DateTime data_cadastro {
            get {
                return this.data_cadastroField;
            }
            set {
                this.data_cadastroField = value;
                this.RaisePropertyChanged("data_cadastro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<System.DateTime> data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
                this.RaisePropertyChanged("data_inicio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<System.DateTime> data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
                this.RaisePropertyChanged("data_fim");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string detalhamento_servico {
            get {
                return this.detalhamento_servicoField;
            }
            set {
                this.detalhamento_servicoField = value;
                this.RaisePropertyChanged("detalhamento_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public string nome_solicitante {
            get {
                return this.nome_solicitanteField;
            }
            set {
                this.nome_solicitanteField = value;
                this.RaisePropertyChanged("nome_solicitante");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool mostrar_valor_venda_material {
            get {
                return this.mostrar_valor_venda_materialField;
            }
            set {
                this.mostrar_valor_venda_materialField = value;
                this.RaisePropertyChanged("mostrar_valor_venda_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public bool mostrar_valor_venda_mao_obra {
            get {
                return this.mostrar_valor_venda_mao_obraField;
            }
            set {
                this.mostrar_valor_venda_mao_obraField = value;
                this.RaisePropertyChanged("mostrar_valor_venda_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool mostrar_valor_venda_outros_custos {
            get {
                return this.mostrar_valor_venda_outros_custosField;
            }
            set {
                this.mostrar_valor_venda_outros_custosField = value;
                this.RaisePropertyChanged("mostrar_valor_venda_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string email_envio {
            get {
                return this.email_envioField;
            }
            set {
                this.email_envioField = value;
                this.RaisePropertyChanged("email_envio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<double> total_material {
            get {
                return this.total_materialField;
            }
            set {
                this.total_materialField = value;
                this.RaisePropertyChanged("total_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int quantidade_material {
            get {
                return this.quantidade_materialField;
            }
            set {
                this.quantidade_materialField = value;
                this.RaisePropertyChanged("quantidade_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<double> valor_frete {
            get {
                return this.valor_freteField;
            }
            set {
                this.valor_freteField = value;
                this.RaisePropertyChanged("valor_frete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public bool add_risco_mat {
            get {
                return this.add_risco_matField;
            }
            set {
                this.add_risco_matField = value;
                this.RaisePropertyChanged("add_risco_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<double> margem_risco_material {
            get {
                return this.margem_risco_materialField;
            }
            set {
                this.margem_risco_materialField = value;
                this.RaisePropertyChanged("margem_risco_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public bool add_risco_outros_custos {
            get {
                return this.add_risco_outros_custosField;
            }
            set {
                this.add_risco_outros_custosField = value;
                this.RaisePropertyChanged("add_risco_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<double> margem_risco_outros_custos {
            get {
                return this.margem_risco_outros_custosField;
            }
            set {
                this.margem_risco_outros_custosField = value;
                this.RaisePropertyChanged("margem_risco_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=36)]
        public bool add_risco_servico {
            get {
                return this.add_risco_servicoField;
            }
            set {
                this.add_risco_servicoField = value;
                this.RaisePropertyChanged("add_risco_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<double> margem_risco_servico {
            get {
                return this.margem_risco_servicoField;
            }
            set {
                this.margem_risco_servicoField = value;
                this.RaisePropertyChanged("margem_risco_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=38)]
        public bool add_risco_mao_obra {
            get {
                return this.add_risco_mao_obraField;
            }
            set {
                this.add_risco_mao_obraField = value;
                this.RaisePropertyChanged("add_risco_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<double> margem_risco_mao_obra {
            get {
                return this.margem_risco_mao_obraField;
            }
            set {
                this.margem_risco_mao_obraField = value;
                this.RaisePropertyChanged("margem_risco_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public bool mostrar_local_execucao {
            get {
                return this.mostrar_local_execucaoField;
            }
            set {
                this.mostrar_local_execucaoField = value;
                this.RaisePropertyChanged("mostrar_local_execucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public string local_execucao {
            get {
                return this.local_execucaoField;
            }
            set {
                this.local_execucaoField = value;
                this.RaisePropertyChanged("local_execucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public bool mostrar_material {
            get {
                return this.mostrar_materialField;
            }
            set {
                this.mostrar_materialField = value;
                this.RaisePropertyChanged("mostrar_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=43)]
        public string materiais {
            get {
                return this.materiaisField;
            }
            set {
                this.materiaisField = value;
                this.RaisePropertyChanged("materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool mostrar_recurso {
            get {
                return this.mostrar_recursoField;
            }
            set {
                this.mostrar_recursoField = value;
                this.RaisePropertyChanged("mostrar_recurso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=45)]
        public string recursos {
            get {
                return this.recursosField;
            }
            set {
                this.recursosField = value;
                this.RaisePropertyChanged("recursos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=46)]
        public bool mostrar_imposto {
            get {
                return this.mostrar_impostoField;
            }
            set {
                this.mostrar_impostoField = value;
                this.RaisePropertyChanged("mostrar_imposto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=47)]
        public string imposto {
            get {
                return this.impostoField;
            }
            set {
                this.impostoField = value;
                this.RaisePropertyChanged("imposto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=48)]
        public bool mostrar_frete {
            get {
                return this.mostrar_freteField;
            }
            set {
                this.mostrar_freteField = value;
                this.RaisePropertyChanged("mostrar_frete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=49)]
        public string frete {
            get {
                return this.freteField;
            }
            set {
                this.freteField = value;
                this.RaisePropertyChanged("frete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=50)]
        public bool mostrar_garantia {
            get {
                return this.mostrar_garantiaField;
            }
            set {
                this.mostrar_garantiaField = value;
                this.RaisePropertyChanged("mostrar_garantia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=51)]
        public string garantia {
            get {
                return this.garantiaField;
            }
            set {
                this.garantiaField = value;
                this.RaisePropertyChanged("garantia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=52)]
        public bool mostrar_validade {
            get {
                return this.mostrar_validadeField;
            }
            set {
                this.mostrar_validadeField = value;
                this.RaisePropertyChanged("mostrar_validade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=53)]
        public string validade_proposta {
            get {
                return this.validade_propostaField;
            }
            set {
                this.validade_propostaField = value;
                this.RaisePropertyChanged("validade_proposta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=54)]
        public bool mostrar_horario {
            get {
                return this.mostrar_horarioField;
            }
            set {
                this.mostrar_horarioField = value;
                this.RaisePropertyChanged("mostrar_horario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public string horario {
            get {
                return this.horarioField;
            }
            set {
                this.horarioField = value;
                this.RaisePropertyChanged("horario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=56)]
        public bool mostrar_controles {
            get {
                return this.mostrar_controlesField;
            }
            set {
                this.mostrar_controlesField = value;
                this.RaisePropertyChanged("mostrar_controles");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=57)]
        public string controle_servicos {
            get {
                return this.controle_servicosField;
            }
            set {
                this.controle_servicosField = value;
                this.RaisePropertyChanged("controle_servicos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public bool mostrar_consideracoes {
            get {
                return this.mostrar_consideracoesField;
            }
            set {
                this.mostrar_consideracoesField = value;
                this.RaisePropertyChanged("mostrar_consideracoes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string consideracoes_orcamento {
            get {
                return this.consideracoes_orcamentoField;
            }
            set {
                this.consideracoes_orcamentoField = value;
                this.RaisePropertyChanged("consideracoes_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public bool mostrar_valor_total_orcamento {
            get {
                return this.mostrar_valor_total_orcamentoField;
            }
            set {
                this.mostrar_valor_total_orcamentoField = value;
                this.RaisePropertyChanged("mostrar_valor_total_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public bool monstrar_valor_servico {
            get {
                return this.monstrar_valor_servicoField;
            }
            set {
                this.monstrar_valor_servicoField = value;
                this.RaisePropertyChanged("monstrar_valor_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public bool mostrar_tabela_material {
            get {
                return this.mostrar_tabela_materialField;
            }
            set {
                this.mostrar_tabela_materialField = value;
                this.RaisePropertyChanged("mostrar_tabela_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=63)]
        public bool mostrar_tabela_mao_obra {
            get {
                return this.mostrar_tabela_mao_obraField;
            }
            set {
                this.mostrar_tabela_mao_obraField = value;
                this.RaisePropertyChanged("mostrar_tabela_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public bool mostrar_tabela_outros_custos {
            get {
                return this.mostrar_tabela_outros_custosField;
            }
            set {
                this.mostrar_tabela_outros_custosField = value;
                this.RaisePropertyChanged("mostrar_tabela_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public bool mostra_valor_frete {
            get {
                return this.mostra_valor_freteField;
            }
            set {
                this.mostra_valor_freteField = value;
                this.RaisePropertyChanged("mostra_valor_frete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=66)]
        public System.Nullable<double> valor_total_mao_obra {
            get {
                return this.valor_total_mao_obraField;
            }
            set {
                this.valor_total_mao_obraField = value;
                this.RaisePropertyChanged("valor_total_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<double> total_mao_obra {
            get {
                return this.total_mao_obraField;
            }
            set {
                this.total_mao_obraField = value;
                this.RaisePropertyChanged("total_mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=68)]
        public System.Nullable<double> total_outros_custos {
            get {
                return this.total_outros_custosField;
            }
            set {
                this.total_outros_custosField = value;
                this.RaisePropertyChanged("total_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=69)]
        public System.Nullable<double> valor_total_servico {
            get {
                return this.valor_total_servicoField;
            }
            set {
                this.valor_total_servicoField = value;
                this.RaisePropertyChanged("valor_total_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=70)]
        public System.Nullable<double> total_servicos {
            get {
                return this.total_servicosField;
            }
            set {
                this.total_servicosField = value;
                this.RaisePropertyChanged("total_servicos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public string id_venda_pdv {
            get {
                return this.id_venda_pdvField;
            }
            set {
                this.id_venda_pdvField = value;
                this.RaisePropertyChanged("id_venda_pdv");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public System.Nullable<int> id_pedido {
            get {
                return this.id_pedidoField;
            }
            set {
                this.id_pedidoField = value;
                this.RaisePropertyChanged("id_pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
                this.RaisePropertyChanged("nome_fantasia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=74)]
        public string email_cliente {
            get {
                return this.email_clienteField;
            }
            set {
                this.email_clienteField = value;
                this.RaisePropertyChanged("email_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string cnpj_cpf {
            get {
                return this.cnpj_cpfField;
            }
            set {
                this.cnpj_cpfField = value;
                this.RaisePropertyChanged("cnpj_cpf");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=76)]
        public System.Nullable<int> num_maximo_parcelas {
            get {
                return this.num_maximo_parcelasField;
            }
            set {
                this.num_maximo_parcelasField = value;
                this.RaisePropertyChanged("num_maximo_parcelas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=77)]
        public System.Nullable<int> primeira_parcela {
            get {
                return this.primeira_parcelaField;
            }
            set {
                this.primeira_parcelaField = value;
                this.RaisePropertyChanged("primeira_parcela");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=78)]
        public System.Nullable<int> id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=79)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=80)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=81)]
        public System.Nullable<int> id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
                this.RaisePropertyChanged("id_categoria_receita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=82)]
        public System.Nullable<System.DateTime> vencimento {
            get {
                return this.vencimentoField;
            }
            set {
                this.vencimentoField = value;
                this.RaisePropertyChanged("vencimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=83)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
                this.RaisePropertyChanged("obs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=84)]
        public System.Nullable<int> intervalo_parcelas {
            get {
                return this.intervalo_parcelasField;
            }
            set {
                this.intervalo_parcelasField = value;
                this.RaisePropertyChanged("intervalo_parcelas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=85)]
        public System.Nullable<int> quantidade_parcelas {
            get {
                return this.quantidade_parcelasField;
            }
            set {
                this.quantidade_parcelasField = value;
                this.RaisePropertyChanged("quantidade_parcelas");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=86)]
        public string condicao_pagamento {
            get {
                return this.condicao_pagamentoField;
            }
            set {
                this.condicao_pagamentoField = value;
                this.RaisePropertyChanged("condicao_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=87)]
        public System.Nullable<double> valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
                this.RaisePropertyChanged("valor_total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=88)]
        public bool mostrar_tabela_servicos {
            get {
                return this.mostrar_tabela_servicosField;
            }
            set {
                this.mostrar_tabela_servicosField = value;
                this.RaisePropertyChanged("mostrar_tabela_servicos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=89)]
        public bool pagamento_separado {
            get {
                return this.pagamento_separadoField;
            }
            set {
                this.pagamento_separadoField = value;
                this.RaisePropertyChanged("pagamento_separado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=90)]
        public string nomeCompleto {
            get {
                return this.nomeCompletoField;
            }
            set {
                this.nomeCompletoField = value;
                this.RaisePropertyChanged("nomeCompleto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=91)]
        public string telefone_cliente {
            get {
                return this.telefone_clienteField;
            }
            set {
                this.telefone_clienteField = value;
                this.RaisePropertyChanged("telefone_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=92)]
        public System.Nullable<int> id_vendedor {
            get {
                return this.id_vendedorField;
            }
            set {
                this.id_vendedorField = value;
                this.RaisePropertyChanged("id_vendedor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=93)]
        public System.Nullable<int> num_maximo_parcelas_mat {
            get {
                return this.num_maximo_parcelas_matField;
            }
            set {
                this.num_maximo_parcelas_matField = value;
                this.RaisePropertyChanged("num_maximo_parcelas_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=94)]
        public System.Nullable<int> primeira_parcela_mat {
            get {
                return this.primeira_parcela_matField;
            }
            set {
                this.primeira_parcela_matField = value;
                this.RaisePropertyChanged("primeira_parcela_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=95)]
        public System.Nullable<int> id_conta_mat {
            get {
                return this.id_conta_matField;
            }
            set {
                this.id_conta_matField = value;
                this.RaisePropertyChanged("id_conta_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=96)]
        public string observacao_mat {
            get {
                return this.observacao_matField;
            }
            set {
                this.observacao_matField = value;
                this.RaisePropertyChanged("observacao_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=97)]
        public System.Nullable<int> id_forma_pagamento_mat {
            get {
                return this.id_forma_pagamento_matField;
            }
            set {
                this.id_forma_pagamento_matField = value;
                this.RaisePropertyChanged("id_forma_pagamento_mat");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=98)]
        public System.Nullable<int> id_categoria_receita_mat {
            get {
                return this.id_categoria_receita_matField;
            }
            set {
                this.id_categoria_receita_matField = value;
                this.RaisePropertyChanged("id_categoria_receita_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=99)]
        public System.Nullable<System.DateTime> vencimento_mat {
            get {
                return this.vencimento_matField;
            }
            set {
                this.vencimento_matField = value;
                this.RaisePropertyChanged("vencimento_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=100)]
        public System.Nullable<int> intervalo_parcelas_mat {
            get {
                return this.intervalo_parcelas_matField;
            }
            set {
                this.intervalo_parcelas_matField = value;
                this.RaisePropertyChanged("intervalo_parcelas_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=101)]
        public string obs_mat {
            get {
                return this.obs_matField;
            }
            set {
                this.obs_matField = value;
                this.RaisePropertyChanged("obs_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=102)]
        public string condicao_pagamento_mat {
            get {
                return this.condicao_pagamento_matField;
            }
            set {
                this.condicao_pagamento_matField = value;
                this.RaisePropertyChanged("condicao_pagamento_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=103)]
        public System.Nullable<int> quantidade_parcelas_mat {
            get {
                return this.quantidade_parcelas_matField;
            }
            set {
                this.quantidade_parcelas_matField = value;
                this.RaisePropertyChanged("quantidade_parcelas_mat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=104)]
        public string situacao {
            get {
                return this.situacaoField;
            }
            set {
                this.situacaoField = value;
                this.RaisePropertyChanged("situacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=105)]
        public bool cliente_nfe {
            get {
                return this.cliente_nfeField;
            }
            set {
                this.cliente_nfeField = value;
                this.RaisePropertyChanged("cliente_nfe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=106)]
        public bool mostrar_data_pagamento {
            get {
                return this.mostrar_data_pagamentoField;
            }
            set {
                this.mostrar_data_pagamentoField = value;
                this.RaisePropertyChanged("mostrar_data_pagamento");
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

namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.service.example/")]
    public class InfoContadoresOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_contador_localizacao_objeto_componenteField;
        
        private int id_lancamento_dados_contadoresField;
        
        private int id_lancamento_contadoresField;
        
        private int id_extrutura_geralField;
        
        private int id_unidade_medidaField;
        
        private string descricao_unidadesField;
        
        private string tarefa_unidadeField;
        
        private System.DateTime data_apontamento_contadorField;
        
        private System.DateTime data_hora_leitura_contadorField;
        
        private double valor_anterior_contadorField;
        
        private double valor_proximo_contadorField;
        
        private string operador_contadorField;
        
        private System.Nullable<System.DateTime> data_hora_saidaField;
        
        private System.Nullable<System.DateTime> data_hora_chegadaField;
        
        private string origem_contadorField;
        
        private string destino_contadorField;
        
        private string obs_contadorField;
        
        private string tipoField;
        
        private string verifica_data_apontamento_contadorField;
        
        private string verifica_data_hora_leitura_contadorField;
        
        private string verifica_data_hora_saidaField;
        
        private string verifica_data_hora_chegadaField;
        
        private System.Nullable<int> id_ordem_servicoField;
        
        private int id_num_osField;
        
        private double valor_inicialField;
        
        private double intervencaoField;
        
        private System.Nullable<int> id_tipo_horimetroField;
        
        private int id_loc_obj_comp_pecField;
        
        private int id_contadorField;
        
        private string descricao_contadorField;
        
        private string atividadeField;
        
        private int id_unidadesField;
        
        private double grand_minField;
        
        private double grand_maxField;
        
        private System.Nullable<System.DateTime> data_abastecimentoField;
        
        private System.Nullable<System.DateTime> hora_abastecimentoField;
        
        private System.Nullable<int> id_tipo_combustivelField;
        
        private System.Nullable<int> quant_litroField;
        
        private System.Nullable<double> valor_litroField;
        
        private System.Nullable<double> valor_totalField;
        
        private System.Nullable<int> id_objeto_manutencaoField;
        
        private System.DateTime data_apontamentoField;
        
        private System.DateTime data_lancamentoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_contador_localizacao_objeto_componente {
            get {
                return this.id_contador_localizacao_objeto_componenteField;
            }
            set {
                this.id_contador_localizacao_objeto_componenteField = value;
                this.RaisePropertyChanged("id_contador_localizacao_objeto_componente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_lancamento_dados_contadores {
            get {
                return this.id_lancamento_dados_contadoresField;
            }
            set {
                this.id_lancamento_dados_contadoresField = value;
                this.RaisePropertyChanged("id_lancamento_dados_contadores");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_lancamento_contadores {
            get {
                return this.id_lancamento_contadoresField;
            }
            set {
                this.id_lancamento_contadoresField = value;
                this.RaisePropertyChanged("id_lancamento_contadores");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_extrutura_geral {
            get {
                return this.id_extrutura_geralField;
            }
            set {
                this.id_extrutura_geralField = value;
                this.RaisePropertyChanged("id_extrutura_geral");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_unidade_medida {
            get {
                return this.id_unidade_medidaField;
            }
            set {
                this.id_unidade_medidaField = value;
                this.RaisePropertyChanged("id_unidade_medida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descricao_unidades {
            get {
                return this.descricao_unidadesField;
            }
            set {
                this.descricao_unidadesField = value;
                this.RaisePropertyChanged("descricao_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string tarefa_unidade {
            get {
                return this.tarefa_unidadeField;
            }
            set {
                this.tarefa_unidadeField = value;
                this.RaisePropertyChanged("tarefa_unidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public System.DateTime data_apontamento_contador {
            get {
                return this.data_apontamento_contadorField;
            }
            set {
                this.data_apontamento_contadorField = value;
                this.RaisePropertyChanged("data_apontamento_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime data_hora_leitura_contador {
            get {
                return this.data_hora_leitura_contadorField;
            }
            set {
                this.data_hora_leitura_contadorField = value;
                this.RaisePropertyChanged("data_hora_leitura_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double valor_anterior_contador {
            get {
                return this.valor_anterior_contadorField;
            }
            set {
                this.valor_anterior_contadorField = value;
                this.RaisePropertyChanged("valor_anterior_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double valor_proximo_contador {
            get {
                return this.valor_proximo_contadorField;
            }
            set {
                this.valor_proximo_contadorField = value;
                this.RaisePropertyChanged("valor_proximo_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string operador_contador {
            get {
                return this.operador_contadorField;
            }
            set {
                this.operador_contadorField = value;
                this.RaisePropertyChanged("operador_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> data_hora_saida {
            get {
                return this.data_hora_saidaField;
            }
            set {
                this.data_hora_saidaField = value;
                this.RaisePropertyChanged("data_hora_saida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> data_hora_chegada {
            get {
                return this.data_hora_chegadaField;
            }
            set {
                this.data_hora_chegadaField = value;
                this.RaisePropertyChanged("data_hora_chegada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string origem_contador {
            get {
                return this.origem_contadorField;
            }
            set {
                this.origem_contadorField = value;
                this.RaisePropertyChanged("origem_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string destino_contador {
            get {
                return this.destino_contadorField;
            }
            set {
                this.destino_contadorField = value;
                this.RaisePropertyChanged("destino_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string obs_contador {
            get {
                return this.obs_contadorField;
            }
            set {
                this.obs_contadorField = value;
                this.RaisePropertyChanged("obs_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public string tipo {
            get {
                return this.tipoField;
            }
            set {
                this.tipoField = value;
                this.RaisePropertyChanged("tipo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string verifica_data_apontamento_contador {
            get {
                return this.verifica_data_apontamento_contadorField;
            }
            set {
                this.verifica_data_apontamento_contadorField = value;
                this.RaisePropertyChanged("verifica_data_apontamento_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string verifica_data_hora_leitura_contador {
            get {
                return this.verifica_data_hora_leitura_contadorField;
            }
            set {
                this.verifica_data_hora_leitura_contadorField = value;
                this.RaisePropertyChanged("verifica_data_hora_leitura_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string verifica_data_hora_saida {
            get {
                return this.verifica_data_hora_saidaField;
            }
            set {
                this.verifica_data_hora_saidaField = value;
                this.RaisePropertyChanged("verifica_data_hora_saida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public string verifica_data_hora_chegada {
            get {
                return this.verifica_data_hora_chegadaField;
            }
            set {
                this.verifica_data_hora_chegadaField = value;
                this.RaisePropertyChanged("verifica_data_hora_chegada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public int id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
                this.RaisePropertyChanged("id_num_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public double valor_inicial {
            get {
                return this.valor_inicialField;
            }
            set {
                this.valor_inicialField = value;
                this.RaisePropertyChanged("valor_inicial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public double intervencao {
            get {
                return this.intervencaoField;
            }
            set {
                this.intervencaoField = value;
                this.RaisePropertyChanged("intervencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<int> id_tipo_horimetro {
            get {
                return this.id_tipo_horimetroField;
            }
            set {
                this.id_tipo_horimetroField = value;
                this.RaisePropertyChanged("id_tipo_horimetro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public int id_loc_obj_comp_pec {
            get {
                return this.id_loc_obj_comp_pecField;
            }
            set {
                this.id_loc_obj_comp_pecField = value;
                this.RaisePropertyChanged("id_loc_obj_comp_pec");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public int id_contador {
            get {
                return this.id_contadorField;
            }
            set {
                this.id_contadorField = value;
                this.RaisePropertyChanged("id_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string descricao_contador {
            get {
                return this.descricao_contadorField;
            }
            set {
                this.descricao_contadorField = value;
                this.RaisePropertyChanged("descricao_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public string atividade {
            get {
                return this.atividadeField;
            }
            set {
                this.atividadeField = value;
                this.RaisePropertyChanged("atividade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public int id_unidades {
            get {
                return this.id_unidadesField;
            }
            set {
                this.id_unidadesField = value;
                this.RaisePropertyChanged("id_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public double grand_min {
            get {
                return this.grand_minField;
            }
            set {
                this.grand_minField = value;
                this.RaisePropertyChanged("grand_min");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public double grand_max {
            get {
                return this.grand_maxField;
            }
            set {
                this.grand_maxField = value;
                this.RaisePropertyChanged("grand_max");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<System.DateTime> Data_abastecimento {
            get {
                return this.data_abastecimentoField;
            }
            set {
                this.data_abastecimentoField = value;
                this.RaisePropertyChanged("Data_abastecimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=35)]
        public System.Nullable<System.DateTime> Hora_abastecimento {
            get {
                return this.hora_abastecimentoField;
            }
            set {
                this.hora_abastecimentoField = value;
                this.RaisePropertyChanged("Hora_abastecimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<int> id_tipo_combustivel {
            get {
                return this.id_tipo_combustivelField;
            }
            set {
                this.id_tipo_combustivelField = value;
                this.RaisePropertyChanged("id_tipo_combustivel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=37)]
        public System.Nullable<int> quant_litro {
            get {
                return this.quant_litroField;
            }
            set {
                this.quant_litroField = value;
                this.RaisePropertyChanged("quant_litro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<double> valor_litro {
            get {
                return this.valor_litroField;
            }
            set {
                this.valor_litroField = value;
                this.RaisePropertyChanged("valor_litro");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<double> valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
                this.RaisePropertyChanged("valor_total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=40)]
        public System.Nullable<int> id_objeto_manutencao {
            get {
                return this.id_objeto_manutencaoField;
            }
            set {
                this.id_objeto_manutencaoField = value;
                this.RaisePropertyChanged("id_objeto_manutencao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=41)]
        public System.DateTime data_apontamento {
            get {
                return this.data_apontamentoField;
            }
            set {
                this.data_apontamentoField = value;
                this.RaisePropertyChanged("data_apontamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public System.DateTime data_lancamento {
            get {
                return this.data_lancamentoField;
            }
            set {
                this.data_lancamentoField = value;
                this.RaisePropertyChanged("data_lancamento");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.service.example/")]
    public class InfoOutrosCustoOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_tempo_outros_custosField;
        
        private int id_ordem_servico_tempo_outros_custosField;
        
        private string descricao_tempo_outros_custosField;
        
        private double custo_tempo_outros_custosField;
        
        private double quantidadeField;
        
        private double custo_total_tempo_outros_custosField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tempo_outros_custos {
            get {
                return this.id_tempo_outros_custosField;
            }
            set {
                this.id_tempo_outros_custosField = value;
                this.RaisePropertyChanged("id_tempo_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico_tempo_outros_custos {
            get {
                return this.id_ordem_servico_tempo_outros_custosField;
            }
            set {
                this.id_ordem_servico_tempo_outros_custosField = value;
                this.RaisePropertyChanged("id_ordem_servico_tempo_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao_tempo_outros_custos {
            get {
                return this.descricao_tempo_outros_custosField;
            }
            set {
                this.descricao_tempo_outros_custosField = value;
                this.RaisePropertyChanged("descricao_tempo_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double custo_tempo_outros_custos {
            get {
                return this.custo_tempo_outros_custosField;
            }
            set {
                this.custo_tempo_outros_custosField = value;
                this.RaisePropertyChanged("custo_tempo_outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
                this.RaisePropertyChanged("quantidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public double custo_total_tempo_outros_custos {
            get {
                return this.custo_total_tempo_outros_custosField;
            }
            set {
                this.custo_total_tempo_outros_custosField = value;
                this.RaisePropertyChanged("custo_total_tempo_outros_custos");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.service.example/")]
    public class InfoMaterialOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private System.Nullable<int> id_empresaField;
        
        private double qtdeDistribuicaoField;
        
        private bool possuiDistribuicaoField;
        
        private int id_lojaField;
        
        private string nome_referenciaField;
        
        private bool usadoField;
        
        private bool possui_valor_vendaField;
        
        private int id_tempo_materiaisField;
        
        private int id_ordem_servico_tempo_materiaisField;
        
        private int id_material_tempo_materiaisField;
        
        private double qtd_material_tempo_materiaisField;
        
        private string descr_materiaisField;
        
        private string codigo_barraField;
        
        private System.Nullable<double> custo_unitarioField;
        
        private string verifica_custo_unitarioField;
        
        private int id_materiaisField;
        
        private System.Nullable<double> estoque_atualField;
        
        private bool loteField;
        
        private System.Nullable<int> id_unidade_entrada_comercialField;
        
        private System.Nullable<int> id_unidade_saida_comercialField;
        
        private string cod_unidadesField;
        
        private System.Nullable<double> valor_totalField;
        
        private System.Nullable<double> valor_materialField;
        
        private System.Nullable<int> id_grade_variacaoField;
        
        private bool possuiVariacaoField;
        
        private string filtro_agrupamentoField;
        
        private string cod_materiaisField;
        
        private bool possui_variacoesField;
        
        private System.Nullable<int> id_ncm_materiaisField;
        
        private System.Nullable<int> id_cfopField;
        
        private int id_conjuntoField;
        
        private string descricao_conjuntoField;
        
        private string compl_materiaisField;
        
        private string locallizacao_materiaisField;
        
        private string obsField;
        
        private string tipo_cadastroField;
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=0)]
        public System.Nullable<int> id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public double qtdeDistribuicao {
            get {
                return this.qtdeDistribuicaoField;
            }
            set {
                this.qtdeDistribuicaoField = value;
                this.RaisePropertyChanged("qtdeDistribuicao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool possuiDistribuicao {
            get {
                return this.possuiDistribuicaoField;
            }
            set {
                this.possuiDistribuicaoField = value;
                this.RaisePropertyChanged("possuiDistribuicao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_loja {
            get {
                return this.id_lojaField;
            }
            set {
                this.id_lojaField = value;
                this.RaisePropertyChanged("id_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string nome_referencia {
            get {
                return this.nome_referenciaField;
            }
            set {
                this.nome_referenciaField = value;
                this.RaisePropertyChanged("nome_referencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool usado {
            get {
                return this.usadoField;
            }
            set {
                this.usadoField = value;
                this.RaisePropertyChanged("usado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool possui_valor_venda {
            get {
                return this.possui_valor_vendaField;
            }
            set {
                this.possui_valor_vendaField = value;
                this.RaisePropertyChanged("possui_valor_venda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public int id_tempo_materiais {
            get {
                return this.id_tempo_materiaisField;
            }
            set {
                this.id_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_tempo_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public int id_ordem_servico_tempo_materiais {
            get {
                return this.id_ordem_servico_tempo_materiaisField;
            }
            set {
                this.id_ordem_servico_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_ordem_servico_tempo_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int id_material_tempo_materiais {
            get {
                return this.id_material_tempo_materiaisField;
            }
            set {
                this.id_material_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_material_tempo_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public double qtd_material_tempo_materiais {
            get {
                return this.qtd_material_tempo_materiaisField;
            }
            set {
                this.qtd_material_tempo_materiaisField = value;
                this.RaisePropertyChanged("qtd_material_tempo_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string descr_materiais {
            get {
                return this.descr_materiaisField;
            }
            set {
                this.descr_materiaisField = value;
                this.RaisePropertyChanged("descr_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string codigo_barra {
            get {
                return this.codigo_barraField;
            }
            set {
                this.codigo_barraField = value;
                this.RaisePropertyChanged("codigo_barra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<double> custo_unitario {
            get {
                return this.custo_unitarioField;
            }
            set {
                this.custo_unitarioField = value;
                this.RaisePropertyChanged("custo_unitario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string verifica_custo_unitario {
            get {
                return this.verifica_custo_unitarioField;
            }
            set {
                this.verifica_custo_unitarioField = value;
                this.RaisePropertyChanged("verifica_custo_unitario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public int id_materiais {
            get {
                return this.id_materiaisField;
            }
            set {
                this.id_materiaisField = value;
                this.RaisePropertyChanged("id_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<double> estoque_atual {
            get {
                return this.estoque_atualField;
            }
            set {
                this.estoque_atualField = value;
                this.RaisePropertyChanged("estoque_atual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public bool lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
                this.RaisePropertyChanged("lote");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> id_unidade_entrada_comercial {
            get {
                return this.id_unidade_entrada_comercialField;
            }
            set {
                this.id_unidade_entrada_comercialField = value;
                this.RaisePropertyChanged("id_unidade_entrada_comercial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> id_unidade_saida_comercial {
            get {
                return this.id_unidade_saida_comercialField;
            }
            set {
                this.id_unidade_saida_comercialField = value;
                this.RaisePropertyChanged("id_unidade_saida_comercial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string cod_unidades {
            get {
                return this.cod_unidadesField;
            }
            set {
                this.cod_unidadesField = value;
                this.RaisePropertyChanged("cod_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<double> valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
                this.RaisePropertyChanged("valor_total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<double> valor_material {
            get {
                return this.valor_materialField;
            }
            set {
                this.valor_materialField = value;
                this.RaisePropertyChanged("valor_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=23)]
        public System.Nullable<int> id_grade_variacao {
            get {
                return this.id_grade_variacaoField;
            }
            set {
                this.id_grade_variacaoField = value;
                this.RaisePropertyChanged("id_grade_variacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool possuiVariacao {
            get {
                return this.possuiVariacaoField;
            }
            set {
                this.possuiVariacaoField = value;
                this.RaisePropertyChanged("possuiVariacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string filtro_agrupamento {
            get {
                return this.filtro_agrupamentoField;
            }
            set {
                this.filtro_agrupamentoField = value;
                this.RaisePropertyChanged("filtro_agrupamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string cod_materiais {
            get {
                return this.cod_materiaisField;
            }
            set {
                this.cod_materiaisField = value;
                this.RaisePropertyChanged("cod_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool possui_variacoes {
            get {
                return this.possui_variacoesField;
            }
            set {
                this.possui_variacoesField = value;
                this.RaisePropertyChanged("possui_variacoes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<int> id_ncm_materiais {
            get {
                return this.id_ncm_materiaisField;
            }
            set {
                this.id_ncm_materiaisField = value;
                this.RaisePropertyChanged("id_ncm_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<int> id_cfop {
            get {
                return this.id_cfopField;
            }
            set {
                this.id_cfopField = value;
                this.RaisePropertyChanged("id_cfop");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=30)]
        public int id_conjunto {
            get {
                return this.id_conjuntoField;
            }
            set {
                this.id_conjuntoField = value;
                this.RaisePropertyChanged("id_conjunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=31)]
        public string descricao_conjunto {
            get {
                return this.descricao_conjuntoField;
            }
            set {
                this.descricao_conjuntoField = value;
                this.RaisePropertyChanged("descricao_conjunto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=32)]
        public string compl_materiais {
            get {
                return this.compl_materiaisField;
            }
            set {
                this.compl_materiaisField = value;
                this.RaisePropertyChanged("compl_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=33)]
        public string locallizacao_materiais {
            get {
                return this.locallizacao_materiaisField;
            }
            set {
                this.locallizacao_materiaisField = value;
                this.RaisePropertyChanged("locallizacao_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=34)]
        public string obs {
            get {
                return this.obsField;
            }
            set {
                this.obsField = value;
                this.RaisePropertyChanged("obs");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public string tipo_cadastro {
            get {
                return this.tipo_cadastroField;
            }
            set {
                this.tipo_cadastroField = value;
                this.RaisePropertyChanged("tipo_cadastro");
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

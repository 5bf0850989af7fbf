namespace ObsaBex.RotasWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoCadastro {
        
        private InfoFuncionarios[] funcionarioField;
        
        private InfoTipoServico[] tiposervicoField;
        
        private InfoTipoFalha[] tipofalhaField;
        
        private InfoInstrucaoTrabalhoOS[] instrucaotrabalhoField;
        
        private InfoEspecialidadeOS[] especialidadeField;
        
        private InfoCliente[] clienteField;
        
        private InfoLocalizacoes[] localizacaoField;
        
        private InfoObjetoManutencao[] objetoField;
        
        private InfoComponente[] componenteField;
        
        private InfoPecas[] pecaField;
        
        private InfoDefeito[] defeitoField;
        
        private InfoCausa[] causaField;
        
        private InfoSolucoes[] solucaoField;
        
        private InfoRecursoOS[] recursoField;
        
        private InfoART[] artField;
        
        private InfoContas[] contasField;
        
        private InfoContrato[] contratoField;
        
        private InfoFormaPagamento[] formapagamentoField;
        
        private InfoContadoresOS[] contadoresField;
        
        public InfoFuncionarios[] funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
            }
        }
        
        public InfoTipoServico[] tiposervico {
            get {
                return this.tiposervicoField;
            }
            set {
                this.tiposervicoField = value;
            }
        }
        
        public InfoTipoFalha[] tipofalha {
            get {
                return this.tipofalhaField;
            }
            set {
                this.tipofalhaField = value;
            }
        }
        
        public InfoInstrucaoTrabalhoOS[] instrucaotrabalho {
            get {
                return this.instrucaotrabalhoField;
            }
            set {
                this.instrucaotrabalhoField = value;
            }
        }
        
        public InfoEspecialidadeOS[] especialidade {
            get {
                return this.especialidadeField;
            }
            set {
                this.especialidadeField = value;
            }
        }
        
        public InfoCliente[] cliente {
            get {
                return this.clienteField;
            }
            set {
                this.clienteField = value;
            }
        }
        
        public InfoLocalizacoes[] localizacao {
            get {
                return this.localizacaoField;
            }
            set {
                this.localizacaoField = value;
            }
        }
        
        public InfoObjetoManutencao[] objeto {
            get {
                return this.objetoField;
            }
            set {
                this.objetoField = value;
            }
        }
        
        public InfoComponente[] componente {
            get {
                return this.componenteField;
            }
            set {
                this.componenteField = value;
            }
        }
        
        public InfoPecas[] peca {
            get {
                return this.pecaField;
            }
            set {
                this.pecaField = value;
            }
        }
        
        public InfoDefeito[] defeito {
            get {
                return this.defeitoField;
            }
            set {
                this.defeitoField = value;
            }
        }
        
        public InfoCausa[] causa {
            get {
                return this.causaField;
            }
            set {
                this.causaField = value;
            }
        }
        
        public InfoSolucoes[] solucao {
            get {
                return this.solucaoField;
            }
            set {
                this.solucaoField = value;
            }
        }
        
        public InfoRecursoOS[] recurso {
            get {
                return this.recursoField;
            }
            set {
                this.recursoField = value;
            }
        }
        
        public InfoART[] art {
            get {
                return this.artField;
            }
            set {
                this.artField = value;
            }
        }
        
        public InfoContas[] contas {
            get {
                return this.contasField;
            }
            set {
                this.contasField = value;
            }
        }
        
        public InfoContrato[] contrato {
            get {
                return this.contratoField;
            }
            set {
                this.contratoField = value;
            }
        }
        
        public InfoFormaPagamento[] formapagamento {
            get {
                return this.formapagamentoField;
            }
            set {
                this.formapagamentoField = value;
            }
        }
        
        public InfoContadoresOS[] contadores {
            get {
                return this.contadoresField;
            }
            set {
                this.contadoresField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoInstrucaoTrabalhoOS {
        
        private int id_instrucao_trabalho_ordem_servicoField;
        
        private int id_instrucao_trabalhoField;
        
        private int id_ordem_servicoField;
        
        private int id_instrucaoField;
        
        private string titulo_instrucao_trabalhoField;
        
        private string descricao_instrucao_trabalhoField;
        
        private bool ativoField;
        
        public int id_instrucao_trabalho_ordem_servico {
            get {
                return this.id_instrucao_trabalho_ordem_servicoField;
            }
            set {
                this.id_instrucao_trabalho_ordem_servicoField = value;
            }
        }
        
        public int id_instrucao_trabalho {
            get {
                return this.id_instrucao_trabalhoField;
            }
            set {
                this.id_instrucao_trabalhoField = value;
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
        
        public int id_instrucao {
            get {
                return this.id_instrucaoField;
            }
            set {
                this.id_instrucaoField = value;
            }
        }
        
        public string titulo_instrucao_trabalho {
            get {
                return this.titulo_instrucao_trabalhoField;
            }
            set {
                this.titulo_instrucao_trabalhoField = value;
            }
        }
        
        public string descricao_instrucao_trabalho {
            get {
                return this.descricao_instrucao_trabalhoField;
            }
            set {
                this.descricao_instrucao_trabalhoField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoEspecialidadeOS {
        
        private int id_especialista_ordem_servicoField;
        
        private int id_ordem_servicoField;
        
        private int id_especialidadeField;
        
        private string nome_especialistaField;
        
        private TimeSpan tempo_especialista_ordem_servicoField;
        
        private string verificaTempo_especialista_ordem_servicoField;
        
        private int id_especialistaField;
        
        private System.Nullable<double> valor_vendaField;
        
        private bool statusField;
        
        public int id_especialista_ordem_servico {
            get {
                return this.id_especialista_ordem_servicoField;
            }
            set {
                this.id_especialista_ordem_servicoField = value;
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
        
        public int id_especialidade {
            get {
                return this.id_especialidadeField;
            }
            set {
                this.id_especialidadeField = value;
            }
        }
        
        public string nome_especialista {
            get {
                return this.nome_especialistaField;
            }
            set {
                this.nome_especialistaField = value;
            }
        }
        
        public TimeSpan tempo_especialista_ordem_servico {
            get {
                return this.tempo_especialista_ordem_servicoField;
            }
            set {
                this.tempo_especialista_ordem_servicoField = value;
            }
        }
        
        public string verificaTempo_especialista_ordem_servico {
            get {
                return this.verificaTempo_especialista_ordem_servicoField;
            }
            set {
                this.verificaTempo_especialista_ordem_servicoField = value;
            }
        }
        
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
            }
        }
        
        public bool status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class TimeSpan {
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoRecursoOS {
        
        private int id_ordem_servico_has_recursoField;
        
        private int id_ordem_servicoField;
        
        private int id_recursoField;
        
        private string descricao_recursoField;
        
        private double qtd_recursoField;
        
        private bool ativoField;
        
        public int id_ordem_servico_has_recurso {
            get {
                return this.id_ordem_servico_has_recursoField;
            }
            set {
                this.id_ordem_servico_has_recursoField = value;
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
        
        public int id_recurso {
            get {
                return this.id_recursoField;
            }
            set {
                this.id_recursoField = value;
            }
        }
        
        public string descricao_recurso {
            get {
                return this.descricao_recursoField;
            }
            set {
                this.descricao_recursoField = value;
            }
        }
        
        public double qtd_recurso {
            get {
                return this.qtd_recursoField;
            }
            set {
                this.qtd_recursoField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoContadoresOS {
        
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
        
        public int id_contador_localizacao_objeto_componente {
            get {
                return this.id_contador_localizacao_objeto_componenteField;
            }
            set {
                this.id_contador_localizacao_objeto_componenteField = value;
            }
        }
        
        public int id_lancamento_dados_contadores {
            get {
                return this.id_lancamento_dados_contadoresField;
            }
            set {
                this.id_lancamento_dados_contadoresField = value;
            }
        }
        
        public int id_lancamento_contadores {
            get {
                return this.id_lancamento_contadoresField;
            }
            set {
                this.id_lancamento_contadoresField = value;
            }
        }
        
        public int id_extrutura_geral {
            get {
                return this.id_extrutura_geralField;
            }
            set {
                this.id_extrutura_geralField = value;
            }
        }
        
        public int id_unidade_medida {
            get {
                return this.id_unidade_medidaField;
            }
            set {
                this.id_unidade_medidaField = value;
            }
        }
        
        public string descricao_unidades {
            get {
                return this.descricao_unidadesField;
            }
            set {
                this.descricao_unidadesField = value;
            }
        }
        
        public string tarefa_unidade {
            get {
                return this.tarefa_unidadeField;
            }
            set {
                this.tarefa_unidadeField = value;
            }
        }
        
        public System.DateTime data_apontamento_contador {
            get {
                return this.data_apontamento_contadorField;
            }
            set {
                this.data_apontamento_contadorField = value;
            }
        }
        
        public System.DateTime data_hora_leitura_contador {
            get {
                return this.data_hora_leitura_contadorField;
            }
            set {
                this.data_hora_leitura_contadorField = value;
            }
        }
        
        public double valor_anterior_contador {
            get {
                return this.valor_anterior_contadorField;
            }
            set {
                this.valor_anterior_contadorField = value;
            }
        }
        
        public double valor_proximo_contador {
            get {
                return this.valor_proximo_contadorField;
            }
            set {
                this.valor_proximo_contadorField = value;
            }
        }
        
        public string operador_contador {
            get {
                return this.operador_contadorField;
            }
            set {
                this.operador_contadorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_saida {
            get {
                return this.data_hora_saidaField;
            }
            set {
                this.data_hora_saidaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_chegada {
            get {
                return this.data_hora_chegadaField;
            }
            set {
                this.data_hora_chegadaField = value;
            }
        }
        
        public string origem_contador {
            get {
                return this.origem_contadorField;
            }
            set {
                this.origem_contadorField = value;
            }
        }
        
        public string destino_contador {
            get {
                return this.destino_contadorField;
            }
            set {
                this.destino_contadorField = value;
            }
        }
        
        public string obs_contador {
            get {
                return this.obs_contadorField;
            }
            set {
                this.obs_contadorField = value;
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
        
        public string verifica_data_apontamento_contador {
            get {
                return this.verifica_data_apontamento_contadorField;
            }
            set {
                this.verifica_data_apontamento_contadorField = value;
            }
        }
        
        public string verifica_data_hora_leitura_contador {
            get {
                return this.verifica_data_hora_leitura_contadorField;
            }
            set {
                this.verifica_data_hora_leitura_contadorField = value;
            }
        }
        
        public string verifica_data_hora_saida {
            get {
                return this.verifica_data_hora_saidaField;
            }
            set {
                this.verifica_data_hora_saidaField = value;
            }
        }
        
        public string verifica_data_hora_chegada {
            get {
                return this.verifica_data_hora_chegadaField;
            }
            set {
                this.verifica_data_hora_chegadaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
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
        
        public double valor_inicial {
            get {
                return this.valor_inicialField;
            }
            set {
                this.valor_inicialField = value;
            }
        }
        
        public double intervencao {
            get {
                return this.intervencaoField;
            }
            set {
                this.intervencaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_horimetro {
            get {
                return this.id_tipo_horimetroField;
            }
            set {
                this.id_tipo_horimetroField = value;
            }
        }
        
        public int id_loc_obj_comp_pec {
            get {
                return this.id_loc_obj_comp_pecField;
            }
            set {
                this.id_loc_obj_comp_pecField = value;
            }
        }
        
        public int id_contador {
            get {
                return this.id_contadorField;
            }
            set {
                this.id_contadorField = value;
            }
        }
        
        public string descricao_contador {
            get {
                return this.descricao_contadorField;
            }
            set {
                this.descricao_contadorField = value;
            }
        }
        
        public string atividade {
            get {
                return this.atividadeField;
            }
            set {
                this.atividadeField = value;
            }
        }
        
        public int id_unidades {
            get {
                return this.id_unidadesField;
            }
            set {
                this.id_unidadesField = value;
            }
        }
        
        public double grand_min {
            get {
                return this.grand_minField;
            }
            set {
                this.grand_minField = value;
            }
        }
        
        public double grand_max {
            get {
                return this.grand_maxField;
            }
            set {
                this.grand_maxField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Data_abastecimento {
            get {
                return this.data_abastecimentoField;
            }
            set {
                this.data_abastecimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> Hora_abastecimento {
            get {
                return this.hora_abastecimentoField;
            }
            set {
                this.hora_abastecimentoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_combustivel {
            get {
                return this.id_tipo_combustivelField;
            }
            set {
                this.id_tipo_combustivelField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> quant_litro {
            get {
                return this.quant_litroField;
            }
            set {
                this.quant_litroField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_litro {
            get {
                return this.valor_litroField;
            }
            set {
                this.valor_litroField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_objeto_manutencao {
            get {
                return this.id_objeto_manutencaoField;
            }
            set {
                this.id_objeto_manutencaoField = value;
            }
        }
        
        public System.DateTime data_apontamento {
            get {
                return this.data_apontamentoField;
            }
            set {
                this.data_apontamentoField = value;
            }
        }
        
        public System.DateTime data_lancamento {
            get {
                return this.data_lancamentoField;
            }
            set {
                this.data_lancamentoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoAgendamentoSincronizacao {
        
        private int id_agendamento_sincronizacaoField;
        
        private System.Nullable<int> id_agendamentoField;
        
        private int id_usuario_appField;
        
        private System.Nullable<System.DateTime> datahora_downloadField;
        
        private System.Nullable<System.DateTime> datahora_uploadField;
        
        private System.Nullable<System.DateTime> data_hora_deslocamentoField;
        
        private System.Nullable<System.DateTime> data_hora_check_inField;
        
        private System.Nullable<System.DateTime> data_hora_check_outField;
        
        public int id_agendamento_sincronizacao {
            get {
                return this.id_agendamento_sincronizacaoField;
            }
            set {
                this.id_agendamento_sincronizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
            }
        }
        
        public int id_usuario_app {
            get {
                return this.id_usuario_appField;
            }
            set {
                this.id_usuario_appField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_deslocamento {
            get {
                return this.data_hora_deslocamentoField;
            }
            set {
                this.data_hora_deslocamentoField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_check_in {
            get {
                return this.data_hora_check_inField;
            }
            set {
                this.data_hora_check_inField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_check_out {
            get {
                return this.data_hora_check_outField;
            }
            set {
                this.data_hora_check_outField = value;
            }
        }
    }
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoAgendamentoOS {
        
        private int id_agendamento_osField;
        
        private int id_agendamentoField;
        
        private int id_ordem_servicoField;
        
        public int id_agendamento_os {
            get {
                return this.id_agendamento_osField;
            }
            set {
                this.id_agendamento_osField = value;
            }
        }
        
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoAgendamento {
        
        private int totalOSField;
        
        private int[] idsOSField;
        
        private int[] idsAgendamentoField;
        
        private int id_agendamentoField;
        
        private int id_segmentoField;
        
        private string codigo_agendamentoField;
        
        private string nome_atendimentoField;
        
        private string local_partidaField;
        
        private System.DateTime datahora_atendimentoField;
        
        private string endereco_atendimentoField;
        
        private string prioridadeField;
        
        private System.Nullable<int> id_equipeField;
        
        private string statusField;
        
        private string tipo_check_inField;
        
        private System.Nullable<System.DateTime> datahora_downloadField;
        
        private System.Nullable<System.DateTime> datahora_uploadField;
        
        private string observacaoField;
        
        public int totalOS {
            get {
                return this.totalOSField;
            }
            set {
                this.totalOSField = value;
            }
        }
        
        public int[] idsOS {
            get {
                return this.idsOSField;
            }
            set {
                this.idsOSField = value;
            }
        }
        
        public int[] idsAgendamento {
            get {
                return this.idsAgendamentoField;
            }
            set {
                this.idsAgendamentoField = value;
            }
        }
        
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
            }
        }
        
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
            }
        }
        
        public string codigo_agendamento {
            get {
                return this.codigo_agendamentoField;
            }
            set {
                this.codigo_agendamentoField = value;
            }
        }
        
        public string nome_atendimento {
            get {
                return this.nome_atendimentoField;
            }
            set {
                this.nome_atendimentoField = value;
            }
        }
        
        public string local_partida {
            get {
                return this.local_partidaField;
            }
            set {
                this.local_partidaField = value;
            }
        }
        
        public System.DateTime datahora_atendimento {
            get {
                return this.datahora_atendimentoField;
            }
            set {
                this.datahora_atendimentoField = value;
            }
        }
        
        public string endereco_atendimento {
            get {
                return this.endereco_atendimentoField;
            }
            set {
                this.endereco_atendimentoField = value;
            }
        }
        
        public string prioridade {
            get {
                return this.prioridadeField;
            }
            set {
                this.prioridadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
            }
        }
        
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
            }
        }
        
        public string tipo_check_in {
            get {
                return this.tipo_check_inField;
            }
            set {
                this.tipo_check_inField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoOutrosCustoOS {
        
        private int id_tempo_outros_custosField;
        
        private int id_ordem_servico_tempo_outros_custosField;
        
        private string descricao_tempo_outros_custosField;
        
        private double custo_tempo_outros_custosField;
        
        private double quantidadeField;
        
        private double custo_total_tempo_outros_custosField;
        
        public int id_tempo_outros_custos {
            get {
                return this.id_tempo_outros_custosField;
            }
            set {
                this.id_tempo_outros_custosField = value;
            }
        }
        
        public int id_ordem_servico_tempo_outros_custos {
            get {
                return this.id_ordem_servico_tempo_outros_custosField;
            }
            set {
                this.id_ordem_servico_tempo_outros_custosField = value;
            }
        }
        
        public string descricao_tempo_outros_custos {
            get {
                return this.descricao_tempo_outros_custosField;
            }
            set {
                this.descricao_tempo_outros_custosField = value;
            }
        }
        
        public double custo_tempo_outros_custos {
            get {
                return this.custo_tempo_outros_custosField;
            }
            set {
                this.custo_tempo_outros_custosField = value;
            }
        }
        
        public double quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
            }
        }
        
        public double custo_total_tempo_outros_custos {
            get {
                return this.custo_total_tempo_outros_custosField;
            }
            set {
                this.custo_total_tempo_outros_custosField = value;
            }
        }
    }
}

namespace JalleNex.Portable.RotasWS {
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoAgendamentoSincronizacao : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_agendamento_sincronizacaoField;
        
        private System.Nullable<int> id_agendamentoField;
        
        private int id_usuario_appField;
        
        private System.Nullable<System.DateTime> datahora_downloadField;
        
        private System.Nullable<System.DateTime> datahora_uploadField;
        
        private System.Nullable<System.DateTime> data_hora_deslocamentoField;
        
        private System.Nullable<System.DateTime> data_hora_check_inField;
        
        private System.Nullable<System.DateTime> data_hora_check_outField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_agendamento_sincronizacao {
            get {
                return this.id_agendamento_sincronizacaoField;
            }
            set {
                this.id_agendamento_sincronizacaoField = value;
                this.RaisePropertyChanged("id_agendamento_sincronizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=1)]
        public System.Nullable<int> id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_usuario_app {
            get {
                return this.id_usuario_appField;
            }
            set {
                this.id_usuario_appField = value;
                this.RaisePropertyChanged("id_usuario_app");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=3)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
                this.RaisePropertyChanged("datahora_download");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
                this.RaisePropertyChanged("datahora_upload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<System.DateTime> data_hora_deslocamento {
            get {
                return this.data_hora_deslocamentoField;
            }
            set {
                this.data_hora_deslocamentoField = value;
                this.RaisePropertyChanged("data_hora_deslocamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<System.DateTime> data_hora_check_in {
            get {
                return this.data_hora_check_inField;
            }
            set {
                this.data_hora_check_inField = value;
                this.RaisePropertyChanged("data_hora_check_in");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<System.DateTime> data_hora_check_out {
            get {
                return this.data_hora_check_outField;
            }
            set {
                this.data_hora_check_outField = value;
                this.RaisePropertyChanged("data_hora_check_out");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoAgendamentoOS : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_agendamento_osField;
        
        private int id_agendamentoField;
        
        private int id_ordem_servicoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_agendamento_os {
            get {
                return this.id_agendamento_osField;
            }
            set {
                this.id_agendamento_osField = value;
                this.RaisePropertyChanged("id_agendamento_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoAgendamento : object, System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int totalOS {
            get {
                return this.totalOSField;
            }
            set {
                this.totalOSField = value;
                this.RaisePropertyChanged("totalOS");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=1)]
        public int[] idsOS {
            get {
                return this.idsOSField;
            }
            set {
                this.idsOSField = value;
                this.RaisePropertyChanged("idsOS");
            }
        }

        [System.Xml.Serialization.XmlArrayAttribute(Order = 2)]
        public int[] idsAgendamento {
            get {
                return this.idsAgendamentoField;
            }
            set {
                this.idsAgendamentoField = value;
                this.RaisePropertyChanged("idsAgendamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int id_agendamento {
            get {
                return this.id_agendamentoField;
            }
            set {
                this.id_agendamentoField = value;
                this.RaisePropertyChanged("id_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string codigo_agendamento {
            get {
                return this.codigo_agendamentoField;
            }
            set {
                this.codigo_agendamentoField = value;
                this.RaisePropertyChanged("codigo_agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string nome_atendimento {
            get {
                return this.nome_atendimentoField;
            }
            set {
                this.nome_atendimentoField = value;
                this.RaisePropertyChanged("nome_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string local_partida {
            get {
                return this.local_partidaField;
            }
            set {
                this.local_partidaField = value;
                this.RaisePropertyChanged("local_partida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime datahora_atendimento {
            get {
                return this.datahora_atendimentoField;
            }
            set {
                this.datahora_atendimentoField = value;
                this.RaisePropertyChanged("datahora_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string endereco_atendimento {
            get {
                return this.endereco_atendimentoField;
            }
            set {
                this.endereco_atendimentoField = value;
                this.RaisePropertyChanged("endereco_atendimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string prioridade {
            get {
                return this.prioridadeField;
            }
            set {
                this.prioridadeField = value;
                this.RaisePropertyChanged("prioridade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<int> id_equipe {
            get {
                return this.id_equipeField;
            }
            set {
                this.id_equipeField = value;
                this.RaisePropertyChanged("id_equipe");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string tipo_check_in {
            get {
                return this.tipo_check_inField;
            }
            set {
                this.tipo_check_inField = value;
                this.RaisePropertyChanged("tipo_check_in");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> datahora_download {
            get {
                return this.datahora_downloadField;
            }
            set {
                this.datahora_downloadField = value;
                this.RaisePropertyChanged("datahora_download");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> datahora_upload {
            get {
                return this.datahora_uploadField;
            }
            set {
                this.datahora_uploadField = value;
                this.RaisePropertyChanged("datahora_upload");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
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
}

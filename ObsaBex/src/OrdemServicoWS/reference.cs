namespace ObsaBex.OrdemServicoWS {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System;
    using System.Xml.Schema;
    using System.ComponentModel;
    using System.Web.Services.Protocols;
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoTipoServico {
        
        private int id_tipo_servicoField;
        
        private string nome_tipo_servicoField;
        
        private bool ativo_tipo_servicoField;
        
        private int total_osField;

        public int id_tipo_servico {
            get {
                return this.id_tipo_servicoField;
            }
            set {
                this.id_tipo_servicoField = value;
            }
        }
        
        public string nome_tipo_servico {
            get {
                return this.nome_tipo_servicoField;
            }
            set {
                this.nome_tipo_servicoField = value;
            }
        }
        
        public bool ativo_tipo_servico {
            get {
                return this.ativo_tipo_servicoField;
            }
            set {
                this.ativo_tipo_servicoField = value;
            }
        }
        
        public int total_os {
            get {
                return this.total_osField;
            }
            set {
                this.total_osField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoLocalizacoes {
        
        private int id_localizacaoField;
        
        private System.Nullable<int> id_clienteField;
        
        private System.Nullable<int> idParentField;
        
        private string tag_localizacaoField;
        
        private string descricao_localizacaoField;
        
        private int id_segmentoField;
        
        private int id_empresas_has_segmentoField;
        
        private bool ativoField;

        public int id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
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
        public System.Nullable<int> idParent {
            get {
                return this.idParentField;
            }
            set {
                this.idParentField = value;
            }
        }
        
        public string tag_localizacao {
            get {
                return this.tag_localizacaoField;
            }
            set {
                this.tag_localizacaoField = value;
            }
        }
        
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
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
        
        public int id_empresas_has_segmento {
            get {
                return this.id_empresas_has_segmentoField;
            }
            set {
                this.id_empresas_has_segmentoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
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

        public string code {
            get {
                return this.codeField;
            }
            set {
                this.codeField = value;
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
        
        public string message {
            get {
                return this.messageField;
            }
            set {
                this.messageField = value;
            }
        }
        
        public string cod_cliente {
            get {
                return this.cod_clienteField;
            }
            set {
                this.cod_clienteField = value;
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
        
        public int id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
            }
        }
        
        public string razao_social {
            get {
                return this.razao_socialField;
            }
            set {
                this.razao_socialField = value;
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
        
        public string complemento {
            get {
                return this.complementoField;
            }
            set {
                this.complementoField = value;
            }
        }
        
        public string nome {
            get {
                return this.nomeField;
            }
            set {
                this.nomeField = value;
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
        
        public string bairro {
            get {
                return this.bairroField;
            }
            set {
                this.bairroField = value;
            }
        }
        
        public string logradouro {
            get {
                return this.logradouroField;
            }
            set {
                this.logradouroField = value;
            }
        }
        
        public string numero {
            get {
                return this.numeroField;
            }
            set {
                this.numeroField = value;
            }
        }
        
        public string cep {
            get {
                return this.cepField;
            }
            set {
                this.cepField = value;
            }
        }
        
        public string municipio {
            get {
                return this.municipioField;
            }
            set {
                this.municipioField = value;
            }
        }
        
        public string abertura {
            get {
                return this.aberturaField;
            }
            set {
                this.aberturaField = value;
            }
        }
        
        public string telefone {
            get {
                return this.telefoneField;
            }
            set {
                this.telefoneField = value;
            }
        }
        
        public string email {
            get {
                return this.emailField;
            }
            set {
                this.emailField = value;
            }
        }
        
        public string uf {
            get {
                return this.ufField;
            }
            set {
                this.ufField = value;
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
        
        public System.DateTime data_cadastro {
            get {
                return this.data_cadastroField;
            }
            set {
                this.data_cadastroField = value;
            }
        }
        
        public System.DateTime cliente_desde {
            get {
                return this.cliente_desdeField;
            }
            set {
                this.cliente_desdeField = value;
            }
        }
        
        public string telefone1 {
            get {
                return this.telefone1Field;
            }
            set {
                this.telefone1Field = value;
            }
        }
        
        public string telefone2 {
            get {
                return this.telefone2Field;
            }
            set {
                this.telefone2Field = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoGrupoAtividade {
        
        private int id_preventivaField;
        
        private string descricao_preventivaField;
        
        private string obs_preventivaField;
        
        private bool ativo_preventivaField;

        public int id_preventiva {
            get {
                return this.id_preventivaField;
            }
            set {
                this.id_preventivaField = value;
            }
        }
        
        public string descricao_preventiva {
            get {
                return this.descricao_preventivaField;
            }
            set {
                this.descricao_preventivaField = value;
            }
        }
        
        public string obs_preventiva {
            get {
                return this.obs_preventivaField;
            }
            set {
                this.obs_preventivaField = value;
            }
        }
        
        public bool ativo_preventiva {
            get {
                return this.ativo_preventivaField;
            }
            set {
                this.ativo_preventivaField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoCategoriaReceita {
        
        private int id_categoria_receitaField;
        
        private string descricao_categoria_receitaField;

        public int id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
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
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoAgendamentoSincronizacao {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoAgendamentoOS {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoAgendamento {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoContadoresOS {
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ordens.example/")]
    public class InfoOutrosCustoOS {
        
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

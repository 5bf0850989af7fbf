namespace JalleNex.Portable.OrdemServicoWS
{
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.example/")]
    public class InfoOrdemServico : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_empresaField;

        private int id_segmentoField;

        private int id_ordem_servicoField;

        private int id_agendamentoField;

        private int id_num_osField;

        private string situacao_ordem_servicoField;

        private string descricaoField;

        private string s_id_num_osField;

        private System.DateTime data_solicitaca_ordem_servicoField;

        private System.Nullable<System.DateTime> data_programa_ordem_servicoField;

        private System.Nullable<System.DateTime> data_fechamento_osField;

        private System.Nullable<System.DateTime> data_rejeicao_osField;

        private System.Nullable<int> id_clienteField;

        private System.Nullable<int> id_local_ordem_servicoField;

        private System.Nullable<int> id_objeto_ordem_servicoField;

        private System.Nullable<int> id_componente_ordem_servicoField;

        private System.Nullable<int> id_peca_ordem_servicoField;

        private int id_solicitante_ordem_servicoField;

        private string nome_solicitanteField;

        private string necessidade_ordem_servicoField;

        private string obs_ordem_servicoField;

        private System.Nullable<int> id_tipo_servico_ordem_servicoField;

        private System.Nullable<int> id_defeito_ordem_servicoField;

        private string texto_defeito_ordem_servicoField;

        private System.Nullable<int> id_causa_ordem_servicoField;

        private string texto_causa_ordem_servicoField;

        private System.Nullable<int> id_solucao_ordem_servicoField;

        private string texto_solucao_ordem_servicoField;

        private string recomendacoes_ordem_servicoField;

        private string tipo_ordem_servicoField;

        private System.Nullable<int> id_artField;

        private System.Nullable<int> id_contrato_clienteField;

        private System.Nullable<double> valor_ordem_servicoField;

        private System.Nullable<double> valor_material_osField;

        private System.Nullable<double> valor_freteField;

        private bool inserir_contas_receberField;

        private System.Nullable<int> id_categoria_receitaField;

        private int id_contaField;

        private System.Nullable<System.DateTime> data_competenciaField;

        private System.Nullable<System.DateTime> data_vencimentoField;

        private string s_clienteField;

        private System.Nullable<int> id_forma_pagamentoField;

        private string tipo_osField;

        private System.Nullable<int> id_loc_obj_compField;

        private bool selecionarField;

        private JalleNex.Portable.OrdemServicoWS.InfoAtividades[] atividadesField;

        private JalleNex.Portable.OrdemServicoWS.InfoEspecialidadeOS[] especialidadesField;

        private JalleNex.Portable.OrdemServicoWS.InfoMaoObraOS[] mao_obraField;

        private JalleNex.Portable.OrdemServicoWS.InfoPendenciaOS[] pendenciaField;

        private JalleNex.Portable.OrdemServicoWS.InfoParadaOS[] paradaField;

        private JalleNex.Portable.OrdemServicoWS.InfoRecursoOS[] recursosField;

        private JalleNex.Portable.OrdemServicoWS.InfoInstrucaoTrabalhoOS[] instrucaoField;

        private JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] materialField;

        private JalleNex.Portable.OrdemServicoWS.InfoOutrosCustoOS[] outros_custosField;

        private JalleNex.Portable.OrdemServicoWS.InfoContadoresOS[] contadoresField;

        private JalleNex.Portable.OrdemServicoWS.InfoAgendamento agendamentoField;

        private JalleNex.Portable.OrdemServicoWS.InfoAgendamentoOS[] agendamento_osField;

        private JalleNex.Portable.OrdemServicoWS.InfoAgendamentoSincronizacao[] agendamento_sincronizacaoField;

        private int qtdeAtividadeField;

        private string desc_loc_obj_compField;

        private string tipo_estruturaField;

        private string usuario_solicitante_ordem_servicoField;

        private bool orcamentoRapidoField;

        private System.Nullable<int> idOrcamentoField;

        private bool situacao_offlineField;

        private int id_orcamentoField;

        private string cod_pedidoField;

        private System.Nullable<int> id_pedidoField;

        private string situacao_orcamento_contratoField;

        private string nome_tipo_servicoField;

        private int possuiMatField;

        private bool serapacaoField;

        private System.Nullable<System.DateTime> data_previsao_finalField;

        private string codigoField;

        private System.Nullable<int> id_prioridadeField;

        private string funcionarioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_segmento {
            get {
                return this.id_segmentoField;
            }
            set {
                this.id_segmentoField = value;
                this.RaisePropertyChanged("id_segmento");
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
        public int id_num_os {
            get {
                return this.id_num_osField;
            }
            set {
                this.id_num_osField = value;
                this.RaisePropertyChanged("id_num_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string situacao_ordem_servico {
            get {
                return this.situacao_ordem_servicoField;
            }
            set {
                this.situacao_ordem_servicoField = value;
                this.RaisePropertyChanged("situacao_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string s_id_num_os {
            get {
                return this.s_id_num_osField;
            }
            set {
                this.s_id_num_osField = value;
                this.RaisePropertyChanged("s_id_num_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public System.DateTime data_solicitaca_ordem_servico {
            get {
                return this.data_solicitaca_ordem_servicoField;
            }
            set {
                this.data_solicitaca_ordem_servicoField = value;
                this.RaisePropertyChanged("data_solicitaca_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=9)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico {
            get {
                return this.data_programa_ordem_servicoField;
            }
            set {
                this.data_programa_ordem_servicoField = value;
                this.RaisePropertyChanged("data_programa_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=10)]
        public System.Nullable<System.DateTime> data_fechamento_os {
            get {
                return this.data_fechamento_osField;
            }
            set {
                this.data_fechamento_osField = value;
                this.RaisePropertyChanged("data_fechamento_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=11)]
        public System.Nullable<System.DateTime> data_rejeicao_os {
            get {
                return this.data_rejeicao_osField;
            }
            set {
                this.data_rejeicao_osField = value;
                this.RaisePropertyChanged("data_rejeicao_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> id_local_ordem_servico {
            get {
                return this.id_local_ordem_servicoField;
            }
            set {
                this.id_local_ordem_servicoField = value;
                this.RaisePropertyChanged("id_local_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> id_objeto_ordem_servico {
            get {
                return this.id_objeto_ordem_servicoField;
            }
            set {
                this.id_objeto_ordem_servicoField = value;
                this.RaisePropertyChanged("id_objeto_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> id_componente_ordem_servico {
            get {
                return this.id_componente_ordem_servicoField;
            }
            set {
                this.id_componente_ordem_servicoField = value;
                this.RaisePropertyChanged("id_componente_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> id_peca_ordem_servico {
            get {
                return this.id_peca_ordem_servicoField;
            }
            set {
                this.id_peca_ordem_servicoField = value;
                this.RaisePropertyChanged("id_peca_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=17)]
        public int id_solicitante_ordem_servico {
            get {
                return this.id_solicitante_ordem_servicoField;
            }
            set {
                this.id_solicitante_ordem_servicoField = value;
                this.RaisePropertyChanged("id_solicitante_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string nome_solicitante {
            get {
                return this.nome_solicitanteField;
            }
            set {
                this.nome_solicitanteField = value;
                this.RaisePropertyChanged("nome_solicitante");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public string necessidade_ordem_servico {
            get {
                return this.necessidade_ordem_servicoField;
            }
            set {
                this.necessidade_ordem_servicoField = value;
                this.RaisePropertyChanged("necessidade_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string obs_ordem_servico {
            get {
                return this.obs_ordem_servicoField;
            }
            set {
                this.obs_ordem_servicoField = value;
                this.RaisePropertyChanged("obs_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> id_tipo_servico_ordem_servico {
            get {
                return this.id_tipo_servico_ordem_servicoField;
            }
            set {
                this.id_tipo_servico_ordem_servicoField = value;
                this.RaisePropertyChanged("id_tipo_servico_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=22)]
        public System.Nullable<int> id_defeito_ordem_servico {
            get {
                return this.id_defeito_ordem_servicoField;
            }
            set {
                this.id_defeito_ordem_servicoField = value;
                this.RaisePropertyChanged("id_defeito_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string texto_defeito_ordem_servico {
            get {
                return this.texto_defeito_ordem_servicoField;
            }
            set {
                this.texto_defeito_ordem_servicoField = value;
                this.RaisePropertyChanged("texto_defeito_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=24)]
        public System.Nullable<int> id_causa_ordem_servico {
            get {
                return this.id_causa_ordem_servicoField;
            }
            set {
                this.id_causa_ordem_servicoField = value;
                this.RaisePropertyChanged("id_causa_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public string texto_causa_ordem_servico {
            get {
                return this.texto_causa_ordem_servicoField;
            }
            set {
                this.texto_causa_ordem_servicoField = value;
                this.RaisePropertyChanged("texto_causa_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<int> id_solucao_ordem_servico {
            get {
                return this.id_solucao_ordem_servicoField;
            }
            set {
                this.id_solucao_ordem_servicoField = value;
                this.RaisePropertyChanged("id_solucao_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public string texto_solucao_ordem_servico {
            get {
                return this.texto_solucao_ordem_servicoField;
            }
            set {
                this.texto_solucao_ordem_servicoField = value;
                this.RaisePropertyChanged("texto_solucao_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string recomendacoes_ordem_servico {
            get {
                return this.recomendacoes_ordem_servicoField;
            }
            set {
                this.recomendacoes_ordem_servicoField = value;
                this.RaisePropertyChanged("recomendacoes_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=29)]
        public string tipo_ordem_servico {
            get {
                return this.tipo_ordem_servicoField;
            }
            set {
                this.tipo_ordem_servicoField = value;
                this.RaisePropertyChanged("tipo_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=30)]
        public System.Nullable<int> id_art {
            get {
                return this.id_artField;
            }
            set {
                this.id_artField = value;
                this.RaisePropertyChanged("id_art");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=31)]
        public System.Nullable<int> id_contrato_cliente {
            get {
                return this.id_contrato_clienteField;
            }
            set {
                this.id_contrato_clienteField = value;
                this.RaisePropertyChanged("id_contrato_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=32)]
        public System.Nullable<double> valor_ordem_servico {
            get {
                return this.valor_ordem_servicoField;
            }
            set {
                this.valor_ordem_servicoField = value;
                this.RaisePropertyChanged("valor_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=33)]
        public System.Nullable<double> valor_material_os {
            get {
                return this.valor_material_osField;
            }
            set {
                this.valor_material_osField = value;
                this.RaisePropertyChanged("valor_material_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=34)]
        public System.Nullable<double> valor_frete {
            get {
                return this.valor_freteField;
            }
            set {
                this.valor_freteField = value;
                this.RaisePropertyChanged("valor_frete");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=35)]
        public bool inserir_contas_receber {
            get {
                return this.inserir_contas_receberField;
            }
            set {
                this.inserir_contas_receberField = value;
                this.RaisePropertyChanged("inserir_contas_receber");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=36)]
        public System.Nullable<int> id_categoria_receita {
            get {
                return this.id_categoria_receitaField;
            }
            set {
                this.id_categoria_receitaField = value;
                this.RaisePropertyChanged("id_categoria_receita");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=37)]
        public int id_conta {
            get {
                return this.id_contaField;
            }
            set {
                this.id_contaField = value;
                this.RaisePropertyChanged("id_conta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=38)]
        public System.Nullable<System.DateTime> data_competencia {
            get {
                return this.data_competenciaField;
            }
            set {
                this.data_competenciaField = value;
                this.RaisePropertyChanged("data_competencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=39)]
        public System.Nullable<System.DateTime> data_vencimento {
            get {
                return this.data_vencimentoField;
            }
            set {
                this.data_vencimentoField = value;
                this.RaisePropertyChanged("data_vencimento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=40)]
        public string s_cliente {
            get {
                return this.s_clienteField;
            }
            set {
                this.s_clienteField = value;
                this.RaisePropertyChanged("s_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=41)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=42)]
        public string tipo_os {
            get {
                return this.tipo_osField;
            }
            set {
                this.tipo_osField = value;
                this.RaisePropertyChanged("tipo_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=43)]
        public System.Nullable<int> id_loc_obj_comp {
            get {
                return this.id_loc_obj_compField;
            }
            set {
                this.id_loc_obj_compField = value;
                this.RaisePropertyChanged("id_loc_obj_comp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=44)]
        public bool selecionar {
            get {
                return this.selecionarField;
            }
            set {
                this.selecionarField = value;
                this.RaisePropertyChanged("selecionar");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=45)]
        public JalleNex.Portable.OrdemServicoWS.InfoAtividades[] atividades {
            get {
                return this.atividadesField;
            }
            set {
                this.atividadesField = value;
                this.RaisePropertyChanged("atividades");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=46)]
        public JalleNex.Portable.OrdemServicoWS.InfoEspecialidadeOS[] especialidades {
            get {
                return this.especialidadesField;
            }
            set {
                this.especialidadesField = value;
                this.RaisePropertyChanged("especialidades");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=47)]
        public JalleNex.Portable.OrdemServicoWS.InfoMaoObraOS[] mao_obra {
            get {
                return this.mao_obraField;
            }
            set {
                this.mao_obraField = value;
                this.RaisePropertyChanged("mao_obra");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=48)]
        public JalleNex.Portable.OrdemServicoWS.InfoPendenciaOS[] pendencia {
            get {
                return this.pendenciaField;
            }
            set {
                this.pendenciaField = value;
                this.RaisePropertyChanged("pendencia");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=49)]
        public JalleNex.Portable.OrdemServicoWS.InfoParadaOS[] parada {
            get {
                return this.paradaField;
            }
            set {
                this.paradaField = value;
                this.RaisePropertyChanged("parada");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=50)]
        public JalleNex.Portable.OrdemServicoWS.InfoRecursoOS[] recursos {
            get {
                return this.recursosField;
            }
            set {
                this.recursosField = value;
                this.RaisePropertyChanged("recursos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=51)]
        public JalleNex.Portable.OrdemServicoWS.InfoInstrucaoTrabalhoOS[] instrucao {
            get {
                return this.instrucaoField;
            }
            set {
                this.instrucaoField = value;
                this.RaisePropertyChanged("instrucao");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=52)]
        public JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] material {
            get {
                return this.materialField;
            }
            set {
                this.materialField = value;
                this.RaisePropertyChanged("material");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=53)]
        public JalleNex.Portable.OrdemServicoWS.InfoOutrosCustoOS[] outros_custos {
            get {
                return this.outros_custosField;
            }
            set {
                this.outros_custosField = value;
                this.RaisePropertyChanged("outros_custos");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=54)]
        public JalleNex.Portable.OrdemServicoWS.InfoContadoresOS[] contadores {
            get {
                return this.contadoresField;
            }
            set {
                this.contadoresField = value;
                this.RaisePropertyChanged("contadores");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=55)]
        public JalleNex.Portable.OrdemServicoWS.InfoAgendamento agendamento {
            get {
                return this.agendamentoField;
            }
            set {
                this.agendamentoField = value;
                this.RaisePropertyChanged("agendamento");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=56)]
        public JalleNex.Portable.OrdemServicoWS.InfoAgendamentoOS[] agendamento_os {
            get {
                return this.agendamento_osField;
            }
            set {
                this.agendamento_osField = value;
                this.RaisePropertyChanged("agendamento_os");
            }
        }
        
        [System.Xml.Serialization.XmlArrayAttribute(Order=57)]
        public JalleNex.Portable.OrdemServicoWS.InfoAgendamentoSincronizacao[] agendamento_sincronizacao {
            get {
                return this.agendamento_sincronizacaoField;
            }
            set {
                this.agendamento_sincronizacaoField = value;
                this.RaisePropertyChanged("agendamento_sincronizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=58)]
        public int qtdeAtividade {
            get {
                return this.qtdeAtividadeField;
            }
            set {
                this.qtdeAtividadeField = value;
                this.RaisePropertyChanged("qtdeAtividade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=59)]
        public string desc_loc_obj_comp {
            get {
                return this.desc_loc_obj_compField;
            }
            set {
                this.desc_loc_obj_compField = value;
                this.RaisePropertyChanged("desc_loc_obj_comp");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=60)]
        public string tipo_estrutura {
            get {
                return this.tipo_estruturaField;
            }
            set {
                this.tipo_estruturaField = value;
                this.RaisePropertyChanged("tipo_estrutura");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=61)]
        public string usuario_solicitante_ordem_servico {
            get {
                return this.usuario_solicitante_ordem_servicoField;
            }
            set {
                this.usuario_solicitante_ordem_servicoField = value;
                this.RaisePropertyChanged("usuario_solicitante_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=62)]
        public bool orcamentoRapido {
            get {
                return this.orcamentoRapidoField;
            }
            set {
                this.orcamentoRapidoField = value;
                this.RaisePropertyChanged("orcamentoRapido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=63)]
        public System.Nullable<int> idOrcamento {
            get {
                return this.idOrcamentoField;
            }
            set {
                this.idOrcamentoField = value;
                this.RaisePropertyChanged("idOrcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=64)]
        public bool situacao_offline {
            get {
                return this.situacao_offlineField;
            }
            set {
                this.situacao_offlineField = value;
                this.RaisePropertyChanged("situacao_offline");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=65)]
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=66)]
        public string cod_pedido {
            get {
                return this.cod_pedidoField;
            }
            set {
                this.cod_pedidoField = value;
                this.RaisePropertyChanged("cod_pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=67)]
        public System.Nullable<int> id_pedido {
            get {
                return this.id_pedidoField;
            }
            set {
                this.id_pedidoField = value;
                this.RaisePropertyChanged("id_pedido");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=68)]
        public string situacao_orcamento_contrato {
            get {
                return this.situacao_orcamento_contratoField;
            }
            set {
                this.situacao_orcamento_contratoField = value;
                this.RaisePropertyChanged("situacao_orcamento_contrato");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=69)]
        public string nome_tipo_servico {
            get {
                return this.nome_tipo_servicoField;
            }
            set {
                this.nome_tipo_servicoField = value;
                this.RaisePropertyChanged("nome_tipo_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=70)]
        public int possuiMat {
            get {
                return this.possuiMatField;
            }
            set {
                this.possuiMatField = value;
                this.RaisePropertyChanged("possuiMat");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=71)]
        public bool serapacao {
            get {
                return this.serapacaoField;
            }
            set {
                this.serapacaoField = value;
                this.RaisePropertyChanged("serapacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=72)]
        public System.Nullable<System.DateTime> data_previsao_final {
            get {
                return this.data_previsao_finalField;
            }
            set {
                this.data_previsao_finalField = value;
                this.RaisePropertyChanged("data_previsao_final");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=73)]
        public string codigo {
            get {
                return this.codigoField;
            }
            set {
                this.codigoField = value;
                this.RaisePropertyChanged("codigo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=74)]
        public System.Nullable<int> id_prioridade {
            get {
                return this.id_prioridadeField;
            }
            set {
                this.id_prioridadeField = value;
                this.RaisePropertyChanged("id_prioridade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=75)]
        public string funcionario {
            get {
                return this.funcionarioField;
            }
            set {
                this.funcionarioField = value;
                this.RaisePropertyChanged("funcionario");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://ws.example/")]
    public class InfoAtividades : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_atividades_ordem_servicoField;

        private int executado_atvidade_osField;

        private bool ativ_osField;

        private string tarefa_verificar_atividadesField;

        private System.Nullable<int> tempo_previsto_atividadesField;

        private string verifica_tempo_previsto_atividadesField;

        private string instrucao_trabalho_atividadesField;

        private string exige_parada_atividadesField;

        private string obs_atividadesField;

        private int especialidade_id_especialistaField;

        private string nome_especialistaField;

        private int id_ordem_servicoField;

        private int id_unidadeField;

        private int frequenciaField;

        private string s_executado_atvidade_osField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_atividades_ordem_servico {
            get {
                return this.id_atividades_ordem_servicoField;
            }
            set {
                this.id_atividades_ordem_servicoField = value;
                this.RaisePropertyChanged("id_atividades_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int executado_atvidade_os {
            get {
                return this.executado_atvidade_osField;
            }
            set {
                this.executado_atvidade_osField = value;
                this.RaisePropertyChanged("executado_atvidade_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativ_os {
            get {
                return this.ativ_osField;
            }
            set {
                this.ativ_osField = value;
                this.RaisePropertyChanged("ativ_os");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string tarefa_verificar_atividades {
            get {
                return this.tarefa_verificar_atividadesField;
            }
            set {
                this.tarefa_verificar_atividadesField = value;
                this.RaisePropertyChanged("tarefa_verificar_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> tempo_previsto_atividades {
            get {
                return this.tempo_previsto_atividadesField;
            }
            set {
                this.tempo_previsto_atividadesField = value;
                this.RaisePropertyChanged("tempo_previsto_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string verifica_tempo_previsto_atividades {
            get {
                return this.verifica_tempo_previsto_atividadesField;
            }
            set {
                this.verifica_tempo_previsto_atividadesField = value;
                this.RaisePropertyChanged("verifica_tempo_previsto_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string instrucao_trabalho_atividades {
            get {
                return this.instrucao_trabalho_atividadesField;
            }
            set {
                this.instrucao_trabalho_atividadesField = value;
                this.RaisePropertyChanged("instrucao_trabalho_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string exige_parada_atividades {
            get {
                return this.exige_parada_atividadesField;
            }
            set {
                this.exige_parada_atividadesField = value;
                this.RaisePropertyChanged("exige_parada_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string obs_atividades {
            get {
                return this.obs_atividadesField;
            }
            set {
                this.obs_atividadesField = value;
                this.RaisePropertyChanged("obs_atividades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public int especialidade_id_especialista {
            get {
                return this.especialidade_id_especialistaField;
            }
            set {
                this.especialidade_id_especialistaField = value;
                this.RaisePropertyChanged("especialidade_id_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string nome_especialista {
            get {
                return this.nome_especialistaField;
            }
            set {
                this.nome_especialistaField = value;
                this.RaisePropertyChanged("nome_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int id_unidade {
            get {
                return this.id_unidadeField;
            }
            set {
                this.id_unidadeField = value;
                this.RaisePropertyChanged("id_unidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public int frequencia {
            get {
                return this.frequenciaField;
            }
            set {
                this.frequenciaField = value;
                this.RaisePropertyChanged("frequencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string s_executado_atvidade_os {
            get {
                return this.s_executado_atvidade_osField;
            }
            set {
                this.s_executado_atvidade_osField = value;
                this.RaisePropertyChanged("s_executado_atvidade_os");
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

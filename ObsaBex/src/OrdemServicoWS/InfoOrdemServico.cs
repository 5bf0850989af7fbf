namespace ObsaBex.OrdemServicoWS
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoOrdemServico
    {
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
        private InfoAtividades[] atividadesField;
        private InfoEspecialidadeOS[] especialidadesField;
        private InfoMaoObraOS[] mao_obraField;
        private InfoPendenciaOS[] pendenciaField;
        private InfoParadaOS[] paradaField;
        private InfoRecursoOS[] recursosField;
        private InfoInstrucaoTrabalhoOS[] instrucaoField;
        private InfoMaterialOS[] materialField;
        private InfoOutrosCustoOS[] outros_custosField;
        private InfoContadoresOS[] contadoresField;
        private InfoAgendamento agendamentoField;
        private InfoAgendamentoOS[] agendamento_osField;
        private InfoAgendamentoSincronizacao[] agendamento_sincronizacaoField;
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
        
        public int id_empresa
        {
            get
            {
                return this.id_empresaField;
            }
            set
            {
                this.id_empresaField = value;
            }
        }
        
        public int id_segmento
        {
            get
            {
                return this.id_segmentoField;
            }
            set
            {
                this.id_segmentoField = value;
            }
        }
        
        public int id_ordem_servico
        {
            get
            {
                return this.id_ordem_servicoField;
            }
            set
            {
                this.id_ordem_servicoField = value;
            }
        }
        
        public int id_agendamento
        {
            get
            {
                return this.id_agendamentoField;
            }
            set
            {
                this.id_agendamentoField = value;
            }
        }
        
        public int id_num_os
        {
            get
            {
                return this.id_num_osField;
            }
            set
            {
                this.id_num_osField = value;
            }
        }
        
        public string situacao_ordem_servico
        {
            get
            {
                return this.situacao_ordem_servicoField;
            }
            set
            {
                this.situacao_ordem_servicoField = value;
            }
        }
        
        public string descricao
        {
            get
            {
                return this.descricaoField;
            }
            set
            {
                this.descricaoField = value;
            }
        }
        
        public string s_id_num_os
        {
            get
            {
                return this.s_id_num_osField;
            }
            set
            {
                this.s_id_num_osField = value;
            }
        }
        
        public System.DateTime data_solicitaca_ordem_servico
        {
            get
            {
                return this.data_solicitaca_ordem_servicoField;
            }
            set
            {
                this.data_solicitaca_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico
        {
            get
            {
                return this.data_programa_ordem_servicoField;
            }
            set
            {
                this.data_programa_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_fechamento_os
        {
            get
            {
                return this.data_fechamento_osField;
            }
            set
            {
                this.data_fechamento_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_rejeicao_os
        {
            get
            {
                return this.data_rejeicao_osField;
            }
            set
            {
                this.data_rejeicao_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente
        {
            get
            {
                return this.id_clienteField;
            }
            set
            {
                this.id_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_local_ordem_servico
        {
            get
            {
                return this.id_local_ordem_servicoField;
            }
            set
            {
                this.id_local_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_objeto_ordem_servico
        {
            get
            {
                return this.id_objeto_ordem_servicoField;
            }
            set
            {
                this.id_objeto_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_componente_ordem_servico
        {
            get
            {
                return this.id_componente_ordem_servicoField;
            }
            set
            {
                this.id_componente_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_peca_ordem_servico
        {
            get
            {
                return this.id_peca_ordem_servicoField;
            }
            set
            {
                this.id_peca_ordem_servicoField = value;
            }
        }
        
        public int id_solicitante_ordem_servico
        {
            get
            {
                return this.id_solicitante_ordem_servicoField;
            }
            set
            {
                this.id_solicitante_ordem_servicoField = value;
            }
        }
        
        public string nome_solicitante
        {
            get
            {
                return this.nome_solicitanteField;
            }
            set
            {
                this.nome_solicitanteField = value;
            }
        }
        
        public string necessidade_ordem_servico
        {
            get
            {
                return this.necessidade_ordem_servicoField;
            }
            set
            {
                this.necessidade_ordem_servicoField = value;
            }
        }
        
        public string obs_ordem_servico
        {
            get
            {
                return this.obs_ordem_servicoField;
            }
            set
            {
                this.obs_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_servico_ordem_servico
        {
            get
            {
                return this.id_tipo_servico_ordem_servicoField;
            }
            set
            {
                this.id_tipo_servico_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_defeito_ordem_servico
        {
            get
            {
                return this.id_defeito_ordem_servicoField;
            }
            set
            {
                this.id_defeito_ordem_servicoField = value;
            }
        }
        
        public string texto_defeito_ordem_servico
        {
            get
            {
                return this.texto_defeito_ordem_servicoField;
            }
            set
            {
                this.texto_defeito_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_causa_ordem_servico
        {
            get
            {
                return this.id_causa_ordem_servicoField;
            }
            set
            {
                this.id_causa_ordem_servicoField = value;
            }
        }
        
        public string texto_causa_ordem_servico
        {
            get
            {
                return this.texto_causa_ordem_servicoField;
            }
            set
            {
                this.texto_causa_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_solucao_ordem_servico
        {
            get
            {
                return this.id_solucao_ordem_servicoField;
            }
            set
            {
                this.id_solucao_ordem_servicoField = value;
            }
        }
        
        public string texto_solucao_ordem_servico
        {
            get
            {
                return this.texto_solucao_ordem_servicoField;
            }
            set
            {
                this.texto_solucao_ordem_servicoField = value;
            }
        }
        
        public string recomendacoes_ordem_servico
        {
            get
            {
                return this.recomendacoes_ordem_servicoField;
            }
            set
            {
                this.recomendacoes_ordem_servicoField = value;
            }
        }
        
        public string tipo_ordem_servico
        {
            get
            {
                return this.tipo_ordem_servicoField;
            }
            set
            {
                this.tipo_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_art
        {
            get
            {
                return this.id_artField;
            }
            set
            {
                this.id_artField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_contrato_cliente
        {
            get
            {
                return this.id_contrato_clienteField;
            }
            set
            {
                this.id_contrato_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_ordem_servico
        {
            get
            {
                return this.valor_ordem_servicoField;
            }
            set
            {
                this.valor_ordem_servicoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_material_os
        {
            get
            {
                return this.valor_material_osField;
            }
            set
            {
                this.valor_material_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_frete
        {
            get
            {
                return this.valor_freteField;
            }
            set
            {
                this.valor_freteField = value;
            }
        }
        
        public bool inserir_contas_receber
        {
            get
            {
                return this.inserir_contas_receberField;
            }
            set
            {
                this.inserir_contas_receberField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_categoria_receita
        {
            get
            {
                return this.id_categoria_receitaField;
            }
            set
            {
                this.id_categoria_receitaField = value;
            }
        }
        
        public int id_conta
        {
            get
            {
                return this.id_contaField;
            }
            set
            {
                this.id_contaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_competencia
        {
            get
            {
                return this.data_competenciaField;
            }
            set
            {
                this.data_competenciaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_vencimento
        {
            get
            {
                return this.data_vencimentoField;
            }
            set
            {
                this.data_vencimentoField = value;
            }
        }
        
        public string s_cliente
        {
            get
            {
                return this.s_clienteField;
            }
            set
            {
                this.s_clienteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_forma_pagamento
        {
            get
            {
                return this.id_forma_pagamentoField;
            }
            set
            {
                this.id_forma_pagamentoField = value;
            }
        }
        
        public string tipo_os
        {
            get
            {
                return this.tipo_osField;
            }
            set
            {
                this.tipo_osField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_loc_obj_comp
        {
            get
            {
                return this.id_loc_obj_compField;
            }
            set
            {
                this.id_loc_obj_compField = value;
            }
        }
        
        public bool selecionar
        {
            get
            {
                return this.selecionarField;
            }
            set
            {
                this.selecionarField = value;
            }
        }
        
        public InfoAtividades[] atividades
        {
            get
            {
                return this.atividadesField;
            }
            set
            {
                this.atividadesField = value;
            }
        }
        
        public InfoEspecialidadeOS[] especialidades
        {
            get
            {
                return this.especialidadesField;
            }
            set
            {
                this.especialidadesField = value;
            }
        }
        
        public InfoMaoObraOS[] mao_obra
        {
            get
            {
                return this.mao_obraField;
            }
            set
            {
                this.mao_obraField = value;
            }
        }
        
        public InfoPendenciaOS[] pendencia
        {
            get
            {
                return this.pendenciaField;
            }
            set
            {
                this.pendenciaField = value;
            }
        }
        
        public InfoParadaOS[] parada
        {
            get
            {
                return this.paradaField;
            }
            set
            {
                this.paradaField = value;
            }
        }
        
        public InfoRecursoOS[] recursos
        {
            get
            {
                return this.recursosField;
            }
            set
            {
                this.recursosField = value;
            }
        }
        
        public InfoInstrucaoTrabalhoOS[] instrucao
        {
            get
            {
                return this.instrucaoField;
            }
            set
            {
                this.instrucaoField = value;
            }
        }
        
        public InfoMaterialOS[] material
        {
            get
            {
                return this.materialField;
            }
            set
            {
                this.materialField = value;
            }
        }
        
        public InfoOutrosCustoOS[] outros_custos
        {
            get
            {
                return this.outros_custosField;
            }
            set
            {
                this.outros_custosField = value;
            }
        }
        
        public InfoContadoresOS[] contadores
        {
            get
            {
                return this.contadoresField;
            }
            set
            {
                this.contadoresField = value;
            }
        }
        
        public InfoAgendamento agendamento
        {
            get
            {
                return this.agendamentoField;
            }
            set
            {
                this.agendamentoField = value;
            }
        }
        
        public InfoAgendamentoOS[] agendamento_os
        {
            get
            {
                return this.agendamento_osField;
            }
            set
            {
                this.agendamento_osField = value;
            }
        }
        
        public InfoAgendamentoSincronizacao[] agendamento_sincronizacao
        {
            get
            {
                return this.agendamento_sincronizacaoField;
            }
            set
            {
                this.agendamento_sincronizacaoField = value;
            }
        }
        
        public int qtdeAtividade
        {
            get
            {
                return this.qtdeAtividadeField;
            }
            set
            {
                this.qtdeAtividadeField = value;
            }
        }
        
        public string desc_loc_obj_comp
        {
            get
            {
                return this.desc_loc_obj_compField;
            }
            set
            {
                this.desc_loc_obj_compField = value;
            }
        }
        
        public string tipo_estrutura
        {
            get
            {
                return this.tipo_estruturaField;
            }
            set
            {
                this.tipo_estruturaField = value;
            }
        }
        
        public string usuario_solicitante_ordem_servico
        {
            get
            {
                return this.usuario_solicitante_ordem_servicoField;
            }
            set
            {
                this.usuario_solicitante_ordem_servicoField = value;
            }
        }
        
        public bool orcamentoRapido
        {
            get
            {
                return this.orcamentoRapidoField;
            }
            set
            {
                this.orcamentoRapidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> idOrcamento
        {
            get
            {
                return this.idOrcamentoField;
            }
            set
            {
                this.idOrcamentoField = value;
            }
        }
        
        public bool situacao_offline
        {
            get
            {
                return this.situacao_offlineField;
            }
            set
            {
                this.situacao_offlineField = value;
            }
        }
        
        public int id_orcamento
        {
            get
            {
                return this.id_orcamentoField;
            }
            set
            {
                this.id_orcamentoField = value;
            }
        }
        
        public string cod_pedido
        {
            get
            {
                return this.cod_pedidoField;
            }
            set
            {
                this.cod_pedidoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_pedido
        {
            get
            {
                return this.id_pedidoField;
            }
            set
            {
                this.id_pedidoField = value;
            }
        }
        
        public string situacao_orcamento_contrato
        {
            get
            {
                return this.situacao_orcamento_contratoField;
            }
            set
            {
                this.situacao_orcamento_contratoField = value;
            }
        }
        
        public string nome_tipo_servico
        {
            get
            {
                return this.nome_tipo_servicoField;
            }
            set
            {
                this.nome_tipo_servicoField = value;
            }
        }
        
        public int possuiMat
        {
            get
            {
                return this.possuiMatField;
            }
            set
            {
                this.possuiMatField = value;
            }
        }
        
        public bool serapacao
        {
            get
            {
                return this.serapacaoField;
            }
            set
            {
                this.serapacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_previsao_final
        {
            get
            {
                return this.data_previsao_finalField;
            }
            set
            {
                this.data_previsao_finalField = value;
            }
        }
        
        public string codigo
        {
            get
            {
                return this.codigoField;
            }
            set
            {
                this.codigoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade
        {
            get
            {
                return this.id_prioridadeField;
            }
            set
            {
                this.id_prioridadeField = value;
            }
        }
        
        public string funcionario
        {
            get
            {
                return this.funcionarioField;
            }
            set
            {
                this.funcionarioField = value;
            }
        }
    }
}

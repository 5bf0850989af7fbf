namespace ObsaBex.RotasWS {
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoMaterialOS {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_empresa {
            get {
                return this.id_empresaField;
            }
            set {
                this.id_empresaField = value;
            }
        }
        
        public double qtdeDistribuicao {
            get {
                return this.qtdeDistribuicaoField;
            }
            set {
                this.qtdeDistribuicaoField = value;
            }
        }
        
        public bool possuiDistribuicao {
            get {
                return this.possuiDistribuicaoField;
            }
            set {
                this.possuiDistribuicaoField = value;
            }
        }
        
        public int id_loja {
            get {
                return this.id_lojaField;
            }
            set {
                this.id_lojaField = value;
            }
        }
        
        public string nome_referencia {
            get {
                return this.nome_referenciaField;
            }
            set {
                this.nome_referenciaField = value;
            }
        }
        
        public bool usado {
            get {
                return this.usadoField;
            }
            set {
                this.usadoField = value;
            }
        }
        
        public bool possui_valor_venda {
            get {
                return this.possui_valor_vendaField;
            }
            set {
                this.possui_valor_vendaField = value;
            }
        }
        
        public int id_tempo_materiais {
            get {
                return this.id_tempo_materiaisField;
            }
            set {
                this.id_tempo_materiaisField = value;
            }
        }
        
        public int id_ordem_servico_tempo_materiais {
            get {
                return this.id_ordem_servico_tempo_materiaisField;
            }
            set {
                this.id_ordem_servico_tempo_materiaisField = value;
            }
        }
        
        public int id_material_tempo_materiais {
            get {
                return this.id_material_tempo_materiaisField;
            }
            set {
                this.id_material_tempo_materiaisField = value;
            }
        }
        
        public double qtd_material_tempo_materiais {
            get {
                return this.qtd_material_tempo_materiaisField;
            }
            set {
                this.qtd_material_tempo_materiaisField = value;
            }
        }
        
        public string descr_materiais {
            get {
                return this.descr_materiaisField;
            }
            set {
                this.descr_materiaisField = value;
            }
        }
        
        public string codigo_barra {
            get {
                return this.codigo_barraField;
            }
            set {
                this.codigo_barraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_unitario {
            get {
                return this.custo_unitarioField;
            }
            set {
                this.custo_unitarioField = value;
            }
        }
        
        public string verifica_custo_unitario {
            get {
                return this.verifica_custo_unitarioField;
            }
            set {
                this.verifica_custo_unitarioField = value;
            }
        }
        
        public int id_materiais {
            get {
                return this.id_materiaisField;
            }
            set {
                this.id_materiaisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> estoque_atual {
            get {
                return this.estoque_atualField;
            }
            set {
                this.estoque_atualField = value;
            }
        }
        
        public bool lote {
            get {
                return this.loteField;
            }
            set {
                this.loteField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_unidade_entrada_comercial {
            get {
                return this.id_unidade_entrada_comercialField;
            }
            set {
                this.id_unidade_entrada_comercialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_unidade_saida_comercial {
            get {
                return this.id_unidade_saida_comercialField;
            }
            set {
                this.id_unidade_saida_comercialField = value;
            }
        }
        
        public string cod_unidades {
            get {
                return this.cod_unidadesField;
            }
            set {
                this.cod_unidadesField = value;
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
        public System.Nullable<double> valor_material {
            get {
                return this.valor_materialField;
            }
            set {
                this.valor_materialField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_grade_variacao {
            get {
                return this.id_grade_variacaoField;
            }
            set {
                this.id_grade_variacaoField = value;
            }
        }
        
        public bool possuiVariacao {
            get {
                return this.possuiVariacaoField;
            }
            set {
                this.possuiVariacaoField = value;
            }
        }
        
        public string filtro_agrupamento {
            get {
                return this.filtro_agrupamentoField;
            }
            set {
                this.filtro_agrupamentoField = value;
            }
        }
        
        public string cod_materiais {
            get {
                return this.cod_materiaisField;
            }
            set {
                this.cod_materiaisField = value;
            }
        }
        
        public bool possui_variacoes {
            get {
                return this.possui_variacoesField;
            }
            set {
                this.possui_variacoesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_ncm_materiais {
            get {
                return this.id_ncm_materiaisField;
            }
            set {
                this.id_ncm_materiaisField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cfop {
            get {
                return this.id_cfopField;
            }
            set {
                this.id_cfopField = value;
            }
        }
        
        public int id_conjunto {
            get {
                return this.id_conjuntoField;
            }
            set {
                this.id_conjuntoField = value;
            }
        }
        
        public string descricao_conjunto {
            get {
                return this.descricao_conjuntoField;
            }
            set {
                this.descricao_conjuntoField = value;
            }
        }
        
        public string compl_materiais {
            get {
                return this.compl_materiaisField;
            }
            set {
                this.compl_materiaisField = value;
            }
        }
        
        public string locallizacao_materiais {
            get {
                return this.locallizacao_materiaisField;
            }
            set {
                this.locallizacao_materiaisField = value;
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
        
        public string tipo_cadastro {
            get {
                return this.tipo_cadastroField;
            }
            set {
                this.tipo_cadastroField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoMaoObraOS {
        
        private int id_tempo_mao_de_obraField;
        
        private int id_ordem_servico_tempo_maodeobraField;
        
        private TimeSpan intervalo_almocoField;
        
        private string atividade_detalhadaField;
        
        private int id_funcionario_tempo_mao_de_obraField;
        
        private string nome_colaboradorField;
        
        private System.Nullable<double> custo_total_tempo_mao_de_obraField;
        
        private System.Nullable<double> custo_hora_tempo_mao_de_obraField;
        
        private System.Nullable<double> total_custoField;
        
        private string verifica_total_custoField;
        
        private string verifica_data_inicio_tempo_mao_de_obraField;
        
        private string verifica_data_final_tempo_mao_de_obraField;
        
        private System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obraField;
        
        private System.Nullable<System.DateTime> data_final_tempo_mao_de_obraField;
        
        private System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obraField;
        
        private System.Nullable<System.DateTime> hora_final_tempo_mao_de_obraField;
        
        private System.Nullable<int> id_especialidadeField;
        
        private System.Nullable<int> deslocamentoField;
        
        private string nome_especialistaField;
        
        private System.Nullable<double> valor_comissaoField;
        
        private System.Nullable<int> id_forma_pagamentoField;
        
        private System.Nullable<int> id_categoria_despesaField;
        
        private string descricao_forma_pagamentoField;
        
        private string descricao_categoria_despesaField;
        
        private int id_orcamentoField;
        
        private bool visivelcustoField;
        
        private string verificaTempo_intervalorField;
        
        private System.Nullable<int> id_usuarioField;
        
        public int id_tempo_mao_de_obra {
            get {
                return this.id_tempo_mao_de_obraField;
            }
            set {
                this.id_tempo_mao_de_obraField = value;
            }
        }
        
        public int id_ordem_servico_tempo_maodeobra {
            get {
                return this.id_ordem_servico_tempo_maodeobraField;
            }
            set {
                this.id_ordem_servico_tempo_maodeobraField = value;
            }
        }
        
        public TimeSpan intervalo_almoco {
            get {
                return this.intervalo_almocoField;
            }
            set {
                this.intervalo_almocoField = value;
            }
        }
        
        public string atividade_detalhada {
            get {
                return this.atividade_detalhadaField;
            }
            set {
                this.atividade_detalhadaField = value;
            }
        }
        
        public int id_funcionario_tempo_mao_de_obra {
            get {
                return this.id_funcionario_tempo_mao_de_obraField;
            }
            set {
                this.id_funcionario_tempo_mao_de_obraField = value;
            }
        }
        
        public string nome_colaborador {
            get {
                return this.nome_colaboradorField;
            }
            set {
                this.nome_colaboradorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_total_tempo_mao_de_obra {
            get {
                return this.custo_total_tempo_mao_de_obraField;
            }
            set {
                this.custo_total_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_hora_tempo_mao_de_obra {
            get {
                return this.custo_hora_tempo_mao_de_obraField;
            }
            set {
                this.custo_hora_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> total_custo {
            get {
                return this.total_custoField;
            }
            set {
                this.total_custoField = value;
            }
        }
        
        public string verifica_total_custo {
            get {
                return this.verifica_total_custoField;
            }
            set {
                this.verifica_total_custoField = value;
            }
        }
        
        public string verifica_data_inicio_tempo_mao_de_obra {
            get {
                return this.verifica_data_inicio_tempo_mao_de_obraField;
            }
            set {
                this.verifica_data_inicio_tempo_mao_de_obraField = value;
            }
        }
        
        public string verifica_data_final_tempo_mao_de_obra {
            get {
                return this.verifica_data_final_tempo_mao_de_obraField;
            }
            set {
                this.verifica_data_final_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra {
            get {
                return this.data_inicio_tempo_mao_de_obraField;
            }
            set {
                this.data_inicio_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_final_tempo_mao_de_obra {
            get {
                return this.data_final_tempo_mao_de_obraField;
            }
            set {
                this.data_final_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra {
            get {
                return this.hora_inicio_tempo_mao_de_obraField;
            }
            set {
                this.hora_inicio_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra {
            get {
                return this.hora_final_tempo_mao_de_obraField;
            }
            set {
                this.hora_final_tempo_mao_de_obraField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_especialidade {
            get {
                return this.id_especialidadeField;
            }
            set {
                this.id_especialidadeField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> deslocamento {
            get {
                return this.deslocamentoField;
            }
            set {
                this.deslocamentoField = value;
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
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_comissao {
            get {
                return this.valor_comissaoField;
            }
            set {
                this.valor_comissaoField = value;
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
        public System.Nullable<int> id_categoria_despesa {
            get {
                return this.id_categoria_despesaField;
            }
            set {
                this.id_categoria_despesaField = value;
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
        
        public string descricao_categoria_despesa {
            get {
                return this.descricao_categoria_despesaField;
            }
            set {
                this.descricao_categoria_despesaField = value;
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
        
        public bool visivelcusto {
            get {
                return this.visivelcustoField;
            }
            set {
                this.visivelcustoField = value;
            }
        }
        
        public string verificaTempo_intervalor {
            get {
                return this.verificaTempo_intervalorField;
            }
            set {
                this.verificaTempo_intervalorField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoParadaOS {
        
        private int id_tempo_parada_obj_manutField;
        
        private string observacaoField;
        
        private int id_ordem_servicoField;
        
        private System.DateTime data_inicio_tempo_parada_obj_manutField;
        
        private System.Nullable<System.DateTime> data_final_tempo_parada_obj_manutField;
        
        private string tempototal_tempo_parada_obj_manutField;
        
        private bool falhaField;
        
        private System.Nullable<int> id_tipo_falha_paradaField;
        
        private string descricao_tipo_falha_paradaField;
        
        private string segundaField;
        
        private string tercaField;
        
        private string quartaField;
        
        private string quintaField;
        
        private string sextaField;
        
        private string sabadoField;
        
        private string domingoField;
        
        public int id_tempo_parada_obj_manut {
            get {
                return this.id_tempo_parada_obj_manutField;
            }
            set {
                this.id_tempo_parada_obj_manutField = value;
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
        
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
            }
        }
        
        public System.DateTime data_inicio_tempo_parada_obj_manut {
            get {
                return this.data_inicio_tempo_parada_obj_manutField;
            }
            set {
                this.data_inicio_tempo_parada_obj_manutField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut {
            get {
                return this.data_final_tempo_parada_obj_manutField;
            }
            set {
                this.data_final_tempo_parada_obj_manutField = value;
            }
        }
        
        public string tempototal_tempo_parada_obj_manut {
            get {
                return this.tempototal_tempo_parada_obj_manutField;
            }
            set {
                this.tempototal_tempo_parada_obj_manutField = value;
            }
        }
        
        public bool falha {
            get {
                return this.falhaField;
            }
            set {
                this.falhaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_falha_parada {
            get {
                return this.id_tipo_falha_paradaField;
            }
            set {
                this.id_tipo_falha_paradaField = value;
            }
        }
        
        public string descricao_tipo_falha_parada {
            get {
                return this.descricao_tipo_falha_paradaField;
            }
            set {
                this.descricao_tipo_falha_paradaField = value;
            }
        }
        
        public string segunda {
            get {
                return this.segundaField;
            }
            set {
                this.segundaField = value;
            }
        }
        
        public string terca {
            get {
                return this.tercaField;
            }
            set {
                this.tercaField = value;
            }
        }
        
        public string quarta {
            get {
                return this.quartaField;
            }
            set {
                this.quartaField = value;
            }
        }
        
        public string quinta {
            get {
                return this.quintaField;
            }
            set {
                this.quintaField = value;
            }
        }
        
        public string sexta {
            get {
                return this.sextaField;
            }
            set {
                this.sextaField = value;
            }
        }
        
        public string sabado {
            get {
                return this.sabadoField;
            }
            set {
                this.sabadoField = value;
            }
        }
        
        public string domingo {
            get {
                return this.domingoField;
            }
            set {
                this.domingoField = value;
            }
        }
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public partial class InfoPendenciaOS {
        
        private int id_pendencia_ordem_servicoField;
        
        private int id_ordem_servico_pendencia_ordem_servicoField;
        
        private string motivo_pendecia_ordem_servicoField;
        
        private System.DateTime previsao_conserto_pendencia_ordem_servicoField;
        
        private bool consertadoField;
        
        public int id_pendencia_ordem_servico {
            get {
                return this.id_pendencia_ordem_servicoField;
            }
            set {
                this.id_pendencia_ordem_servicoField = value;
            }
        }
        
        public int id_ordem_servico_pendencia_ordem_servico {
            get {
                return this.id_ordem_servico_pendencia_ordem_servicoField;
            }
            set {
                this.id_ordem_servico_pendencia_ordem_servicoField = value;
            }
        }
        
        public string motivo_pendecia_ordem_servico {
            get {
                return this.motivo_pendecia_ordem_servicoField;
            }
            set {
                this.motivo_pendecia_ordem_servicoField = value;
            }
        }
        
        public System.DateTime previsao_conserto_pendencia_ordem_servico {
            get {
                return this.previsao_conserto_pendencia_ordem_servicoField;
            }
            set {
                this.previsao_conserto_pendencia_ordem_servicoField = value;
            }
        }
        
        public bool consertado {
            get {
                return this.consertadoField;
            }
            set {
                this.consertadoField = value;
            }
        }
    }
}

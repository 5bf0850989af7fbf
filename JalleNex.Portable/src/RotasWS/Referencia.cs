using System;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml;
using System.Xml.Serialization;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;

namespace JalleNex.Portable.RotasWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://service.example/")]
    public class InfoMaterialOS : object, System.ComponentModel.INotifyPropertyChanged
    {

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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 0)]
        public System.Nullable<int> id_empresa
        {
            get
            {
                return this.id_empresaField;
            }
            set
            {
                this.id_empresaField = value;
                this.RaisePropertyChanged("id_empresa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public double qtdeDistribuicao
        {
            get
            {
                return this.qtdeDistribuicaoField;
            }
            set
            {
                this.qtdeDistribuicaoField = value;
                this.RaisePropertyChanged("qtdeDistribuicao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public bool possuiDistribuicao
        {
            get
            {
                return this.possuiDistribuicaoField;
            }
            set
            {
                this.possuiDistribuicaoField = value;
                this.RaisePropertyChanged("possuiDistribuicao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public int id_loja
        {
            get
            {
                return this.id_lojaField;
            }
            set
            {
                this.id_lojaField = value;
                this.RaisePropertyChanged("id_loja");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public string nome_referencia
        {
            get
            {
                return this.nome_referenciaField;
            }
            set
            {
                this.nome_referenciaField = value;
                this.RaisePropertyChanged("nome_referencia");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public bool usado
        {
            get
            {
                return this.usadoField;
            }
            set
            {
                this.usadoField = value;
                this.RaisePropertyChanged("usado");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool possui_valor_venda
        {
            get
            {
                return this.possui_valor_vendaField;
            }
            set
            {
                this.possui_valor_vendaField = value;
                this.RaisePropertyChanged("possui_valor_venda");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 7)]
        public int id_tempo_materiais
        {
            get
            {
                return this.id_tempo_materiaisField;
            }
            set
            {
                this.id_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_tempo_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public int id_ordem_servico_tempo_materiais
        {
            get
            {
                return this.id_ordem_servico_tempo_materiaisField;
            }
            set
            {
                this.id_ordem_servico_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_ordem_servico_tempo_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public int id_material_tempo_materiais
        {
            get
            {
                return this.id_material_tempo_materiaisField;
            }
            set
            {
                this.id_material_tempo_materiaisField = value;
                this.RaisePropertyChanged("id_material_tempo_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public double qtd_material_tempo_materiais
        {
            get
            {
                return this.qtd_material_tempo_materiaisField;
            }
            set
            {
                this.qtd_material_tempo_materiaisField = value;
                this.RaisePropertyChanged("qtd_material_tempo_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string descr_materiais
        {
            get
            {
                return this.descr_materiaisField;
            }
            set
            {
                this.descr_materiaisField = value;
                this.RaisePropertyChanged("descr_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string codigo_barra
        {
            get
            {
                return this.codigo_barraField;
            }
            set
            {
                this.codigo_barraField = value;
                this.RaisePropertyChanged("codigo_barra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public System.Nullable<double> custo_unitario
        {
            get
            {
                return this.custo_unitarioField;
            }
            set
            {
                this.custo_unitarioField = value;
                this.RaisePropertyChanged("custo_unitario");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string verifica_custo_unitario
        {
            get
            {
                return this.verifica_custo_unitarioField;
            }
            set
            {
                this.verifica_custo_unitarioField = value;
                this.RaisePropertyChanged("verifica_custo_unitario");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public int id_materiais
        {
            get
            {
                return this.id_materiaisField;
            }
            set
            {
                this.id_materiaisField = value;
                this.RaisePropertyChanged("id_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public System.Nullable<double> estoque_atual
        {
            get
            {
                return this.estoque_atualField;
            }
            set
            {
                this.estoque_atualField = value;
                this.RaisePropertyChanged("estoque_atual");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 17)]
        public bool lote
        {
            get
            {
                return this.loteField;
            }
            set
            {
                this.loteField = value;
                this.RaisePropertyChanged("lote");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 18)]
        public System.Nullable<int> id_unidade_entrada_comercial
        {
            get
            {
                return this.id_unidade_entrada_comercialField;
            }
            set
            {
                this.id_unidade_entrada_comercialField = value;
                this.RaisePropertyChanged("id_unidade_entrada_comercial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public System.Nullable<int> id_unidade_saida_comercial
        {
            get
            {
                return this.id_unidade_saida_comercialField;
            }
            set
            {
                this.id_unidade_saida_comercialField = value;
                this.RaisePropertyChanged("id_unidade_saida_comercial");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 20)]
        public string cod_unidades
        {
            get
            {
                return this.cod_unidadesField;
            }
            set
            {
                this.cod_unidadesField = value;
                this.RaisePropertyChanged("cod_unidades");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public System.Nullable<double> valor_total
        {
            get
            {
                return this.valor_totalField;
            }
            set
            {
                this.valor_totalField = value;
                this.RaisePropertyChanged("valor_total");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 22)]
        public System.Nullable<double> valor_material
        {
            get
            {
                return this.valor_materialField;
            }
            set
            {
                this.valor_materialField = value;
                this.RaisePropertyChanged("valor_material");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 23)]
        public System.Nullable<int> id_grade_variacao
        {
            get
            {
                return this.id_grade_variacaoField;
            }
            set
            {
                this.id_grade_variacaoField = value;
                this.RaisePropertyChanged("id_grade_variacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public bool possuiVariacao
        {
            get
            {
                return this.possuiVariacaoField;
            }
            set
            {
                this.possuiVariacaoField = value;
                this.RaisePropertyChanged("possuiVariacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public string filtro_agrupamento
        {
            get
            {
                return this.filtro_agrupamentoField;
            }
            set
            {
                this.filtro_agrupamentoField = value;
                this.RaisePropertyChanged("filtro_agrupamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string cod_materiais
        {
            get
            {
                return this.cod_materiaisField;
            }
            set
            {
                this.cod_materiaisField = value;
                this.RaisePropertyChanged("cod_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 27)]
        public bool possui_variacoes
        {
            get
            {
                return this.possui_variacoesField;
            }
            set
            {
                this.possui_variacoesField = value;
                this.RaisePropertyChanged("possui_variacoes");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 28)]
        public System.Nullable<int> id_ncm_materiais
        {
            get
            {
                return this.id_ncm_materiaisField;
            }
            set
            {
                this.id_ncm_materiaisField = value;
                this.RaisePropertyChanged("id_ncm_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 29)]
        public System.Nullable<int> id_cfop
        {
            get
            {
                return this.id_cfopField;
            }
            set
            {
                this.id_cfopField = value;
                this.RaisePropertyChanged("id_cfop");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 30)]
        public int id_conjunto
        {
            get
            {
                return this.id_conjuntoField;
            }
            set
            {
                this.id_conjuntoField = value;
                this.RaisePropertyChanged("id_conjunto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 31)]
        public string descricao_conjunto
        {
            get
            {
                return this.descricao_conjuntoField;
            }
            set
            {
                this.descricao_conjuntoField = value;
                this.RaisePropertyChanged("descricao_conjunto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 32)]
        public string compl_materiais
        {
            get
            {
                return this.compl_materiaisField;
            }
            set
            {
                this.compl_materiaisField = value;
                this.RaisePropertyChanged("compl_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 33)]
        public string locallizacao_materiais
        {
            get
            {
                return this.locallizacao_materiaisField;
            }
            set
            {
                this.locallizacao_materiaisField = value;
                this.RaisePropertyChanged("locallizacao_materiais");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 34)]
        public string obs
        {
            get
            {
                return this.obsField;
            }
            set
            {
                this.obsField = value;
                this.RaisePropertyChanged("obs");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 35)]
        public string tipo_cadastro
        {
            get
            {
                return this.tipo_cadastroField;
            }
            set
            {
                this.tipo_cadastroField = value;
                this.RaisePropertyChanged("tipo_cadastro");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://service.example/")]
    public class InfoParadaOS : object, System.ComponentModel.INotifyPropertyChanged
    {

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id_tempo_parada_obj_manut
        {
            get
            {
                return this.id_tempo_parada_obj_manutField;
            }
            set
            {
                this.id_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("id_tempo_parada_obj_manut");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public string observacao
        {
            get
            {
                return this.observacaoField;
            }
            set
            {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public int id_ordem_servico
        {
            get
            {
                return this.id_ordem_servicoField;
            }
            set
            {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime data_inicio_tempo_parada_obj_manut
        {
            get
            {
                return this.data_inicio_tempo_parada_obj_manutField;
            }
            set
            {
                this.data_inicio_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("data_inicio_tempo_parada_obj_manut");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 4)]
        public System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut
        {
            get
            {
                return this.data_final_tempo_parada_obj_manutField;
            }
            set
            {
                this.data_final_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("data_final_tempo_parada_obj_manut");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string tempototal_tempo_parada_obj_manut
        {
            get
            {
                return this.tempototal_tempo_parada_obj_manutField;
            }
            set
            {
                this.tempototal_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("tempototal_tempo_parada_obj_manut");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 6)]
        public bool falha
        {
            get
            {
                return this.falhaField;
            }
            set
            {
                this.falhaField = value;
                this.RaisePropertyChanged("falha");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public System.Nullable<int> id_tipo_falha_parada
        {
            get
            {
                return this.id_tipo_falha_paradaField;
            }
            set
            {
                this.id_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("id_tipo_falha_parada");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 8)]
        public string descricao_tipo_falha_parada
        {
            get
            {
                return this.descricao_tipo_falha_paradaField;
            }
            set
            {
                this.descricao_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("descricao_tipo_falha_parada");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string segunda
        {
            get
            {
                return this.segundaField;
            }
            set
            {
                this.segundaField = value;
                this.RaisePropertyChanged("segunda");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string terca
        {
            get
            {
                return this.tercaField;
            }
            set
            {
                this.tercaField = value;
                this.RaisePropertyChanged("terca");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string quarta
        {
            get
            {
                return this.quartaField;
            }
            set
            {
                this.quartaField = value;
                this.RaisePropertyChanged("quarta");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 12)]
        public string quinta
        {
            get
            {
                return this.quintaField;
            }
            set
            {
                this.quintaField = value;
                this.RaisePropertyChanged("quinta");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 13)]
        public string sexta
        {
            get
            {
                return this.sextaField;
            }
            set
            {
                this.sextaField = value;
                this.RaisePropertyChanged("sexta");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 14)]
        public string sabado
        {
            get
            {
                return this.sabadoField;
            }
            set
            {
                this.sabadoField = value;
                this.RaisePropertyChanged("sabado");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 15)]
        public string domingo
        {
            get
            {
                return this.domingoField;
            }
            set
            {
                this.domingoField = value;
                this.RaisePropertyChanged("domingo");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://service.example/")]
    public class InfoPendenciaOS : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int id_pendencia_ordem_servicoField;

        private int id_ordem_servico_pendencia_ordem_servicoField;

        private string motivo_pendecia_ordem_servicoField;

        private System.DateTime previsao_conserto_pendencia_ordem_servicoField;

        private bool consertadoField;

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id_pendencia_ordem_servico
        {
            get
            {
                return this.id_pendencia_ordem_servicoField;
            }
            set
            {
                this.id_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("id_pendencia_ordem_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int id_ordem_servico_pendencia_ordem_servico
        {
            get
            {
                return this.id_ordem_servico_pendencia_ordem_servicoField;
            }
            set
            {
                this.id_ordem_servico_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico_pendencia_ordem_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public string motivo_pendecia_ordem_servico
        {
            get
            {
                return this.motivo_pendecia_ordem_servicoField;
            }
            set
            {
                this.motivo_pendecia_ordem_servicoField = value;
                this.RaisePropertyChanged("motivo_pendecia_ordem_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public System.DateTime previsao_conserto_pendencia_ordem_servico
        {
            get
            {
                return this.previsao_conserto_pendencia_ordem_servicoField;
            }
            set
            {
                this.previsao_conserto_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("previsao_conserto_pendencia_ordem_servico");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public bool consertado
        {
            get
            {
                return this.consertadoField;
            }
            set
            {
                this.consertadoField = value;
                this.RaisePropertyChanged("consertado");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://service.example/")]
    public class InfoMaoObraOS : object, System.ComponentModel.INotifyPropertyChanged
    {

        private int id_tempo_mao_de_obraField;

        private int id_ordem_servico_tempo_maodeobraField;

        private System.TimeSpan intervalo_almocoField;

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

        [System.Xml.Serialization.XmlElementAttribute(Order = 0)]
        public int id_tempo_mao_de_obra
        {
            get
            {
                return this.id_tempo_mao_de_obraField;
            }
            set
            {
                this.id_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("id_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 1)]
        public int id_ordem_servico_tempo_maodeobra
        {
            get
            {
                return this.id_ordem_servico_tempo_maodeobraField;
            }
            set
            {
                this.id_ordem_servico_tempo_maodeobraField = value;
                this.RaisePropertyChanged("id_ordem_servico_tempo_maodeobra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 2)]
        public System.TimeSpan intervalo_almoco
        {
            get
            {
                return this.intervalo_almocoField;
            }
            set
            {
                this.intervalo_almocoField = value;
                this.RaisePropertyChanged("intervalo_almoco");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 3)]
        public string atividade_detalhada
        {
            get
            {
                return this.atividade_detalhadaField;
            }
            set
            {
                this.atividade_detalhadaField = value;
                this.RaisePropertyChanged("atividade_detalhada");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 4)]
        public int id_funcionario_tempo_mao_de_obra
        {
            get
            {
                return this.id_funcionario_tempo_mao_de_obraField;
            }
            set
            {
                this.id_funcionario_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("id_funcionario_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 5)]
        public string nome_colaborador
        {
            get
            {
                return this.nome_colaboradorField;
            }
            set
            {
                this.nome_colaboradorField = value;
                this.RaisePropertyChanged("nome_colaborador");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 6)]
        public System.Nullable<double> custo_total_tempo_mao_de_obra
        {
            get
            {
                return this.custo_total_tempo_mao_de_obraField;
            }
            set
            {
                this.custo_total_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("custo_total_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 7)]
        public System.Nullable<double> custo_hora_tempo_mao_de_obra
        {
            get
            {
                return this.custo_hora_tempo_mao_de_obraField;
            }
            set
            {
                this.custo_hora_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("custo_hora_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 8)]
        public System.Nullable<double> total_custo
        {
            get
            {
                return this.total_custoField;
            }
            set
            {
                this.total_custoField = value;
                this.RaisePropertyChanged("total_custo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 9)]
        public string verifica_total_custo
        {
            get
            {
                return this.verifica_total_custoField;
            }
            set
            {
                this.verifica_total_custoField = value;
                this.RaisePropertyChanged("verifica_total_custo");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 10)]
        public string verifica_data_inicio_tempo_mao_de_obra
        {
            get
            {
                return this.verifica_data_inicio_tempo_mao_de_obraField;
            }
            set
            {
                this.verifica_data_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("verifica_data_inicio_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 11)]
        public string verifica_data_final_tempo_mao_de_obra
        {
            get
            {
                return this.verifica_data_final_tempo_mao_de_obraField;
            }
            set
            {
                this.verifica_data_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("verifica_data_final_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 12)]
        public System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra
        {
            get
            {
                return this.data_inicio_tempo_mao_de_obraField;
            }
            set
            {
                this.data_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("data_inicio_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 13)]
        public System.Nullable<System.DateTime> data_final_tempo_mao_de_obra
        {
            get
            {
                return this.data_final_tempo_mao_de_obraField;
            }
            set
            {
                this.data_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("data_final_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 14)]
        public System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra
        {
            get
            {
                return this.hora_inicio_tempo_mao_de_obraField;
            }
            set
            {
                this.hora_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("hora_inicio_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 15)]
        public System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra
        {
            get
            {
                return this.hora_final_tempo_mao_de_obraField;
            }
            set
            {
                this.hora_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("hora_final_tempo_mao_de_obra");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 16)]
        public System.Nullable<int> id_especialidade
        {
            get
            {
                return this.id_especialidadeField;
            }
            set
            {
                this.id_especialidadeField = value;
                this.RaisePropertyChanged("id_especialidade");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 17)]
        public System.Nullable<int> deslocamento
        {
            get
            {
                return this.deslocamentoField;
            }
            set
            {
                this.deslocamentoField = value;
                this.RaisePropertyChanged("deslocamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 18)]
        public string nome_especialista
        {
            get
            {
                return this.nome_especialistaField;
            }
            set
            {
                this.nome_especialistaField = value;
                this.RaisePropertyChanged("nome_especialista");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 19)]
        public System.Nullable<double> valor_comissao
        {
            get
            {
                return this.valor_comissaoField;
            }
            set
            {
                this.valor_comissaoField = value;
                this.RaisePropertyChanged("valor_comissao");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 20)]
        public System.Nullable<int> id_forma_pagamento
        {
            get
            {
                return this.id_forma_pagamentoField;
            }
            set
            {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 21)]
        public System.Nullable<int> id_categoria_despesa
        {
            get
            {
                return this.id_categoria_despesaField;
            }
            set
            {
                this.id_categoria_despesaField = value;
                this.RaisePropertyChanged("id_categoria_despesa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 22)]
        public string descricao_forma_pagamento
        {
            get
            {
                return this.descricao_forma_pagamentoField;
            }
            set
            {
                this.descricao_forma_pagamentoField = value;
                this.RaisePropertyChanged("descricao_forma_pagamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 23)]
        public string descricao_categoria_despesa
        {
            get
            {
                return this.descricao_categoria_despesaField;
            }
            set
            {
                this.descricao_categoria_despesaField = value;
                this.RaisePropertyChanged("descricao_categoria_despesa");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 24)]
        public int id_orcamento
        {
            get
            {
                return this.id_orcamentoField;
            }
            set
            {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 25)]
        public bool visivelcusto
        {
            get
            {
                return this.visivelcustoField;
            }
            set
            {
                this.visivelcustoField = value;
                this.RaisePropertyChanged("visivelcusto");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order = 26)]
        public string verificaTempo_intervalor
        {
            get
            {
                return this.verificaTempo_intervalorField;
            }
            set
            {
                this.verificaTempo_intervalorField = value;
                this.RaisePropertyChanged("verificaTempo_intervalor");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true, Order = 27)]
        public System.Nullable<int> id_usuario
        {
            get
            {
                return this.id_usuarioField;
            }
            set
            {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}

namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    using System.Diagnostics;
    using System.Xml.Serialization;


    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoInstrucaoTrabalhoOS : System.ComponentModel.INotifyPropertyChanged {
        
        private int id_instrucao_trabalho_ordem_servicoField;
        
        private int id_instrucao_trabalhoField;
        
        private int id_ordem_servicoField;
        
        private int id_instrucaoField;
        
        private string titulo_instrucao_trabalhoField;
        
        private string descricao_instrucao_trabalhoField;
        
        private bool ativoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_instrucao_trabalho_ordem_servico {
            get {
                return this.id_instrucao_trabalho_ordem_servicoField;
            }
            set {
                this.id_instrucao_trabalho_ordem_servicoField = value;
                this.RaisePropertyChanged("id_instrucao_trabalho_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_instrucao_trabalho {
            get {
                return this.id_instrucao_trabalhoField;
            }
            set {
                this.id_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("id_instrucao_trabalho");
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
        public int id_instrucao {
            get {
                return this.id_instrucaoField;
            }
            set {
                this.id_instrucaoField = value;
                this.RaisePropertyChanged("id_instrucao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string titulo_instrucao_trabalho {
            get {
                return this.titulo_instrucao_trabalhoField;
            }
            set {
                this.titulo_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("titulo_instrucao_trabalho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string descricao_instrucao_trabalho {
            get {
                return this.descricao_instrucao_trabalhoField;
            }
            set {
                this.descricao_instrucao_trabalhoField = value;
                this.RaisePropertyChanged("descricao_instrucao_trabalho");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoRecursoOS : System.ComponentModel.INotifyPropertyChanged {
        
        private int id_ordem_servico_has_recursoField;
        
        private int id_ordem_servicoField;
        
        private int id_recursoField;
        
        private string descricao_recursoField;
        
        private double qtd_recursoField;
        
        private bool ativoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_ordem_servico_has_recurso {
            get {
                return this.id_ordem_servico_has_recursoField;
            }
            set {
                this.id_ordem_servico_has_recursoField = value;
                this.RaisePropertyChanged("id_ordem_servico_has_recurso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_recurso {
            get {
                return this.id_recursoField;
            }
            set {
                this.id_recursoField = value;
                this.RaisePropertyChanged("id_recurso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_recurso {
            get {
                return this.descricao_recursoField;
            }
            set {
                this.descricao_recursoField = value;
                this.RaisePropertyChanged("descricao_recurso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public double qtd_recurso {
            get {
                return this.qtd_recursoField;
            }
            set {
                this.qtd_recursoField = value;
                this.RaisePropertyChanged("qtd_recurso");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoParadaOS : System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tempo_parada_obj_manut {
            get {
                return this.id_tempo_parada_obj_manutField;
            }
            set {
                this.id_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("id_tempo_parada_obj_manut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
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
        public System.DateTime data_inicio_tempo_parada_obj_manut {
            get {
                return this.data_inicio_tempo_parada_obj_manutField;
            }
            set {
                this.data_inicio_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("data_inicio_tempo_parada_obj_manut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut {
            get {
                return this.data_final_tempo_parada_obj_manutField;
            }
            set {
                this.data_final_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("data_final_tempo_parada_obj_manut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string tempototal_tempo_parada_obj_manut {
            get {
                return this.tempototal_tempo_parada_obj_manutField;
            }
            set {
                this.tempototal_tempo_parada_obj_manutField = value;
                this.RaisePropertyChanged("tempototal_tempo_parada_obj_manut");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public bool falha {
            get {
                return this.falhaField;
            }
            set {
                this.falhaField = value;
                this.RaisePropertyChanged("falha");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<int> id_tipo_falha_parada {
            get {
                return this.id_tipo_falha_paradaField;
            }
            set {
                this.id_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("id_tipo_falha_parada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string descricao_tipo_falha_parada {
            get {
                return this.descricao_tipo_falha_paradaField;
            }
            set {
                this.descricao_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("descricao_tipo_falha_parada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string segunda {
            get {
                return this.segundaField;
            }
            set {
                this.segundaField = value;
                this.RaisePropertyChanged("segunda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string terca {
            get {
                return this.tercaField;
            }
            set {
                this.tercaField = value;
                this.RaisePropertyChanged("terca");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string quarta {
            get {
                return this.quartaField;
            }
            set {
                this.quartaField = value;
                this.RaisePropertyChanged("quarta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public string quinta {
            get {
                return this.quintaField;
            }
            set {
                this.quintaField = value;
                this.RaisePropertyChanged("quinta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=13)]
        public string sexta {
            get {
                return this.sextaField;
            }
            set {
                this.sextaField = value;
                this.RaisePropertyChanged("sexta");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public string sabado {
            get {
                return this.sabadoField;
            }
            set {
                this.sabadoField = value;
                this.RaisePropertyChanged("sabado");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public string domingo {
            get {
                return this.domingoField;
            }
            set {
                this.domingoField = value;
                this.RaisePropertyChanged("domingo");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoPendenciaOS : System.ComponentModel.INotifyPropertyChanged {
        
        private int id_pendencia_ordem_servicoField;
        
        private int id_ordem_servico_pendencia_ordem_servicoField;
        
        private string motivo_pendecia_ordem_servicoField;
        
        private System.DateTime previsao_conserto_pendencia_ordem_servicoField;
        
        private bool consertadoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_pendencia_ordem_servico {
            get {
                return this.id_pendencia_ordem_servicoField;
            }
            set {
                this.id_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("id_pendencia_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico_pendencia_ordem_servico {
            get {
                return this.id_ordem_servico_pendencia_ordem_servicoField;
            }
            set {
                this.id_ordem_servico_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico_pendencia_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string motivo_pendecia_ordem_servico {
            get {
                return this.motivo_pendecia_ordem_servicoField;
            }
            set {
                this.motivo_pendecia_ordem_servicoField = value;
                this.RaisePropertyChanged("motivo_pendecia_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime previsao_conserto_pendencia_ordem_servico {
            get {
                return this.previsao_conserto_pendencia_ordem_servicoField;
            }
            set {
                this.previsao_conserto_pendencia_ordem_servicoField = value;
                this.RaisePropertyChanged("previsao_conserto_pendencia_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public bool consertado {
            get {
                return this.consertadoField;
            }
            set {
                this.consertadoField = value;
                this.RaisePropertyChanged("consertado");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoMaoObraOS : System.ComponentModel.INotifyPropertyChanged {
        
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
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tempo_mao_de_obra {
            get {
                return this.id_tempo_mao_de_obraField;
            }
            set {
                this.id_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("id_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico_tempo_maodeobra {
            get {
                return this.id_ordem_servico_tempo_maodeobraField;
            }
            set {
                this.id_ordem_servico_tempo_maodeobraField = value;
                this.RaisePropertyChanged("id_ordem_servico_tempo_maodeobra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public TimeSpan intervalo_almoco {
            get {
                return this.intervalo_almocoField;
            }
            set {
                this.intervalo_almocoField = value;
                this.RaisePropertyChanged("intervalo_almoco");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string atividade_detalhada {
            get {
                return this.atividade_detalhadaField;
            }
            set {
                this.atividade_detalhadaField = value;
                this.RaisePropertyChanged("atividade_detalhada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int id_funcionario_tempo_mao_de_obra {
            get {
                return this.id_funcionario_tempo_mao_de_obraField;
            }
            set {
                this.id_funcionario_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("id_funcionario_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string nome_colaborador {
            get {
                return this.nome_colaboradorField;
            }
            set {
                this.nome_colaboradorField = value;
                this.RaisePropertyChanged("nome_colaborador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<double> custo_total_tempo_mao_de_obra {
            get {
                return this.custo_total_tempo_mao_de_obraField;
            }
            set {
                this.custo_total_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("custo_total_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<double> custo_hora_tempo_mao_de_obra {
            get {
                return this.custo_hora_tempo_mao_de_obraField;
            }
            set {
                this.custo_hora_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("custo_hora_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<double> total_custo {
            get {
                return this.total_custoField;
            }
            set {
                this.total_custoField = value;
                this.RaisePropertyChanged("total_custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string verifica_total_custo {
            get {
                return this.verifica_total_custoField;
            }
            set {
                this.verifica_total_custoField = value;
                this.RaisePropertyChanged("verifica_total_custo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string verifica_data_inicio_tempo_mao_de_obra {
            get {
                return this.verifica_data_inicio_tempo_mao_de_obraField;
            }
            set {
                this.verifica_data_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("verifica_data_inicio_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string verifica_data_final_tempo_mao_de_obra {
            get {
                return this.verifica_data_final_tempo_mao_de_obraField;
            }
            set {
                this.verifica_data_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("verifica_data_final_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra {
            get {
                return this.data_inicio_tempo_mao_de_obraField;
            }
            set {
                this.data_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("data_inicio_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<System.DateTime> data_final_tempo_mao_de_obra {
            get {
                return this.data_final_tempo_mao_de_obraField;
            }
            set {
                this.data_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("data_final_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra {
            get {
                return this.hora_inicio_tempo_mao_de_obraField;
            }
            set {
                this.hora_inicio_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("hora_inicio_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra {
            get {
                return this.hora_final_tempo_mao_de_obraField;
            }
            set {
                this.hora_final_tempo_mao_de_obraField = value;
                this.RaisePropertyChanged("hora_final_tempo_mao_de_obra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> id_especialidade {
            get {
                return this.id_especialidadeField;
            }
            set {
                this.id_especialidadeField = value;
                this.RaisePropertyChanged("id_especialidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> deslocamento {
            get {
                return this.deslocamentoField;
            }
            set {
                this.deslocamentoField = value;
                this.RaisePropertyChanged("deslocamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string nome_especialista {
            get {
                return this.nome_especialistaField;
            }
            set {
                this.nome_especialistaField = value;
                this.RaisePropertyChanged("nome_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<double> valor_comissao {
            get {
                return this.valor_comissaoField;
            }
            set {
                this.valor_comissaoField = value;
                this.RaisePropertyChanged("valor_comissao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=20)]
        public System.Nullable<int> id_forma_pagamento {
            get {
                return this.id_forma_pagamentoField;
            }
            set {
                this.id_forma_pagamentoField = value;
                this.RaisePropertyChanged("id_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> id_categoria_despesa {
            get {
                return this.id_categoria_despesaField;
            }
            set {
                this.id_categoria_despesaField = value;
                this.RaisePropertyChanged("id_categoria_despesa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string descricao_forma_pagamento {
            get {
                return this.descricao_forma_pagamentoField;
            }
            set {
                this.descricao_forma_pagamentoField = value;
                this.RaisePropertyChanged("descricao_forma_pagamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string descricao_categoria_despesa {
            get {
                return this.descricao_categoria_despesaField;
            }
            set {
                this.descricao_categoria_despesaField = value;
                this.RaisePropertyChanged("descricao_categoria_despesa");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int id_orcamento {
            get {
                return this.id_orcamentoField;
            }
            set {
                this.id_orcamentoField = value;
                this.RaisePropertyChanged("id_orcamento");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool visivelcusto {
            get {
                return this.visivelcustoField;
            }
            set {
                this.visivelcustoField = value;
                this.RaisePropertyChanged("visivelcusto");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string verificaTempo_intervalor {
            get {
                return this.verificaTempo_intervalorField;
            }
            set {
                this.verificaTempo_intervalorField = value;
                this.RaisePropertyChanged("verificaTempo_intervalor");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class TimeSpan : System.ComponentModel.INotifyPropertyChanged {
        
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.prinelix.com.br/")]
    public class InfoEspecialidadeOS : System.ComponentModel.INotifyPropertyChanged {
        
        private int id_especialista_ordem_servicoField;
        
        private int id_ordem_servicoField;
        
        private int id_especialidadeField;
        
        private string nome_especialistaField;
        
        private TimeSpan tempo_especialista_ordem_servicoField;
        
        private string verificaTempo_especialista_ordem_servicoField;
        
        private int id_especialistaField;
        
        private System.Nullable<double> valor_vendaField;
        
        private bool statusField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_especialista_ordem_servico {
            get {
                return this.id_especialista_ordem_servicoField;
            }
            set {
                this.id_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("id_especialista_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_ordem_servico {
            get {
                return this.id_ordem_servicoField;
            }
            set {
                this.id_ordem_servicoField = value;
                this.RaisePropertyChanged("id_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_especialidade {
            get {
                return this.id_especialidadeField;
            }
            set {
                this.id_especialidadeField = value;
                this.RaisePropertyChanged("id_especialidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string nome_especialista {
            get {
                return this.nome_especialistaField;
            }
            set {
                this.nome_especialistaField = value;
                this.RaisePropertyChanged("nome_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public TimeSpan tempo_especialista_ordem_servico {
            get {
                return this.tempo_especialista_ordem_servicoField;
            }
            set {
                this.tempo_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("tempo_especialista_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string verificaTempo_especialista_ordem_servico {
            get {
                return this.verificaTempo_especialista_ordem_servicoField;
            }
            set {
                this.verificaTempo_especialista_ordem_servicoField = value;
                this.RaisePropertyChanged("verificaTempo_especialista_ordem_servico");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
                this.RaisePropertyChanged("id_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
                this.RaisePropertyChanged("valor_venda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public bool status {
            get {
                return this.statusField;
            }
            set {
                this.statusField = value;
                this.RaisePropertyChanged("status");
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

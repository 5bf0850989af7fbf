#pragma warning disable 1591

namespace JalleNex.Portable.OrdemServicoWS {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoFuncionarios : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int idfuncionarioField;
        
        private int id_especialistaField;
        
        private string nome_funcionarioField;
        
        private string endereco_funcionarioField;
        
        private string bairro_funcionarioField;
        
        private string telefone_funcionarioField;
        
        private string email_funcionarioField;
        
        private string cidade_funcionarioField;
        
        private string estado_funcionarioField;
        
        private string matriculaField;
        
        private string num_creaField;
        
        private string cpf_cnpjField;
        
        private System.Nullable<double> valor_horaField;
        
        private System.Nullable<double> valor_vendaField;
        
        private bool ativo_funcionarioField;
        
        private bool permite_hora_extraField;
        
        private string tipo_cadastro_funcionarioField;
        
        private System.Nullable<int> id_localizacaoField;
        
        private string descricao_localizacaoField;
        
        private System.Nullable<int> id_turnoField;
        
        private string descricao_turnoField;
        
        private System.Nullable<int> id_clienteField;
        
        private string nome_fantasiaField;
        
        private bool comissaoField;
        
        private bool possuiAssinaturaField;

        private System.Nullable<int> id_usuarioField;

        private string loginField;

        private bool ativo_usuarioField;

        private string nome_usuarioField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int idfuncionario {
            get {
                return this.idfuncionarioField;
            }
            set {
                this.idfuncionarioField = value;
                this.RaisePropertyChanged("idfuncionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public int id_especialista {
            get {
                return this.id_especialistaField;
            }
            set {
                this.id_especialistaField = value;
                this.RaisePropertyChanged("id_especialista");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string nome_funcionario {
            get {
                return this.nome_funcionarioField;
            }
            set {
                this.nome_funcionarioField = value;
                this.RaisePropertyChanged("nome_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string endereco_funcionario {
            get {
                return this.endereco_funcionarioField;
            }
            set {
                this.endereco_funcionarioField = value;
                this.RaisePropertyChanged("endereco_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public string bairro_funcionario {
            get {
                return this.bairro_funcionarioField;
            }
            set {
                this.bairro_funcionarioField = value;
                this.RaisePropertyChanged("bairro_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=5)]
        public string telefone_funcionario {
            get {
                return this.telefone_funcionarioField;
            }
            set {
                this.telefone_funcionarioField = value;
                this.RaisePropertyChanged("telefone_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=6)]
        public string email_funcionario {
            get {
                return this.email_funcionarioField;
            }
            set {
                this.email_funcionarioField = value;
                this.RaisePropertyChanged("email_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=7)]
        public string cidade_funcionario {
            get {
                return this.cidade_funcionarioField;
            }
            set {
                this.cidade_funcionarioField = value;
                this.RaisePropertyChanged("cidade_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=8)]
        public string estado_funcionario {
            get {
                return this.estado_funcionarioField;
            }
            set {
                this.estado_funcionarioField = value;
                this.RaisePropertyChanged("estado_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
                this.RaisePropertyChanged("matricula");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string num_crea {
            get {
                return this.num_creaField;
            }
            set {
                this.num_creaField = value;
                this.RaisePropertyChanged("num_crea");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public string cpf_cnpj {
            get {
                return this.cpf_cnpjField;
            }
            set {
                this.cpf_cnpjField = value;
                this.RaisePropertyChanged("cpf_cnpj");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=12)]
        public System.Nullable<double> valor_hora {
            get {
                return this.valor_horaField;
            }
            set {
                this.valor_horaField = value;
                this.RaisePropertyChanged("valor_hora");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<double> valor_venda {
            get {
                return this.valor_vendaField;
            }
            set {
                this.valor_vendaField = value;
                this.RaisePropertyChanged("valor_venda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=14)]
        public bool ativo_funcionario {
            get {
                return this.ativo_funcionarioField;
            }
            set {
                this.ativo_funcionarioField = value;
                this.RaisePropertyChanged("ativo_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=15)]
        public bool permite_hora_extra {
            get {
                return this.permite_hora_extraField;
            }
            set {
                this.permite_hora_extraField = value;
                this.RaisePropertyChanged("permite_hora_extra");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=16)]
        public string tipo_cadastro_funcionario {
            get {
                return this.tipo_cadastro_funcionarioField;
            }
            set {
                this.tipo_cadastro_funcionarioField = value;
                this.RaisePropertyChanged("tipo_cadastro_funcionario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
                this.RaisePropertyChanged("id_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=18)]
        public string descricao_localizacao {
            get {
                return this.descricao_localizacaoField;
            }
            set {
                this.descricao_localizacaoField = value;
                this.RaisePropertyChanged("descricao_localizacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=19)]
        public System.Nullable<int> id_turno {
            get {
                return this.id_turnoField;
            }
            set {
                this.id_turnoField = value;
                this.RaisePropertyChanged("id_turno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public string descricao_turno {
            get {
                return this.descricao_turnoField;
            }
            set {
                this.descricao_turnoField = value;
                this.RaisePropertyChanged("descricao_turno");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=21)]
        public System.Nullable<int> id_cliente {
            get {
                return this.id_clienteField;
            }
            set {
                this.id_clienteField = value;
                this.RaisePropertyChanged("id_cliente");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string nome_fantasia {
            get {
                return this.nome_fantasiaField;
            }
            set {
                this.nome_fantasiaField = value;
                this.RaisePropertyChanged("nome_fantasia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public bool comissao {
            get {
                return this.comissaoField;
            }
            set {
                this.comissaoField = value;
                this.RaisePropertyChanged("comissao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public bool possuiAssinatura {
            get {
                return this.possuiAssinaturaField;
            }
            set {
                this.possuiAssinaturaField = value;
                this.RaisePropertyChanged("possuiAssinatura");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=25)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
                this.RaisePropertyChanged("id_usuario");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=26)]
        public string login {
            get {
                return this.loginField;
            }
            set {
                this.loginField = value;
                this.RaisePropertyChanged("login");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=27)]
        public bool ativo_usuario {
            get {
                return this.ativo_usuarioField;
            }
            set {
                this.ativo_usuarioField = value;
                this.RaisePropertyChanged("ativo_usuario");
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(Order=28)]
        public string nome_usuario {
            get {
                return this.nome_usuarioField;
            }
            set {
                this.nome_usuarioField = value;
                this.RaisePropertyChanged("nome_usuario");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoMaterial : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_materialField;
        
        private string cod_materiaisField;
        
        private string descr_materiaisField;
        
        private double estoque_atualField;
        
        private System.Nullable<int> id_unidade_saida_comercialField;
        
        private System.Nullable<int> id_unidade_entrada_comercialField;
        
        private System.Nullable<double> quantidade_unidade_saidaField;
        
        private System.Nullable<double> custo_unitarioField;
        
        private System.Nullable<double> custo_finalField;
        
        private double valor_materialField;
        
        private string descricao_unidadesField;
        
        private bool possui_valor_vendaField;
        
        private int id_cfopField;
        
        private System.Nullable<int> id_ncmField;
        
        private System.Nullable<int> id_tributacao_icmsField;
        
        private System.Nullable<int> id_origemField;
        
        private System.Nullable<int> id_tributacao_pisField;
        
        private System.Nullable<int> id_tributacao_cofinsField;
        
        private System.Nullable<int> id_vendas_comandaField;
        
        private double valor_totalField;
        
        private double quantidadeField;
        
        private int id_lojaField;
        
        private string nome_referenciaField;
        
        private string observacaoField;
        
        private int id_materiais_vendas_comandaField;
        
        private bool possui_variacoesField;
        
        private System.Nullable<double> qtdeEstoqueSaidaField;
        
        private System.Nullable<double> qtdeEstoqueField;
        
        private System.Nullable<double> qtdeEstoqueReservaField;
        
        private System.Nullable<double> valorUnidadeField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_material {
            get {
                return this.id_materialField;
            }
            set {
                this.id_materialField = value;
                this.RaisePropertyChanged("id_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string cod_materiais {
            get {
                return this.cod_materiaisField;
            }
            set {
                this.cod_materiaisField = value;
                this.RaisePropertyChanged("cod_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descr_materiais {
            get {
                return this.descr_materiaisField;
            }
            set {
                this.descr_materiaisField = value;
                this.RaisePropertyChanged("descr_materiais");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double estoque_atual {
            get {
                return this.estoque_atualField;
            }
            set {
                this.estoque_atualField = value;
                this.RaisePropertyChanged("estoque_atual");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<int> id_unidade_saida_comercial {
            get {
                return this.id_unidade_saida_comercialField;
            }
            set {
                this.id_unidade_saida_comercialField = value;
                this.RaisePropertyChanged("id_unidade_saida_comercial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<int> id_unidade_entrada_comercial {
            get {
                return this.id_unidade_entrada_comercialField;
            }
            set {
                this.id_unidade_entrada_comercialField = value;
                this.RaisePropertyChanged("id_unidade_entrada_comercial");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=6)]
        public System.Nullable<double> quantidade_unidade_saida {
            get {
                return this.quantidade_unidade_saidaField;
            }
            set {
                this.quantidade_unidade_saidaField = value;
                this.RaisePropertyChanged("quantidade_unidade_saida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=7)]
        public System.Nullable<double> custo_unitario {
            get {
                return this.custo_unitarioField;
            }
            set {
                this.custo_unitarioField = value;
                this.RaisePropertyChanged("custo_unitario");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=8)]
        public System.Nullable<double> custo_final {
            get {
                return this.custo_finalField;
            }
            set {
                this.custo_finalField = value;
                this.RaisePropertyChanged("custo_final");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=9)]
        public double valor_material {
            get {
                return this.valor_materialField;
            }
            set {
                this.valor_materialField = value;
                this.RaisePropertyChanged("valor_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=10)]
        public string descricao_unidades {
            get {
                return this.descricao_unidadesField;
            }
            set {
                this.descricao_unidadesField = value;
                this.RaisePropertyChanged("descricao_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=11)]
        public bool possui_valor_venda {
            get {
                return this.possui_valor_vendaField;
            }
            set {
                this.possui_valor_vendaField = value;
                this.RaisePropertyChanged("possui_valor_venda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=12)]
        public int id_cfop {
            get {
                return this.id_cfopField;
            }
            set {
                this.id_cfopField = value;
                this.RaisePropertyChanged("id_cfop");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=13)]
        public System.Nullable<int> id_ncm {
            get {
                return this.id_ncmField;
            }
            set {
                this.id_ncmField = value;
                this.RaisePropertyChanged("id_ncm");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=14)]
        public System.Nullable<int> id_tributacao_icms {
            get {
                return this.id_tributacao_icmsField;
            }
            set {
                this.id_tributacao_icmsField = value;
                this.RaisePropertyChanged("id_tributacao_icms");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=15)]
        public System.Nullable<int> id_origem {
            get {
                return this.id_origemField;
            }
            set {
                this.id_origemField = value;
                this.RaisePropertyChanged("id_origem");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=16)]
        public System.Nullable<int> id_tributacao_pis {
            get {
                return this.id_tributacao_pisField;
            }
            set {
                this.id_tributacao_pisField = value;
                this.RaisePropertyChanged("id_tributacao_pis");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=17)]
        public System.Nullable<int> id_tributacao_cofins {
            get {
                return this.id_tributacao_cofinsField;
            }
            set {
                this.id_tributacao_cofinsField = value;
                this.RaisePropertyChanged("id_tributacao_cofins");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=18)]
        public System.Nullable<int> id_vendas_comanda {
            get {
                return this.id_vendas_comandaField;
            }
            set {
                this.id_vendas_comandaField = value;
                this.RaisePropertyChanged("id_vendas_comanda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=19)]
        public double valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
                this.RaisePropertyChanged("valor_total");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=20)]
        public double quantidade {
            get {
                return this.quantidadeField;
            }
            set {
                this.quantidadeField = value;
                this.RaisePropertyChanged("quantidade");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=21)]
        public int id_loja {
            get {
                return this.id_lojaField;
            }
            set {
                this.id_lojaField = value;
                this.RaisePropertyChanged("id_loja");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=22)]
        public string nome_referencia {
            get {
                return this.nome_referenciaField;
            }
            set {
                this.nome_referenciaField = value;
                this.RaisePropertyChanged("nome_referencia");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=23)]
        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
                this.RaisePropertyChanged("observacao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=24)]
        public int id_materiais_vendas_comanda {
            get {
                return this.id_materiais_vendas_comandaField;
            }
            set {
                this.id_materiais_vendas_comandaField = value;
                this.RaisePropertyChanged("id_materiais_vendas_comanda");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=25)]
        public bool possui_variacoes {
            get {
                return this.possui_variacoesField;
            }
            set {
                this.possui_variacoesField = value;
                this.RaisePropertyChanged("possui_variacoes");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=26)]
        public System.Nullable<double> qtdeEstoqueSaida {
            get {
                return this.qtdeEstoqueSaidaField;
            }
            set {
                this.qtdeEstoqueSaidaField = value;
                this.RaisePropertyChanged("qtdeEstoqueSaida");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=27)]
        public System.Nullable<double> qtdeEstoque {
            get {
                return this.qtdeEstoqueField;
            }
            set {
                this.qtdeEstoqueField = value;
                this.RaisePropertyChanged("qtdeEstoque");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=28)]
        public System.Nullable<double> qtdeEstoqueReserva {
            get {
                return this.qtdeEstoqueReservaField;
            }
            set {
                this.qtdeEstoqueReservaField = value;
                this.RaisePropertyChanged("qtdeEstoqueReserva");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=29)]
        public System.Nullable<double> valorUnidade {
            get {
                return this.valorUnidadeField;
            }
            set {
                this.valorUnidadeField = value;
                this.RaisePropertyChanged("valorUnidade");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoTipoFalha : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_tipo_falha_paradaField;
        
        private bool ativoField;
        
        private string descricao_tipo_falha_paradaField;
        
        private int total_paradaField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tipo_falha_parada {
            get {
                return this.id_tipo_falha_paradaField;
            }
            set {
                this.id_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("id_tipo_falha_parada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public bool ativo {
            get {
                return this.ativoField;
            }
            set {
                this.ativoField = value;
                this.RaisePropertyChanged("ativo");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string descricao_tipo_falha_parada {
            get {
                return this.descricao_tipo_falha_paradaField;
            }
            set {
                this.descricao_tipo_falha_paradaField = value;
                this.RaisePropertyChanged("descricao_tipo_falha_parada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public int total_parada {
            get {
                return this.total_paradaField;
            }
            set {
                this.total_paradaField = value;
                this.RaisePropertyChanged("total_parada");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class TipoCombustivel : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_tipo_combustivelField;
        
        private string descricao_tipo_combustivelField;
        
        private bool ativo_tipo_combustivelField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_tipo_combustivel {
            get {
                return this.id_tipo_combustivelField;
            }
            set {
                this.id_tipo_combustivelField = value;
                this.RaisePropertyChanged("id_tipo_combustivel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao_tipo_combustivel {
            get {
                return this.descricao_tipo_combustivelField;
            }
            set {
                this.descricao_tipo_combustivelField = value;
                this.RaisePropertyChanged("descricao_tipo_combustivel");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public bool ativo_tipo_combustivel {
            get {
                return this.ativo_tipo_combustivelField;
            }
            set {
                this.ativo_tipo_combustivelField = value;
                this.RaisePropertyChanged("ativo_tipo_combustivel");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoUnidade : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_contador_localizacao_objeto_componenteField;
        
        private double valor_proximo_contadorField;
        
        private int id_unidadesField;
        
        private string descricao_unidadesField;
        
        private int frequenciaField;
        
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
        public double valor_proximo_contador {
            get {
                return this.valor_proximo_contadorField;
            }
            set {
                this.valor_proximo_contadorField = value;
                this.RaisePropertyChanged("valor_proximo_contador");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public int id_unidades {
            get {
                return this.id_unidadesField;
            }
            set {
                this.id_unidadesField = value;
                this.RaisePropertyChanged("id_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public string descricao_unidades {
            get {
                return this.descricao_unidadesField;
            }
            set {
                this.descricao_unidadesField = value;
                this.RaisePropertyChanged("descricao_unidades");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public int frequencia {
            get {
                return this.frequenciaField;
            }
            set {
                this.frequenciaField = value;
                this.RaisePropertyChanged("frequencia");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoLote : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_lote_validade_materialField;
        
        private string num_lote_lote_validade_materialField;
        
        private System.Nullable<System.DateTime> validade_lote_validade_materialField;
        
        private double quantEntradaField;
        
        private System.Nullable<double> quantSaidaOSField;

        private System.Nullable<double> quantSaidaManualField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_lote_validade_material {
            get {
                return this.id_lote_validade_materialField;
            }
            set {
                this.id_lote_validade_materialField = value;
                this.RaisePropertyChanged("id_lote_validade_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string num_lote_lote_validade_material {
            get {
                return this.num_lote_lote_validade_materialField;
            }
            set {
                this.num_lote_lote_validade_materialField = value;
                this.RaisePropertyChanged("num_lote_lote_validade_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=2)]
        public System.Nullable<System.DateTime> validade_lote_validade_material {
            get {
                return this.validade_lote_validade_materialField;
            }
            set {
                this.validade_lote_validade_materialField = value;
                this.RaisePropertyChanged("validade_lote_validade_material");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public double quantEntrada {
            get {
                return this.quantEntradaField;
            }
            set {
                this.quantEntradaField = value;
                this.RaisePropertyChanged("quantEntrada");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=4)]
        public System.Nullable<double> quantSaidaOS {
            get {
                return this.quantSaidaOSField;
            }
            set {
                this.quantSaidaOSField = value;
                this.RaisePropertyChanged("quantSaidaOS");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true, Order=5)]
        public System.Nullable<double> quantSaidaManual {
            get {
                return this.quantSaidaManualField;
            }
            set {
                this.quantSaidaManualField = value;
                this.RaisePropertyChanged("quantSaidaManual");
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://servicos.example/")]
    public class InfoART : object, System.ComponentModel.INotifyPropertyChanged {
        
        private int id_artField;
        
        private string descricaoField;
        
        private string num_artField;
        
        private System.DateTime data_inicioField;
        
        private System.DateTime data_fimField;
        
        private bool ativoField;
        
        [System.Xml.Serialization.XmlElementAttribute(Order=0)]
        public int id_art {
            get {
                return this.id_artField;
            }
            set {
                this.id_artField = value;
                this.RaisePropertyChanged("id_art");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=1)]
        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
                this.RaisePropertyChanged("descricao");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=2)]
        public string num_art {
            get {
                return this.num_artField;
            }
            set {
                this.num_artField = value;
                this.RaisePropertyChanged("num_art");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=3)]
        public System.DateTime data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
                this.RaisePropertyChanged("data_inicio");
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(Order=4)]
        public System.DateTime data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
                this.RaisePropertyChanged("data_fim");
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
}

#pragma warning restore 1591

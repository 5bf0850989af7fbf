using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Xml.Serialization;

namespace ObsaBex.OrdemServicoWS
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoMaterial {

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

        public int id_material {
            get {
                return this.id_materialField;
            }
            set {
                this.id_materialField = value;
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

        public string descr_materiais {
            get {
                return this.descr_materiaisField;
            }
            set {
                this.descr_materiaisField = value;
            }
        }

        public double estoque_atual {
            get {
                return this.estoque_atualField;
            }
            set {
                this.estoque_atualField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_unidade_saida_comercial {
            get {
                return this.id_unidade_saida_comercialField;
            }
            set {
                this.id_unidade_saida_comercialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_unidade_entrada_comercial {
            get {
                return this.id_unidade_entrada_comercialField;
            }
            set {
                this.id_unidade_entrada_comercialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> quantidade_unidade_saida {
            get {
                return this.quantidade_unidade_saidaField;
            }
            set {
                this.quantidade_unidade_saidaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> custo_unitario {
            get {
                return this.custo_unitarioField;
            }
            set {
                this.custo_unitarioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> custo_final {
            get {
                return this.custo_finalField;
            }
            set {
                this.custo_finalField = value;
            }
        }

        public double valor_material {
            get {
                return this.valor_materialField;
            }
            set {
                this.valor_materialField = value;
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

        public bool possui_valor_venda {
            get {
                return this.possui_valor_vendaField;
            }
            set {
                this.possui_valor_vendaField = value;
            }
        }

        public int id_cfop {
            get {
                return this.id_cfopField;
            }
            set {
                this.id_cfopField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_ncm {
            get {
                return this.id_ncmField;
            }
            set {
                this.id_ncmField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_tributacao_icms {
            get {
                return this.id_tributacao_icmsField;
            }
            set {
                this.id_tributacao_icmsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_origem {
            get {
                return this.id_origemField;
            }
            set {
                this.id_origemField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_tributacao_pis {
            get {
                return this.id_tributacao_pisField;
            }
            set {
                this.id_tributacao_pisField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_tributacao_cofins {
            get {
                return this.id_tributacao_cofinsField;
            }
            set {
                this.id_tributacao_cofinsField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_vendas_comanda {
            get {
                return this.id_vendas_comandaField;
            }
            set {
                this.id_vendas_comandaField = value;
            }
        }

        public double valor_total {
            get {
                return this.valor_totalField;
            }
            set {
                this.valor_totalField = value;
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

        public string observacao {
            get {
                return this.observacaoField;
            }
            set {
                this.observacaoField = value;
            }
        }

        public int id_materiais_vendas_comanda {
            get {
                return this.id_materiais_vendas_comandaField;
            }
            set {
                this.id_materiais_vendas_comandaField = value;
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

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> qtdeEstoqueSaida {
            get {
                return this.qtdeEstoqueSaidaField;
            }
            set {
                this.qtdeEstoqueSaidaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> qtdeEstoque {
            get {
                return this.qtdeEstoqueField;
            }
            set {
                this.qtdeEstoqueField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> qtdeEstoqueReserva {
            get {
                return this.qtdeEstoqueReservaField;
            }
            set {
                this.qtdeEstoqueReservaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> valorUnidade {
            get {
                return this.valorUnidadeField;
            }
            set {
                this.valorUnidadeField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoTipoFalha {

        private int id_tipo_falha_paradaField;

        private bool ativoField;

        private string descricao_tipo_falha_paradaField;

        private int total_paradaField;

        public int id_tipo_falha_parada {
            get {
                return this.id_tipo_falha_paradaField;
            }
            set {
                this.id_tipo_falha_paradaField = value;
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

        public string descricao_tipo_falha_parada {
            get {
                return this.descricao_tipo_falha_paradaField;
            }
            set {
                this.descricao_tipo_falha_paradaField = value;
            }
        }

        public int total_parada {
            get {
                return this.total_paradaField;
            }
            set {
                this.total_paradaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class TipoCombustivel {

        private int id_tipo_combustivelField;

        private string descricao_tipo_combustivelField;

        private bool ativo_tipo_combustivelField;

        public int id_tipo_combustivel {
            get {
                return this.id_tipo_combustivelField;
            }
            set {
                this.id_tipo_combustivelField = value;
            }
        }

        public string descricao_tipo_combustivel {
            get {
                return this.descricao_tipo_combustivelField;
            }
            set {
                this.descricao_tipo_combustivelField = value;
            }
        }

        public bool ativo_tipo_combustivel {
            get {
                return this.ativo_tipo_combustivelField;
            }
            set {
                this.ativo_tipo_combustivelField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoUnidade {

        private int id_contador_localizacao_objeto_componenteField;

        private double valor_proximo_contadorField;

        private int id_unidadesField;

        private string descricao_unidadesField;

        private int frequenciaField;

        public int id_contador_localizacao_objeto_componente {
            get {
                return this.id_contador_localizacao_objeto_componenteField;
            }
            set {
                this.id_contador_localizacao_objeto_componenteField = value;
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

        public int id_unidades {
            get {
                return this.id_unidadesField;
            }
            set {
                this.id_unidadesField = value;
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

        public int frequencia {
            get {
                return this.frequenciaField;
            }
            set {
                this.frequenciaField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoLote {

        private int id_lote_validade_materialField;

        private string num_lote_lote_validade_materialField;

        private System.Nullable<System.DateTime> validade_lote_validade_materialField;

        private double quantEntradaField;

        private System.Nullable<double> quantSaidaOSField;

        private System.Nullable<double> quantSaidaManualField;

        public int id_lote_validade_material {
            get {
                return this.id_lote_validade_materialField;
            }
            set {
                this.id_lote_validade_materialField = value;
            }
        }

        public string num_lote_lote_validade_material {
            get {
                return this.num_lote_lote_validade_materialField;
            }
            set {
                this.num_lote_lote_validade_materialField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> validade_lote_validade_material {
            get {
                return this.validade_lote_validade_materialField;
            }
            set {
                this.validade_lote_validade_materialField = value;
            }
        }

        public double quantEntrada {
            get {
                return this.quantEntradaField;
            }
            set {
                this.quantEntradaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> quantSaidaOS {
            get {
                return this.quantSaidaOSField;
            }
            set {
                this.quantSaidaOSField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> quantSaidaManual {
            get {
                return this.quantSaidaManualField;
            }
            set {
                this.quantSaidaManualField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoART {

        private int id_artField;

        private string descricaoField;

        private string num_artField;

        private System.DateTime data_inicioField;

        private System.DateTime data_fimField;

        private bool ativoField;

        public int id_art {
            get {
                return this.id_artField;
            }
            set {
                this.id_artField = value;
            }
        }

        public string descricao {
            get {
                return this.descricaoField;
            }
            set {
                this.descricaoField = value;
            }
        }

        public string num_art {
            get {
                return this.num_artField;
            }
            set {
                this.num_artField = value;
            }
        }

        public System.DateTime data_inicio {
            get {
                return this.data_inicioField;
            }
            set {
                this.data_inicioField = value;
            }
        }

        public System.DateTime data_fim {
            get {
                return this.data_fimField;
            }
            set {
                this.data_fimField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoColaborador {

        private int idfuncionarioField;

        private string nome_funcionarioField;

        private string matriculaField;

        private System.Nullable<double> valor_horaField;

        private bool ativo_funcionarioField;

        private string num_creaField;

        private int id_responsavel_pmocField;

        private System.Nullable<int> id_localizacaoField;

        private bool comissaoField;

        private bool alocadoField;

        private string imagemIconeField;

        private System.Nullable<int> id_usuarioField;

        private bool alocado_vazioField;

        private int id_especialistaField;

        public int idfuncionario {
            get {
                return this.idfuncionarioField;
            }
            set {
                this.idfuncionarioField = value;
            }
        }

        public string nome_funcionario {
            get {
                return this.nome_funcionarioField;
            }
            set {
                this.nome_funcionarioField = value;
            }
        }

        public string matricula {
            get {
                return this.matriculaField;
            }
            set {
                this.matriculaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<double> valor_hora {
            get {
                return this.valor_horaField;
            }
            set {
                this.valor_horaField = value;
            }
        }

        public bool ativo_funcionario {
            get {
                return this.ativo_funcionarioField;
            }
            set {
                this.ativo_funcionarioField = value;
            }
        }

        public string num_crea {
            get {
                return this.num_creaField;
            }
            set {
                this.num_creaField = value;
            }
        }

        public int id_responsavel_pmoc {
            get {
                return this.id_responsavel_pmocField;
            }
            set {
                this.id_responsavel_pmocField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
            }
        }

        public bool comissao {
            get {
                return this.comissaoField;
            }
            set {
                this.comissaoField = value;
            }
        }

        public bool alocado {
            get {
                return this.alocadoField;
            }
            set {
                this.alocadoField = value;
            }
        }

        public string ImagemIcone {
            get {
                return this.imagemIconeField;
            }
            set {
                this.imagemIconeField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_usuario {
            get {
                return this.id_usuarioField;
            }
            set {
                this.id_usuarioField = value;
            }
        }

        public bool alocado_vazio {
            get {
                return this.alocado_vazioField;
            }
            set {
                this.alocado_vazioField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoLojas {

        private int id_lojaField;

        private string nome_lojaField;

        private string nome_razao_social_lojaField;

        private string nome_fantasia_lojaField;

        private string cpf_cnpj_lojaField;

        private System.Nullable<int> id_localizacaoField;

        private string logradouro_lojaField;

        private string numero_lojaField;

        private string complemento_lojaField;

        private string cep_lojaField;

        private string bairro_lojaField;

        private System.Nullable<int> id_municipioField;

        private string nome_municipioField;

        private string uf_municipioField;

        private string email_lojaField;

        private string telefone_lojaField;

        private string inscricao_estadualField;

        private string inscricao_municipalField;

        private System.Nullable<int> id_cnae_principalField;

        private System.Nullable<int> id_regime_tributarioField;

        private System.Nullable<int> id_regime_especial_tributacaoField;

        private bool empresaMaeField;

        private bool restringirField;

        private System.Nullable<int> idEmpresaSegmentoField;

        public int id_loja {
            get {
                return this.id_lojaField;
            }
            set {
                this.id_lojaField = value;
            }
        }

        public string nome_loja {
            get {
                return this.nome_lojaField;
            }
            set {
                this.nome_lojaField = value;
            }
        }

        public string nome_razao_social_loja {
            get {
                return this.nome_razao_social_lojaField;
            }
            set {
                this.nome_razao_social_lojaField = value;
            }
        }

        public string nome_fantasia_loja {
            get {
                return this.nome_fantasia_lojaField;
            }
            set {
                this.nome_fantasia_lojaField = value;
            }
        }

        public string cpf_cnpj_loja {
            get {
                return this.cpf_cnpj_lojaField;
            }
            set {
                this.cpf_cnpj_lojaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_localizacao {
            get {
                return this.id_localizacaoField;
            }
            set {
                this.id_localizacaoField = value;
            }
        }

        public string logradouro_loja {
            get {
                return this.logradouro_lojaField;
            }
            set {
                this.logradouro_lojaField = value;
            }
        }

        public string numero_loja {
            get {
                return this.numero_lojaField;
            }
            set {
                this.numero_lojaField = value;
            }
        }

        public string complemento_loja {
            get {
                return this.complemento_lojaField;
            }
            set {
                this.complemento_lojaField = value;
            }
        }

        public string cep_loja {
            get {
                return this.cep_lojaField;
            }
            set {
                this.cep_lojaField = value;
            }
        }

        public string bairro_loja {
            get {
                return this.bairro_lojaField;
            }
            set {
                this.bairro_lojaField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_municipio {
            get {
                return this.id_municipioField;
            }
            set {
                this.id_municipioField = value;
            }
        }

        public string nome_municipio {
            get {
                return this.nome_municipioField;
            }
            set {
                this.nome_municipioField = value;
            }
        }

        public string uf_municipio {
            get {
                return this.uf_municipioField;
            }
            set {
                this.uf_municipioField = value;
            }
        }

        public string email_loja {
            get {
                return this.email_lojaField;
            }
            set {
                this.email_lojaField = value;
            }
        }

        public string telefone_loja {
            get {
                return this.telefone_lojaField;
            }
            set {
                this.telefone_lojaField = value;
            }
        }

        public string inscricao_estadual {
            get {
                return this.inscricao_estadualField;
            }
            set {
                this.inscricao_estadualField = value;
            }
        }

        public string inscricao_municipal {
            get {
                return this.inscricao_municipalField;
            }
            set {
                this.inscricao_municipalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_cnae_principal {
            get {
                return this.id_cnae_principalField;
            }
            set {
                this.id_cnae_principalField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_regime_tributario {
            get {
                return this.id_regime_tributarioField;
            }
            set {
                this.id_regime_tributarioField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_regime_especial_tributacao {
            get {
                return this.id_regime_especial_tributacaoField;
            }
            set {
                this.id_regime_especial_tributacaoField = value;
            }
        }

        public bool empresaMae {
            get {
                return this.empresaMaeField;
            }
            set {
                this.empresaMaeField = value;
            }
        }

        public bool restringir {
            get {
                return this.restringirField;
            }
            set {
                this.restringirField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> idEmpresaSegmento {
            get {
                return this.idEmpresaSegmentoField;
            }
            set {
                this.idEmpresaSegmentoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoCentroCusto {

        private int id_centro_custoField;

        private string nome_centro_custoField;

        public int id_centro_custo {
            get {
                return this.id_centro_custoField;
            }
            set {
                this.id_centro_custoField = value;
            }
        }

        public string nome_centro_custo {
            get {
                return this.nome_centro_custoField;
            }
            set {
                this.nome_centro_custoField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class ParametroURL {

        private string nome_loc_obj_compField;

        private int id_locField;

        private System.Nullable<int> id_objField;

        private System.Nullable<int> id_compField;

        private System.Nullable<int> id_pecField;

        private System.Nullable<int> id_cliField;

        public string nome_loc_obj_comp {
            get {
                return this.nome_loc_obj_compField;
            }
            set {
                this.nome_loc_obj_compField = value;
            }
        }

        public int id_loc {
            get {
                return this.id_locField;
            }
            set {
                this.id_locField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_obj {
            get {
                return this.id_objField;
            }
            set {
                this.id_objField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_comp {
            get {
                return this.id_compField;
            }
            set {
                this.id_compField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_pec {
            get {
                return this.id_pecField;
            }
            set {
                this.id_pecField = value;
            }
        }

        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_cli {
            get {
                return this.id_cliField;
            }
            set {
                this.id_cliField = value;
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoPecas {

        private int id_pecasField;

        private int id_componenteField;

        private string descricao_pecasField;

        private string tag_pecasField;

        private int id_segmentoField;

        public int id_pecas {
            get {
                return this.id_pecasField;
            }
            set {
                this.id_pecasField = value;
            }
        }

        public int id_componente {
            get {
                return this.id_componenteField;
            }
            set {
                this.id_componenteField = value;
            }
        }

        public string descricao_pecas {
            get {
                return this.descricao_pecasField;
            }
            set {
                this.descricao_pecasField = value;
            }
        }

        public string tag_pecas {
            get {
                return this.tag_pecasField;
            }
            set {
                this.tag_pecasField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoObjetoManutencao {

        private int id_objeto_manutencaoField;

        private int localizacao_id_localizacaoField;

        private string tag_objeto_manutencaoField;

        private string descricao_objeto_manutencaoField;

        private int id_segmentoField;

        public int id_objeto_manutencao {
            get {
                return this.id_objeto_manutencaoField;
            }
            set {
                this.id_objeto_manutencaoField = value;
            }
        }

        public int localizacao_id_localizacao {
            get {
                return this.localizacao_id_localizacaoField;
            }
            set {
                this.localizacao_id_localizacaoField = value;
            }
        }

        public string tag_objeto_manutencao {
            get {
                return this.tag_objeto_manutencaoField;
            }
            set {
                this.tag_objeto_manutencaoField = value;
            }
        }

        public string descricao_objeto_manutencao {
            get {
                return this.descricao_objeto_manutencaoField;
            }
            set {
                this.descricao_objeto_manutencaoField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoComponente {

        private int id_componentesField;

        private int objeto_manutencao_id_objeto_manutencaoField;

        private string codigo_componentesField;

        private string descricao_componentesField;

        private int id_segmentoField;

        public int id_componentes {
            get {
                return this.id_componentesField;
            }
            set {
                this.id_componentesField = value;
            }
        }

        public int objeto_manutencao_id_objeto_manutencao {
            get {
                return this.objeto_manutencao_id_objeto_manutencaoField;
            }
            set {
                this.objeto_manutencao_id_objeto_manutencaoField = value;
            }
        }

        public string codigo_componentes {
            get {
                return this.codigo_componentesField;
            }
            set {
                this.codigo_componentesField = value;
            }
        }

        public string descricao_componentes {
            get {
                return this.descricao_componentesField;
            }
            set {
                this.descricao_componentesField = value;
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
    }

    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoSolucoes {

        private int id_solucaoField;

        private string descricao_solucaoField;

        private bool ativo_solucaoField;

        private int total_osField;

        public int id_solucao {
            get {
                return this.id_solucaoField;
            }
            set {
                this.id_solucaoField = value;
            }
        }

        public string descricao_solucao {
            get {
                return this.descricao_solucaoField;
            }
            set {
                this.descricao_solucaoField = value;
            }
        }

        public bool ativo_solucao {
            get {
                return this.ativo_solucaoField;
            }
            set {
                this.ativo_solucaoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoCausa {

        private int id_causaField;

        private string descricao_causaField;

        private bool ativo_descricaoField;

        private int total_osField;

        public int id_causa {
            get {
                return this.id_causaField;
            }
            set {
                this.id_causaField = value;
            }
        }

        public string descricao_causa {
            get {
                return this.descricao_causaField;
            }
            set {
                this.descricao_causaField = value;
            }
        }

        public bool ativo_descricao {
            get {
                return this.ativo_descricaoField;
            }
            set {
                this.ativo_descricaoField = value;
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
    [System.Xml.Serialization.XmlTypeAttribute(Namespace = "https://jallenex.service.example/")]
    public class InfoDefeito {

        private int id_defeitoField;

        private string descricao_defeitoField;

        private bool ativo_defeitoField;

        private int total_osField;

        public int id_defeito {
            get {
                return this.id_defeitoField;
            }
            set {
                this.id_defeitoField = value;
            }
        }

        public string descricao_defeito {
            get {
                return this.descricao_defeitoField;
            }
            set {
                this.descricao_defeitoField = value;
            }
        }

        public bool ativo_defeito {
            get {
                return this.ativo_defeitoField;
            }
            set {
                this.ativo_defeitoField = value;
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
}

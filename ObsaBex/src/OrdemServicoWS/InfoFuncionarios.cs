namespace ObsaBex.OrdemServicoWS
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoFuncionarios
    {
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
        
        public int idfuncionario
        {
            get
            {
                return this.idfuncionarioField;
            }
            set
            {
                this.idfuncionarioField = value;
            }
        }
        
        public int id_especialista
        {
            get
            {
                return this.id_especialistaField;
            }
            set
            {
                this.id_especialistaField = value;
            }
        }
        
        public string nome_funcionario
        {
            get
            {
                return this.nome_funcionarioField;
            }
            set
            {
                this.nome_funcionarioField = value;
            }
        }
        
        public string endereco_funcionario
        {
            get
            {
                return this.endereco_funcionarioField;
            }
            set
            {
                this.endereco_funcionarioField = value;
            }
        }
        
        public string bairro_funcionario
        {
            get
            {
                return this.bairro_funcionarioField;
            }
            set
            {
                this.bairro_funcionarioField = value;
            }
        }
        
        public string telefone_funcionario
        {
            get
            {
                return this.telefone_funcionarioField;
            }
            set
            {
                this.telefone_funcionarioField = value;
            }
        }
        
        public string email_funcionario
        {
            get
            {
                return this.email_funcionarioField;
            }
            set
            {
                this.email_funcionarioField = value;
            }
        }
        
        public string cidade_funcionario
        {
            get
            {
                return this.cidade_funcionarioField;
            }
            set
            {
                this.cidade_funcionarioField = value;
            }
        }
        
        public string estado_funcionario
        {
            get
            {
                return this.estado_funcionarioField;
            }
            set
            {
                this.estado_funcionarioField = value;
            }
        }
        
        public string matricula
        {
            get
            {
                return this.matriculaField;
            }
            set
            {
                this.matriculaField = value;
            }
        }
        
        public string num_crea
        {
            get
            {
                return this.num_creaField;
            }
            set
            {
                this.num_creaField = value;
            }
        }
        
        public string cpf_cnpj
        {
            get
            {
                return this.cpf_cnpjField;
            }
            set
            {
                this.cpf_cnpjField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_hora
        {
            get
            {
                return this.valor_horaField;
            }
            set
            {
                this.valor_horaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_venda
        {
            get
            {
                return this.valor_vendaField;
            }
            set
            {
                this.valor_vendaField = value;
            }
        }
        
        public bool ativo_funcionario
        {
            get
            {
                return this.ativo_funcionarioField;
            }
            set
            {
                this.ativo_funcionarioField = value;
            }
        }
        
        public bool permite_hora_extra
        {
            get
            {
                return this.permite_hora_extraField;
            }
            set
            {
                this.permite_hora_extraField = value;
            }
        }
        
        public string tipo_cadastro_funcionario
        {
            get
            {
                return this.tipo_cadastro_funcionarioField;
            }
            set
            {
                this.tipo_cadastro_funcionarioField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_localizacao
        {
            get
            {
                return this.id_localizacaoField;
            }
            set
            {
                this.id_localizacaoField = value;
            }
        }
        
        public string descricao_localizacao
        {
            get
            {
                return this.descricao_localizacaoField;
            }
            set
            {
                this.descricao_localizacaoField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_turno
        {
            get
            {
                return this.id_turnoField;
            }
            set
            {
                this.id_turnoField = value;
            }
        }
        
        public string descricao_turno
        {
            get
            {
                return this.descricao_turnoField;
            }
            set
            {
                this.descricao_turnoField = value;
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
        
        public string nome_fantasia
        {
            get
            {
                return this.nome_fantasiaField;
            }
            set
            {
                this.nome_fantasiaField = value;
            }
        }
        
        public bool comissao
        {
            get
            {
                return this.comissaoField;
            }
            set
            {
                this.comissaoField = value;
            }
        }
        
        public bool possuiAssinatura
        {
            get
            {
                return this.possuiAssinaturaField;
            }
            set
            {
                this.possuiAssinaturaField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_usuario
        {
            get
            {
                return this.id_usuarioField;
            }
            set
            {
                this.id_usuarioField = value;
            }
        }
        
        public string login
        {
            get
            {
                return this.loginField;
            }
            set
            {
                this.loginField = value;
            }
        }
        
        public bool ativo_usuario
        {
            get
            {
                return this.ativo_usuarioField;
            }
            set
            {
                this.ativo_usuarioField = value;
            }
        }
        
        public string nome_usuario
        {
            get
            {
                return this.nome_usuarioField;
            }
            set
            {
                this.nome_usuarioField = value;
            }
        }
    }
}

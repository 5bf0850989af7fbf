namespace ObsaBex.OrdemServicoWS
{
    using System;
    using System.Xml.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Xml", "4.8.9032.0")]
    [System.SerializableAttribute()]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Xml.Serialization.XmlTypeAttribute(Namespace="https://jallenex.example/")]
    public class InfoAtividades
    {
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
        
        public int id_atividades_ordem_servico
        {
            get
            {
                return this.id_atividades_ordem_servicoField;
            }
            set
            {
                this.id_atividades_ordem_servicoField = value;
            }
        }
        
        public int executado_atvidade_os
        {
            get
            {
                return this.executado_atvidade_osField;
            }
            set
            {
                this.executado_atvidade_osField = value;
            }
        }
        
        public bool ativ_os
        {
            get
            {
                return this.ativ_osField;
            }
            set
            {
                this.ativ_osField = value;
            }
        }
        
        public string tarefa_verificar_atividades
        {
            get
            {
                return this.tarefa_verificar_atividadesField;
            }
            set
            {
                this.tarefa_verificar_atividadesField = value;
            }
        }
        
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> tempo_previsto_atividades
        {
            get
            {
                return this.tempo_previsto_atividadesField;
            }
            set
            {
                this.tempo_previsto_atividadesField = value;
            }
        }
        
        public string verifica_tempo_previsto_atividades
        {
            get
            {
                return this.verifica_tempo_previsto_atividadesField;
            }
            set
            {
                this.verifica_tempo_previsto_atividadesField = value;
            }
        }
        
        public string instrucao_trabalho_atividades
        {
            get
            {
                return this.instrucao_trabalho_atividadesField;
            }
            set
            {
                this.instrucao_trabalho_atividadesField = value;
            }
        }
        
        public string exige_parada_atividades
        {
            get
            {
                return this.exige_parada_atividadesField;
            }
            set
            {
                this.exige_parada_atividadesField = value;
            }
        }
        
        public string obs_atividades
        {
            get
            {
                return this.obs_atividadesField;
            }
            set
            {
                this.obs_atividadesField = value;
            }
        }
        
        public int especialidade_id_especialista
        {
            get
            {
                return this.especialidade_id_especialistaField;
            }
            set
            {
                this.especialidade_id_especialistaField = value;
            }
        }
        
        public string nome_especialista
        {
            get
            {
                return this.nome_especialistaField;
            }
            set
            {
                this.nome_especialistaField = value;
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
        
        public int id_unidade
        {
            get
            {
                return this.id_unidadeField;
            }
            set
            {
                this.id_unidadeField = value;
            }
        }
        
        public int frequencia
        {
            get
            {
                return this.frequenciaField;
            }
            set
            {
                this.frequenciaField = value;
            }
        }
        
        public string s_executado_atvidade_os
        {
            get
            {
                return this.s_executado_atvidade_osField;
            }
            set
            {
                this.s_executado_atvidade_osField = value;
            }
        }
    }
}

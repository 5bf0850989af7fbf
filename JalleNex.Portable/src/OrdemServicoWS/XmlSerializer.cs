namespace JalleNex.Portable.OrdemServicoWS
{
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ListaOSMobile", WrapperNamespace = "https://service.example/")]
    public class ListaOSMobileRequest
    {
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        public int start;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 1)]
        public int limit;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 2)]
        public int id_usuario;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 3)]
        public int id_empresa;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 4)]
        public int id_segmento;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 5)]
        public int[] id_ordem_servico;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 6)]
        public string tipo_estrutura;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_estrutura;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> data_inicio;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> data_fim;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_mao_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 11)]
        public bool super_usuario;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 12)]
        public int idsEmpHasSeg;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_tipo_servico;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 14)]
        public string filtro_data_atendimento;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_num_os;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 16)]
        public bool agendada;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 17)]
        public string situacao_ordem_servico;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 18)]
        public string codigo;
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_prioridade;

        public ListaOSMobileRequest() {

        }

        public ListaOSMobileRequest(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, System.Nullable<int> id_estrutura, System.Nullable<System.DateTime> data_inicio, System.Nullable<System.DateTime> data_fim, System.Nullable<int> id_mao_obra, bool super_usuario, int idsEmpHasSeg, System.Nullable<int> id_tipo_servico, string filtro_data_atendimento, System.Nullable<int> id_num_os, bool agendada, string situacao_ordem_servico, string codigo, System.Nullable<int> id_prioridade)
        {
            this.start = start;
            this.limit = limit;
            this.id_usuario = id_usuario;
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_ordem_servico = id_ordem_servico;
            this.tipo_estrutura = tipo_estrutura;
            this.id_estrutura = id_estrutura;
            this.data_inicio = data_inicio;
            this.data_fim = data_fim;
            this.id_mao_obra = id_mao_obra;
            this.super_usuario = super_usuario;
            this.idsEmpHasSeg = idsEmpHasSeg;
            this.id_tipo_servico = id_tipo_servico;
            this.filtro_data_atendimento = filtro_data_atendimento;
            this.id_num_os = id_num_os;
            this.agendada = agendada;
            this.situacao_ordem_servico = situacao_ordem_servico;
            this.codigo = codigo;
            this.id_prioridade = id_prioridade;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "ListaOSMobileResponse", WrapperNamespace = "https://service.example/")]
    public class ListaOSMobileResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        public JalleNex.Portable.OrdemServicoWS.InfoOrdemServico[] ListaOSMobileResult;

        public ListaOSMobileResponse() {
        }

        public ListaOSMobileResponse(JalleNex.Portable.OrdemServicoWS.InfoOrdemServico[] ListaOSMobileResult) {
            this.ListaOSMobileResult = ListaOSMobileResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Salva_solicitacao", WrapperNamespace = "https://service.example/")]
    public class Salva_solicitacaoRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_local_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 1)]
        public System.DateTime data_solicitaca_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_objeto_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_componentes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 4)]
        public string usuario_solicitante_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 5)]
        public string necessidade_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 6)]
        public int id_usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 7)]
        public int id_empresa;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 8)]
        public int id_segmento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_peca_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 10)]
        public string tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 11)]
        public string[] arquivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_cliente;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_prioridade;

        public Salva_solicitacaoRequest() {
        }

        public Salva_solicitacaoRequest(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_cliente, System.Nullable<int> id_prioridade)
        {
            this.id_local_ordem_servico = id_local_ordem_servico;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.id_objeto_ordem_servico = id_objeto_ordem_servico;
            this.id_componentes = id_componentes;
            this.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            this.necessidade_ordem_servico = necessidade_ordem_servico;
            this.id_usuario = id_usuario;
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_peca_ordem_servico = id_peca_ordem_servico;
            this.tipo = tipo;
            this.arquivo = arquivo;
            this.id_cliente = id_cliente;
            this.id_prioridade = id_prioridade;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Salva_solicitacaoResponse", WrapperNamespace = "https://service.example/")]
    public class Salva_solicitacaoResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        public string Salva_solicitacaoResult;

        public Salva_solicitacaoResponse() {
        }

        public Salva_solicitacaoResponse(string Salva_solicitacaoResult) {
            this.Salva_solicitacaoResult = Salva_solicitacaoResult;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Salva_NovaOS", WrapperNamespace = "https://service.example/")]
    public class Salva_NovaOSRequest
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_local_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 1)]
        public System.DateTime data_solicitaca_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_objeto_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_componentes;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 4)]
        public string necessidade_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 5)]
        public string usuario_solicitante_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_tipo_servico_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 8)]
        public string obs_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_defeito_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 10)]
        public string texto_defeito_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_causa_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 12)]
        public string texto_causa_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_solucao_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 14)]
        public string texto_solucao_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 15)]
        public string recomendacoes_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 16)]
        public int id_usuario;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 17)]
        public int id_empresa;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 18)]
        public int id_segmento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_peca_ordem_servico;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 20)]
        public string tipo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 21)]
        public string[] arquivo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_atendimento;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 23)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_cliente;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 24)]
        public string codigo;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 25)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_art;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 26)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<System.DateTime> data_previsao_final;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 27)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_prioridade;

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 28)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable = true)]
        public System.Nullable<int> id_grupo_atividade;

        public Salva_NovaOSRequest() {
        }

        public Salva_NovaOSRequest(System.Nullable<int> id_local_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, System.Nullable<int> id_peca_ordem_servico, string tipo, string[] arquivo, System.Nullable<int> id_atendimento, System.Nullable<int> id_cliente, string codigo, System.Nullable<int> id_art, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_prioridade, System.Nullable<int> id_grupo_atividade)
        {
            this.id_local_ordem_servico = id_local_ordem_servico;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.id_objeto_ordem_servico = id_objeto_ordem_servico;
            this.id_componentes = id_componentes;
            this.necessidade_ordem_servico = necessidade_ordem_servico;
            this.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            this.data_programa_ordem_servico = data_programa_ordem_servico;
            this.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            this.obs_ordem_servico = obs_ordem_servico;
            this.id_defeito_ordem_servico = id_defeito_ordem_servico;
            this.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            this.id_causa_ordem_servico = id_causa_ordem_servico;
            this.texto_causa_ordem_servico = texto_causa_ordem_servico;
            this.id_solucao_ordem_servico = id_solucao_ordem_servico;
            this.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            this.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            this.id_usuario = id_usuario;
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_peca_ordem_servico = id_peca_ordem_servico;
            this.tipo = tipo;
            this.arquivo = arquivo;
            this.id_atendimento = id_atendimento;
            this.id_cliente = id_cliente;
            this.codigo = codigo;
            this.id_art = id_art;
            this.data_previsao_final = data_previsao_final;
            this.id_prioridade = id_prioridade;
            this.id_grupo_atividade = id_grupo_atividade;
        }
    }

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName = "Salva_NovaOSResponse", WrapperNamespace = "https://service.example/")]
    public class Salva_NovaOSResponse
    {

        [System.ServiceModel.MessageBodyMemberAttribute(Namespace = "https://service.example/", Order = 0)]
        public string Salva_NovaOSResult;

        public Salva_NovaOSResponse() {
        }

        public Salva_NovaOSResponse(string Salva_NovaOSResult) {
            this.Salva_NovaOSResult = Salva_NovaOSResult;
        }
    }
}

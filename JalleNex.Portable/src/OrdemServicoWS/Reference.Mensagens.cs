namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvaLancamentoOSGenerico", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class SalvaLancamentoOSGenericoRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=1)]
        public int id_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=2)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=3)]
        public System.DateTime data_solicitaca_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_servico_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=5)]
        public string usuario_solicitante_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=6)]
        public string obs_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_defeito_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=8)]
        public string texto_defeito_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_causa_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=10)]
        public string texto_causa_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_solucao_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=12)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_local_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_objeto_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_componentes;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=15)]
        public string recomendacoes_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=16)]
        public string texto_solucao_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=17)]
        public int id_programador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_art;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_contrato_cliente;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=20)]
        public string necessidade_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=21)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_peca_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=22)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=23)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_material_os;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=24)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_frete;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=25)]
        public string codigo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=26)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_previsao_final;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=27)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_orcamento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=28)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade;
        
        public SalvaLancamentoOSGenericoRequest() {
        }
        
        public SalvaLancamentoOSGenericoRequest(int id_empresa, int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, System.Nullable<int> id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, System.Nullable<int> id_defeito_ordem_servico, string texto_defeito_ordem_servico, System.Nullable<int> id_causa_ordem_servico, string texto_causa_ordem_servico, System.Nullable<int> id_solucao_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, System.Nullable<int> id_art, System.Nullable<int> id_contrato_cliente, string necessidade_ordem_servico, System.Nullable<int> id_peca_ordem_servico, System.Nullable<double> valor_ordem_servico, System.Nullable<double> valor_material_os, System.Nullable<double> valor_frete, string codigo, System.Nullable<System.DateTime> data_previsao_final, System.Nullable<int> id_orcamento, System.Nullable<int> id_prioridade) {
            this.id_empresa = id_empresa;
            this.id_ordem_servico = id_ordem_servico;
            this.data_programa_ordem_servico = data_programa_ordem_servico;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            this.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            this.obs_ordem_servico = obs_ordem_servico;
            this.id_defeito_ordem_servico = id_defeito_ordem_servico;
            this.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            this.id_causa_ordem_servico = id_causa_ordem_servico;
            this.texto_causa_ordem_servico = texto_causa_ordem_servico;
            this.id_solucao_ordem_servico = id_solucao_ordem_servico;
            this.id_local_ordem_servico = id_local_ordem_servico;
            this.id_objeto_ordem_servico = id_objeto_ordem_servico;
            this.id_componentes = id_componentes;
            this.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            this.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            this.id_programador = id_programador;
            this.id_art = id_art;
            this.id_contrato_cliente = id_contrato_cliente;
            this.necessidade_ordem_servico = necessidade_ordem_servico;
            this.id_peca_ordem_servico = id_peca_ordem_servico;
            this.valor_ordem_servico = valor_ordem_servico;
            this.valor_material_os = valor_material_os;
            this.valor_frete = valor_frete;
            this.codigo = codigo;
            this.data_previsao_final = data_previsao_final;
            this.id_orcamento = id_orcamento;
            this.id_prioridade = id_prioridade;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="SalvaLancamentoOSGenericoResponse", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class SalvaLancamentoOSGenericoResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public string SalvaLancamentoOSGenericoResult;
        
        public SalvaLancamentoOSGenericoResponse() {
        }
        
        public SalvaLancamentoOSGenericoResponse(string SalvaLancamentoOSGenericoResult) {
            this.SalvaLancamentoOSGenericoResult = SalvaLancamentoOSGenericoResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_LancamentoContatoresOS", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class Salva_LancamentoContatoresOSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=1)]
        public int id_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=2)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=3)]
        public System.DateTime data_apontamento_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=4)]
        public System.DateTime data_hora_leitura_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_saida;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_chegada;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=7)]
        public double valor_anterior_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=8)]
        public double valor_proximo_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=9)]
        public string operador_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=10)]
        public string origem_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=11)]
        public string destino_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=12)]
        public string obs_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_abastecimento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=14)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_combustivel;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=15)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> qti_litro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=16)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_litro;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=17)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> valor_total;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=18)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_objeto_manutencao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=19)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_ordem_servico;
        
        public Salva_LancamentoContatoresOSRequest() {
        }
        
        public Salva_LancamentoContatoresOSRequest(int id_empresa, int id_contador, string tipo, System.DateTime data_apontamento_contador, System.DateTime data_hora_leitura_contador, System.Nullable<System.DateTime> data_hora_saida, System.Nullable<System.DateTime> data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, System.Nullable<System.DateTime> data_abastecimento, System.Nullable<int> id_tipo_combustivel, System.Nullable<double> qti_litro, System.Nullable<double> valor_litro, System.Nullable<double> valor_total, System.Nullable<int> id_objeto_manutencao, System.Nullable<int> id_ordem_servico) {
            this.id_empresa = id_empresa;
            this.id_contador = id_contador;
            this.tipo = tipo;
            this.data_apontamento_contador = data_apontamento_contador;
            this.data_hora_leitura_contador = data_hora_leitura_contador;
            this.data_hora_saida = data_hora_saida;
            this.data_hora_chegada = data_hora_chegada;
            this.valor_anterior_contador = valor_anterior_contador;
            this.valor_proximo_contador = valor_proximo_contador;
            this.operador_contador = operador_contador;
            this.origem_contador = origem_contador;
            this.destino_contador = destino_contador;
            this.obs_contador = obs_contador;
            this.data_abastecimento = data_abastecimento;
            this.id_tipo_combustivel = id_tipo_combustivel;
            this.qti_litro = qti_litro;
            this.valor_litro = valor_litro;
            this.valor_total = valor_total;
            this.id_objeto_manutencao = id_objeto_manutencao;
            this.id_ordem_servico = id_ordem_servico;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_LancamentoContatoresOSResponse", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class Salva_LancamentoContatoresOSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public string Salva_LancamentoContatoresOSResult;
        
        public Salva_LancamentoContatoresOSResponse() {
        }
        
        public Salva_LancamentoContatoresOSResponse(string Salva_LancamentoContatoresOSResult) {
            this.Salva_LancamentoContatoresOSResult = Salva_LancamentoContatoresOSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PreparaNovaOS", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class PreparaNovaOSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=1)]
        public int id_segmento;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=2)]
        public int id_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=3)]
        public int id_lancamento_dados_contadores;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=4)]
        public string tipo;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=5)]
        public System.DateTime data_solicitaca_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=6)]
        public double valor_proximo_contador;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=8)]
        public string necessidade_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=9)]
        public string usuario_solicitante_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=10)]
        public int id_usuario;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=11)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade;
        
        public PreparaNovaOSRequest() {
        }
        
        public PreparaNovaOSRequest(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade) {
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_contador = id_contador;
            this.id_lancamento_dados_contadores = id_lancamento_dados_contadores;
            this.tipo = tipo;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.valor_proximo_contador = valor_proximo_contador;
            this.data_programa_ordem_servico = data_programa_ordem_servico;
            this.necessidade_ordem_servico = necessidade_ordem_servico;
            this.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            this.id_usuario = id_usuario;
            this.id_prioridade = id_prioridade;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="PreparaNovaOSResponse", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class PreparaNovaOSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public string PreparaNovaOSResult;
        
        public PreparaNovaOSResponse() {
        }
        
        public PreparaNovaOSResponse(string PreparaNovaOSResult) {
            this.PreparaNovaOSResult = PreparaNovaOSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_MaterialOS", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class Salva_MaterialOSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=1)]
        public int id_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=2)]
        public int id_tempo_materiais;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=3)]
        public double qtd_material_tempo_materiais;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_lote_validade_material;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=5)]
        public int id_loja;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=6)]
        public bool usado;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=7)]
        public double valor_total;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=8)]
        public double valor_material;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=9)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_grade_variacao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=10)]
        public int id_usuario;
        
        public Salva_MaterialOSRequest() {
        }
        
        public Salva_MaterialOSRequest(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario) {
            this.id_empresa = id_empresa;
            this.id_ordem_servico = id_ordem_servico;
            this.id_tempo_materiais = id_tempo_materiais;
            this.qtd_material_tempo_materiais = qtd_material_tempo_materiais;
            this.id_lote_validade_material = id_lote_validade_material;
            this.id_loja = id_loja;
            this.usado = usado;
            this.valor_total = valor_total;
            this.valor_material = valor_material;
            this.id_grade_variacao = id_grade_variacao;
            this.id_usuario = id_usuario;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_MaterialOSResponse", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class Salva_MaterialOSResponse {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        public string Salva_MaterialOSResult;
        
        public Salva_MaterialOSResponse() {
        }
        
        public Salva_MaterialOSResponse(string Salva_MaterialOSResult) {
            this.Salva_MaterialOSResult = Salva_MaterialOSResult;
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_MaoObraOS", WrapperNamespace="https://service.example/", IsWrapped=true)]
    public class Salva_MaoObraOSRequest {
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=1)]
        public int id_ordem_servico;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=2)]
        public int id_funcionario_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_hora_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_total_tempo_mao_de_obra;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=7)]
        public string valor_comissao;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=8)]
        public int id_empresa;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=9)]
        public string atividade_detalhada;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=10)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> intervalo_almoco;
        
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://service.example/", Order=11)]
        public bool colaborador_outras_os;
        
        public Salva_MaoObraOSRequest() {
        }
        
        public Salva_MaoObraOSRequest(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os) {
            this.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            this.id_ordem_servico = id_ordem_servico;
            this.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
            this.data_hora_inicio_tempo_mao_de_obra = data_hora_inicio_tempo_mao_de_obra;
            this.data_hora_final_tempo_mao_de_obra = data_hora_final_tempo_mao_de_obra;
            this.custo_hora_tempo_mao_de_obra = custo_hora_tempo_mao_de_obra;
            this.custo_total_tempo_mao_de_obra = custo_total_tempo_mao_de_obra;
            this.valor_comissao = valor_comissao;
            this.id_empresa = id_empresa;
            this.atividade_detalhada = atividade_detalhada;
            this.intervalo_almoco = intervalo_almoco;
            this.colaborador_outras_os = colaborador_outras_os;
        }
    }
}

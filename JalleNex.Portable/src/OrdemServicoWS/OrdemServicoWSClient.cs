namespace JalleNex.Portable.OrdemServicoWS {
    
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_MaoObraOSResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Salva_MaoObraOSResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public string Salva_MaoObraOSResult;

        public Salva_MaoObraOSResponse() {
        }
        
        public Salva_MaoObraOSResponse(string Salva_MaoObraOSResult) {
            this.Salva_MaoObraOSResult = Salva_MaoObraOSResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Altera_MaoObraOS", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Altera_MaoObraOSRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_tempo_mao_de_obra;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        public int id_ordem_servico;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int id_funcionario_tempo_mao_de_obra;

        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_final_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_hora_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<double> custo_total_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=9)]
        public int id_empresa;

        public Altera_MaoObraOSRequest() {
        }
        
        public Altera_MaoObraOSRequest(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa) {
            this.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            this.id_ordem_servico = id_ordem_servico;
            this.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
            this.data_inicio_tempo_mao_de_obra = data_inicio_tempo_mao_de_obra;
            this.data_final_tempo_mao_de_obra = data_final_tempo_mao_de_obra;
            this.hora_inicio_tempo_mao_de_obra = hora_inicio_tempo_mao_de_obra;
            this.hora_final_tempo_mao_de_obra = hora_final_tempo_mao_de_obra;
            this.custo_hora_tempo_mao_de_obra = custo_hora_tempo_mao_de_obra;
            this.custo_total_tempo_mao_de_obra = custo_total_tempo_mao_de_obra;
            this.id_empresa = id_empresa;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Altera_MaoObraOSResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Altera_MaoObraOSResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public string Altera_MaoObraOSResult;
        
        public Altera_MaoObraOSResponse() {
        }
        
        public Altera_MaoObraOSResponse(string Altera_MaoObraOSResult) {
            this.Altera_MaoObraOSResult = Altera_MaoObraOSResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_ParadaOS", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Salva_ParadaOSRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        public int id_segmento;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int id_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        public System.DateTime data_inicio_tempo_parada_obj_manut;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=5)]
        public string tempototal_tempo_parada_obj_manut;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=6)]
        public bool falha;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_tipo_falha_parada;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=8)]
        public string observacao;
        
        public Salva_ParadaOSRequest() {
        }
        
        public Salva_ParadaOSRequest(int id_empresa, int id_segmento, int id_ordem_servico, System.DateTime data_inicio_tempo_parada_obj_manut, System.Nullable<System.DateTime> data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, System.Nullable<int> id_tipo_falha_parada, string observacao) {
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_ordem_servico = id_ordem_servico;
            this.data_inicio_tempo_parada_obj_manut = data_inicio_tempo_parada_obj_manut;
            this.data_final_tempo_parada_obj_manut = data_final_tempo_parada_obj_manut;
            this.tempototal_tempo_parada_obj_manut = tempototal_tempo_parada_obj_manut;
            this.falha = falha;
            this.id_tipo_falha_parada = id_tipo_falha_parada;
            this.observacao = observacao;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_ParadaOSResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Salva_ParadaOSResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public string Salva_ParadaOSResult;
        
        public Salva_ParadaOSResponse() {
        }
        
        public Salva_ParadaOSResponse(string Salva_ParadaOSResult) {
            this.Salva_ParadaOSResult = Salva_ParadaOSResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaLocalizacoes", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ListaLocalizacoesRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_cliente;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int idsEmpHasSeg;
        
        public ListaLocalizacoesRequest() {
        }
        
        public ListaLocalizacoesRequest(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg) {
            this.id_empresa = id_empresa;
            this.id_cliente = id_cliente;
            this.idsEmpHasSeg = idsEmpHasSeg;

        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaLocalizacoesResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ListaLocalizacoesResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public InfoLocalizacoes[] ListaLocalizacoesResult;
        
        public ListaLocalizacoesResponse() {
        }
        
        public ListaLocalizacoesResponse(InfoLocalizacoes[] ListaLocalizacoesResult) {
            this.ListaLocalizacoesResult = ListaLocalizacoesResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AlterarStatusAtividade", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class AlterarStatusAtividadeRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        public int id_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int executado_atvidade_os;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_atividades;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        public int id_usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=5)]
        public bool salva_pendencia_os;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=6)]
        public string obs_atividades;
        
        public AlterarStatusAtividadeRequest() {
        }
        
        public AlterarStatusAtividadeRequest(int id_empresa, int id_ordem_servico, int executado_atvidade_os, System.Nullable<int> id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades) {
            this.id_empresa = id_empresa;
            this.id_ordem_servico = id_ordem_servico;
            this.executado_atvidade_os = executado_atvidade_os;
            this.id_atividades = id_atividades;
            this.id_usuario = id_usuario;
            this.salva_pendencia_os = salva_pendencia_os;
            this.obs_atividades = obs_atividades;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="AlterarStatusAtividadeResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class AlterarStatusAtividadeResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public string AlterarStatusAtividadeResult;
        
        public AlterarStatusAtividadeResponse() {
        }
        
        public AlterarStatusAtividadeResponse(string AlterarStatusAtividadeResult) {
            this.AlterarStatusAtividadeResult = AlterarStatusAtividadeResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaComboMateriais", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ListaComboMateriaisRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_loja;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        public int id_segmento;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        public int idsEmpHasSeg;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=5)]
        public int idUsuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=6)]
        public bool superUsuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=7)]
        public string filtro_agrupamento;
        
        public ListaComboMateriaisRequest() {
        }
        
        public ListaComboMateriaisRequest(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento) {
            this.id_ordem_servico = id_ordem_servico;
            this.id_loja = id_loja;
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.idsEmpHasSeg = idsEmpHasSeg;
            this.idUsuario = idUsuario;
            this.superUsuario = superUsuario;
            this.filtro_agrupamento = filtro_agrupamento;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ListaComboMateriaisResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ListaComboMateriaisResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public InfoMaterialOS[] ListaComboMateriaisResult;
        
        public ListaComboMateriaisResponse() {
        }
        
        public ListaComboMateriaisResponse(InfoMaterialOS[] ListaComboMateriaisResult) {
            this.ListaComboMateriaisResult = ListaComboMateriaisResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExcluriTempoMaoObraOS", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ExcluriTempoMaoObraOSRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        public int id_segmento;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int id_tempo_mao_de_obra;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_orcamento;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        public int id_funcionario_tempo_mao_de_obra;
        
        public ExcluriTempoMaoObraOSRequest() {
        }
        
        public ExcluriTempoMaoObraOSRequest(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, System.Nullable<int> id_orcamento, int id_funcionario_tempo_mao_de_obra) {
            this.id_empresa = id_empresa;
            this.id_segmento = id_segmento;
            this.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            this.id_orcamento = id_orcamento;
            this.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="ExcluriTempoMaoObraOSResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class ExcluriTempoMaoObraOSResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public bool ExcluriTempoMaoObraOSResult;
        
        public ExcluriTempoMaoObraOSResponse() {
        }
        
        public ExcluriTempoMaoObraOSResponse(bool ExcluriTempoMaoObraOSResult) {
            this.ExcluriTempoMaoObraOSResult = ExcluriTempoMaoObraOSResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetornaValorMaterial", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class RetornaValorMaterialRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_empresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        public int id_material;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public int id_loja;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> idGradeVariacao;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_valor_venda;
        
        public RetornaValorMaterialRequest() {
        }
        
        public RetornaValorMaterialRequest(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda) {
            this.id_empresa = id_empresa;
            this.id_material = id_material;
            this.id_loja = id_loja;
            this.idGradeVariacao = idGradeVariacao;
            this.id_valor_venda = id_valor_venda;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="RetornaValorMaterialResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class RetornaValorMaterialResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public InfoMaterial RetornaValorMaterialResult;
        
        public RetornaValorMaterialResponse() {
        }
        
        public RetornaValorMaterialResponse(InfoMaterial RetornaValorMaterialResult) {
            this.RetornaValorMaterialResult = RetornaValorMaterialResult;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_ProgramarOS", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Salva_ProgramarOSRequest {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public int id_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=1)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<System.DateTime> data_programa_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=2)]
        public System.DateTime data_solicitaca_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=3)]
        public string usuario_solicitante_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=4)]
        public string recomendacoes_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=5)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_local_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=6)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_objeto_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=7)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_componentes;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=8)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_peca_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=9)]
        public int id_tipo_servico_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=10)]
        public string obs_ordem_servico;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=11)]
        public int id_usuario;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=12)]
        public int idEmpresa;
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=13)]
        [System.Xml.Serialization.XmlElementAttribute(IsNullable=true)]
        public System.Nullable<int> id_prioridade;
        
        public Salva_ProgramarOSRequest() {
        }
        
        public Salva_ProgramarOSRequest(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade) {
            this.id_ordem_servico = id_ordem_servico;
            this.data_programa_ordem_servico = data_programa_ordem_servico;
            this.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            this.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            this.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            this.id_local_ordem_servico = id_local_ordem_servico;
            this.id_objeto_ordem_servico = id_objeto_ordem_servico;
            this.id_componentes = id_componentes;
            this.id_peca_ordem_servico = id_peca_ordem_servico;
            this.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            this.obs_ordem_servico = obs_ordem_servico;
            this.id_usuario = id_usuario;
            this.idEmpresa = idEmpresa;
            this.id_prioridade = id_prioridade;
        }
    }
    
    /// <remarks/>
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.ServiceModel.MessageContractAttribute(WrapperName="Salva_ProgramarOSResponse", WrapperNamespace="https://jallenex.example/", IsWrapped=true)]
    public partial class Salva_ProgramarOSResponse {
        
        /// <remarks/>
        [System.ServiceModel.MessageBodyMemberAttribute(Namespace="https://jallenex.example/", Order=0)]
        public string Salva_ProgramarOSResult;
        
        public Salva_ProgramarOSResponse() {
        }
        
        public Salva_ProgramarOSResponse(string Salva_ProgramarOSResult) {
            this.Salva_ProgramarOSResult = Salva_ProgramarOSResult;
        }
    }
}

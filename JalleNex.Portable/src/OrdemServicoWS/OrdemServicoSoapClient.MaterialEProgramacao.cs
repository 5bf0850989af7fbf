/*
 * Provides client-side calls to a SOAP service through a WCF ClientBase channel. The operations
 * cover deleting counter and downtime records, fetching material values, loading and saving a
 * service order, listing employees, marking material use and querying orders. Each operation has
 * three layers: explicit interface Begin/End members that forward straight to base.Channel,
 * private OnBegin/OnEnd adapters that move arguments and results through object arrays, and public
 * ...Async methods that drive ClientBase.InvokeAsync and raise a ...Completed event. Operations
 * whose contract takes request/response message types also get private Begin/End overloads that
 * pack loose parameters into the request and take the single result field out of the response. The
 * order of the object array built in each ...Async method must match the indexes read back in its
 * OnBegin adapter.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    using System.ServiceModel;
    using System.Threading;
    
    
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        
        /// <summary>
        /// InvokeAsync calls this as the begin step, passing the same object array that
        /// ExcluirContadoresOSAsync built, so index 0 holds id_empresa and index 1 holds
        /// id_lancamento_dados_contadores. For ExcluirContadoresOSAsync(5, 42) the array is {5,
        /// 42}, and this issues BeginExcluirContadoresOS(5, 42, callback, asyncState).
        /// </summary>
        private System.IAsyncResult OnBeginExcluirContadoresOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // This cast unboxes, so it works only while the slot holds a boxed int. If the
            // parameter type in the Async method changes without this cast changing too, the cast
            // throws InvalidCastException.
            int id_empresa = ((int)(inValues[0]));
            int id_lancamento_dados_contadores = ((int)(inValues[1]));
            // The cast to OrdemServicoSoap is needed to reach the explicit interface member, which
            // forwards to the channel. The callback and asyncState come from InvokeAsync and must
            // pass through unchanged so the base class can finish the call.
            return ((OrdemServicoSoap)(this)).BeginExcluirContadoresOS(id_empresa, id_lancamento_dados_contadores, callback, asyncState);
        }
        
        /// <summary>
        /// This is the end step for InvokeAsync. It completes the call through
        /// EndExcluirContadoresOS and wraps the bool in a one-element array, which reaches the
        /// completion callback as Results. ClientBase.InvokeAsync catches an exception thrown while
        /// ending the call and reports it as Error in the completed event, so the exception does
        /// not reach the code that started the call.
        /// </summary>
        private object[] OnEndExcluirContadoresOS(System.IAsyncResult result) {
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluirContadoresOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// InvokeAsync posts this completion callback through the SendOrPostCallback, normally onto
        /// the synchronization context that was current when the call started. With no handler
        /// subscribed, the outcome is dropped without building event args.
        /// </summary>
        private void OnExcluirContadoresOSCompleted(object state) {
            if ((this.ExcluirContadoresOSCompleted != null)) {
                // The state argument is the InvokeAsyncCompletedEventArgs that InvokeAsync built.
                // Its Results, Error, Cancelled and UserState are copied into the typed
                // ExcluirContadoresOSCompletedEventArgs so handlers get an operation-specific
                // type.
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcluirContadoresOSCompleted(this, new ExcluirContadoresOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcluirContadoresOSAsync(int id_empresa, int id_lancamento_dados_contadores) {
            // This overload passes a null userState. Handlers then see UserState as null, so
            // overlapping calls started this way can't be told apart in the Completed handler.
            this.ExcluirContadoresOSAsync(id_empresa, id_lancamento_dados_contadores, null);
        }
        
        /// <remarks/>
        public void ExcluirContadoresOSAsync(int id_empresa, int id_lancamento_dados_contadores, object userState) {
            // The three delegates are created on the first call and kept in fields, so later calls
            // reuse the same instances.
            if ((this.onBeginExcluirContadoresOSDelegate == null)) {
                this.onBeginExcluirContadoresOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginExcluirContadoresOS);
            }
            if ((this.onEndExcluirContadoresOSDelegate == null)) {
                this.onEndExcluirContadoresOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndExcluirContadoresOS);
            }
            if ((this.onExcluirContadoresOSCompletedDelegate == null)) {
                this.onExcluirContadoresOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluirContadoresOSCompleted);
            }
            // This starts the call and returns at once. The element order of the array is the
            // contract that OnBeginExcluirContadoresOS reads back, and userState is carried
            // through to the Completed event args.
            base.InvokeAsync(this.onBeginExcluirContadoresOSDelegate, new object[] {
                        id_empresa,
                        id_lancamento_dados_contadores}, this.onEndExcluirContadoresOSDelegate, this.onExcluirContadoresOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// EditorBrowsable Advanced hides this explicit interface member from default IntelliSense
        /// listings. It forwards the begin call to the channel with both ids unchanged.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginExcluirTempoParadaObjOS(int id_empresa, int id_tempo_parada_obj_manut, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginExcluirTempoParadaObjOS(id_empresa, id_tempo_parada_obj_manut, callback, asyncState);
        }
        
        /// <summary>
        /// This ends the channel operation and returns its bool. It must receive the IAsyncResult
        /// that the matching begin call returned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        bool OrdemServicoSoap.EndExcluirTempoParadaObjOS(System.IAsyncResult result) {
            return base.Channel.EndExcluirTempoParadaObjOS(result);
        }
        
        /// <summary>
        /// Begin adapter that reads id_empresa from index 0 and id_tempo_parada_obj_manut from
        /// index 1 of the array built by ExcluirTempoParadaObjOSAsync.
        /// </summary>
        private System.IAsyncResult OnBeginExcluirTempoParadaObjOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_tempo_parada_obj_manut = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginExcluirTempoParadaObjOS(id_empresa, id_tempo_parada_obj_manut, callback, asyncState);
        }
        
        /// <summary>
        /// The bool is wrapped in a one-element array. A call that succeeds and returns false gives
        /// Results {false}, which counts as a completed call, not an error.
        /// </summary>
        private object[] OnEndExcluirTempoParadaObjOS(System.IAsyncResult result) {
            bool retVal = ((OrdemServicoSoap)(this)).EndExcluirTempoParadaObjOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ExcluirTempoParadaObjOSCompleted only when a handler is attached. It copies the
        /// InvokeAsync outcome into ExcluirTempoParadaObjOSCompletedEventArgs.
        /// </summary>
        private void OnExcluirTempoParadaObjOSCompleted(object state) {
            if ((this.ExcluirTempoParadaObjOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ExcluirTempoParadaObjOSCompleted(this, new ExcluirTempoParadaObjOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ExcluirTempoParadaObjOSAsync(int id_empresa, int id_tempo_parada_obj_manut) {
            // Forwards to the userState overload with null, so UserState in the Completed event is
            // null.
            this.ExcluirTempoParadaObjOSAsync(id_empresa, id_tempo_parada_obj_manut, null);
        }
        
        /// <remarks/>
        public void ExcluirTempoParadaObjOSAsync(int id_empresa, int id_tempo_parada_obj_manut, object userState) {
            // Each of the three delegates is built once on first use and reused by later calls.
            if ((this.onBeginExcluirTempoParadaObjOSDelegate == null)) {
                this.onBeginExcluirTempoParadaObjOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginExcluirTempoParadaObjOS);
            }
            if ((this.onEndExcluirTempoParadaObjOSDelegate == null)) {
                this.onEndExcluirTempoParadaObjOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndExcluirTempoParadaObjOS);
            }
            if ((this.onExcluirTempoParadaObjOSCompletedDelegate == null)) {
                this.onExcluirTempoParadaObjOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnExcluirTempoParadaObjOSCompleted);
            }
            // The two ids are boxed in the order id_empresa, id_tempo_parada_obj_manut, matching
            // indexes 0 and 1 in OnBeginExcluirTempoParadaObjOS.
            base.InvokeAsync(this.onBeginExcluirTempoParadaObjOSDelegate, new object[] {
                        id_empresa,
                        id_tempo_parada_obj_manut}, this.onEndExcluirTempoParadaObjOSDelegate, this.onExcluirTempoParadaObjOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This contract member takes a whole RetornaValorMaterialRequest rather than loose
        /// arguments. The private overload below builds that request from separate values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginRetornaValorMaterial(RetornaValorMaterialRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginRetornaValorMaterial(request, callback, asyncState);
        }
        
        /// <summary>
        /// Private overload with the same name but loose parameters. It copies each argument into a
        /// new RetornaValorMaterialRequest and then begins the call through the interface member.
        /// The two nullable ids are copied as they are, so a null stays null in the request.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginRetornaValorMaterial(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda, System.AsyncCallback callback, object asyncState) {
            RetornaValorMaterialRequest inValue = new RetornaValorMaterialRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_material = id_material;
            inValue.id_loja = id_loja;
            inValue.idGradeVariacao = idGradeVariacao;
            inValue.id_valor_venda = id_valor_venda;
            // The cast selects the interface overload that takes the request object; without it,
            // the call would resolve among this class's own BeginRetornaValorMaterial members.
            return ((OrdemServicoSoap)(this)).BeginRetornaValorMaterial(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; the private EndRetornaValorMaterial below takes the
        /// InfoMaterial out of it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        RetornaValorMaterialResponse OrdemServicoSoap.EndRetornaValorMaterial(System.IAsyncResult result) {
            return base.Channel.EndRetornaValorMaterial(result);
        }
        
        /// <summary>
        /// Unwraps the response. It ends the interface call and returns only
        /// RetornaValorMaterialResult, so OnEndRetornaValorMaterial deals with InfoMaterial rather
        /// than the message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private InfoMaterial EndRetornaValorMaterial(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.RetornaValorMaterialResponse retVal = ((OrdemServicoSoap)(this)).EndRetornaValorMaterial(result);
            return retVal.RetornaValorMaterialResult;
        }
        
        /// <summary>
        /// Begin adapter for five slots. Index 2 is id_loja, and indexes 3 and 4 are the nullable
        /// ids. It calls the private loose-argument overload, which builds the request message.
        /// </summary>
        private System.IAsyncResult OnBeginRetornaValorMaterial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_material = ((int)(inValues[1]));
            int id_loja = ((int)(inValues[2]));
            // Unboxing to Nullable<int> accepts both a null slot and a boxed int. For
            // RetornaValorMaterialAsync(1, 7, 3, null, 12) the array is {1, 7, 3, null, 12}, so
            // idGradeVariacao becomes null and id_valor_venda becomes 12.
            System.Nullable<int> idGradeVariacao = ((System.Nullable<int>)(inValues[3]));
            System.Nullable<int> id_valor_venda = ((System.Nullable<int>)(inValues[4]));
            return this.BeginRetornaValorMaterial(id_empresa, id_material, id_loja, idGradeVariacao, id_valor_venda, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the unwrapping End overload, so the single Results element is the InfoMaterial
        /// itself, not RetornaValorMaterialResponse.
        /// </summary>
        private object[] OnEndRetornaValorMaterial(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoMaterial retVal = this.EndRetornaValorMaterial(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// When a handler is subscribed, the outcome is passed on as
        /// RetornaValorMaterialCompletedEventArgs; with no handler the result is dropped.
        /// </summary>
        private void OnRetornaValorMaterialCompleted(object state) {
            if ((this.RetornaValorMaterialCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.RetornaValorMaterialCompleted(this, new RetornaValorMaterialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void RetornaValorMaterialAsync(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda) {
            // Forwards to the userState overload with null.
            this.RetornaValorMaterialAsync(id_empresa, id_material, id_loja, idGradeVariacao, id_valor_venda, null);
        }
        
        /// <remarks/>
        public void RetornaValorMaterialAsync(int id_empresa, int id_material, int id_loja, System.Nullable<int> idGradeVariacao, System.Nullable<int> id_valor_venda, object userState) {
            // The delegates are cached in fields after the first call, so repeated material
            // lookups don't allocate new delegates.
            if ((this.onBeginRetornaValorMaterialDelegate == null)) {
                this.onBeginRetornaValorMaterialDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginRetornaValorMaterial);
            }
            if ((this.onEndRetornaValorMaterialDelegate == null)) {
                this.onEndRetornaValorMaterialDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndRetornaValorMaterial);
            }
            if ((this.onRetornaValorMaterialCompletedDelegate == null)) {
                this.onRetornaValorMaterialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnRetornaValorMaterialCompleted);
            }
            // The nullable arguments are boxed here. A null Nullable<int> boxes to a null
            // reference, and OnBeginRetornaValorMaterial turns that back into a null
            // Nullable<int>.
            base.InvokeAsync(this.onBeginRetornaValorMaterialDelegate, new object[] {
                        id_empresa,
                        id_material,
                        id_loja,
                        idGradeVariacao,
                        id_valor_venda}, this.onEndRetornaValorMaterialDelegate, this.onRetornaValorMaterialCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards BuscaDadosOS to the channel. The parameter order is id_ordem_servico first and
        /// id_empresa second, the reverse of the operations where id_empresa comes first.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginBuscaDadosOS(int id_ordem_servico, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscaDadosOS(id_ordem_servico, id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// This operation returns InfoOrdemServico directly from the channel, with no response
        /// message to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoOrdemServico OrdemServicoSoap.EndBuscaDadosOS(System.IAsyncResult result) {
            return base.Channel.EndBuscaDadosOS(result);
        }
        
        /// <summary>
        /// Index 0 is id_ordem_servico and index 1 is id_empresa. Both are int, so swapping them in
        /// BuscaDadosOSAsync would not fail a cast; the ids would just be sent reversed.
        /// </summary>
        private System.IAsyncResult OnBeginBuscaDadosOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_ordem_servico = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            return ((OrdemServicoSoap)(this)).BeginBuscaDadosOS(id_ordem_servico, id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InfoOrdemServico in a one-element Results array for the completion callback.
        /// </summary>
        private object[] OnEndBuscaDadosOS(System.IAsyncResult result) {
            InfoOrdemServico retVal = ((OrdemServicoSoap)(this)).EndBuscaDadosOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the outcome to BuscaDadosOSCompleted handlers as BuscaDadosOSCompletedEventArgs,
        /// but only if any are attached.
        /// </summary>
        private void OnBuscaDadosOSCompleted(object state) {
            if ((this.BuscaDadosOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.BuscaDadosOSCompleted(this, new BuscaDadosOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void BuscaDadosOSAsync(int id_ordem_servico, int id_empresa) {
            // Forwards to the userState overload with a null user state.
            this.BuscaDadosOSAsync(id_ordem_servico, id_empresa, null);
        }
        
        /// <remarks/>
        public void BuscaDadosOSAsync(int id_ordem_servico, int id_empresa, object userState) {
            // The three delegates are created on first use and reused afterwards.
            if ((this.onBeginBuscaDadosOSDelegate == null)) {
                this.onBeginBuscaDadosOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginBuscaDadosOS);
            }
            if ((this.onEndBuscaDadosOSDelegate == null)) {
                this.onEndBuscaDadosOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndBuscaDadosOS);
            }
            if ((this.onBuscaDadosOSCompletedDelegate == null)) {
                this.onBuscaDadosOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnBuscaDadosOSCompleted);
            }
            // The array order here, id_ordem_servico then id_empresa, must match the casts in
            // OnBeginBuscaDadosOS.
            base.InvokeAsync(this.onBeginBuscaDadosOSDelegate, new object[] {
                        id_ordem_servico,
                        id_empresa}, this.onEndBuscaDadosOSDelegate, this.onBuscaDadosOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This contract member takes a Salva_ProgramarOSRequest message; the private overload
        /// below builds one from separate arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginSalva_ProgramarOS(Salva_ProgramarOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_ProgramarOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies fourteen loose arguments into a new Salva_ProgramarOSRequest field by field.
        /// data_programa_ordem_servico and five ids are nullable, while
        /// data_solicitaca_ordem_servico, id_tipo_servico_ordem_servico, id_usuario and idEmpresa
        /// are plain value types that always carry a value. No null check is made on the strings
        /// here.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_ProgramarOS(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            Salva_ProgramarOSRequest inValue = new Salva_ProgramarOSRequest();
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.data_programa_ordem_servico = data_programa_ordem_servico;
            inValue.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            inValue.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico;
            inValue.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            inValue.id_local_ordem_servico = id_local_ordem_servico;
            inValue.id_objeto_ordem_servico = id_objeto_ordem_servico;
            inValue.id_componentes = id_componentes;
            inValue.id_peca_ordem_servico = id_peca_ordem_servico;
            inValue.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            inValue.obs_ordem_servico = obs_ordem_servico;
            inValue.id_usuario = id_usuario;
            inValue.idEmpresa = idEmpresa;
            inValue.id_prioridade = id_prioridade;
            // The cast selects the interface overload that takes the request message, which
            // forwards it to the channel.
            return ((OrdemServicoSoap)(this)).BeginSalva_ProgramarOS(inValue, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        Salva_ProgramarOSResponse OrdemServicoSoap.EndSalva_ProgramarOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_ProgramarOS(result);
        }
        
        /// <summary>
        /// Unwraps the response and returns only Salva_ProgramarOSResult, a string, so the
        /// completed event carries that string rather than the message.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_ProgramarOS(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.Salva_ProgramarOSResponse retVal = ((OrdemServicoSoap)(this)).EndSalva_ProgramarOS(result);
            return retVal.Salva_ProgramarOSResult;
        }
        
        /// <summary>
        /// Begin adapter for the fourteen-slot array built by Salva_ProgramarOSAsync. The slots run
        /// in the same order as the parameter list: 0 id_ordem_servico through 13 id_prioridade. If
        /// the array were shifted by one, for example, a boxed DateTime would reach an int cast and
        /// throw InvalidCastException.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_ProgramarOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_ordem_servico = ((int)(inValues[0]));
            // Index 1 is the nullable DateTime, so it accepts either a null slot or a boxed
            // DateTime.
            System.Nullable<System.DateTime> data_programa_ordem_servico = ((System.Nullable<System.DateTime>)(inValues[1]));
            // Index 2 is cast to a plain DateTime. This works because its source parameter is
            // non-nullable, so the slot always holds a boxed value.
            System.DateTime data_solicitaca_ordem_servico = ((System.DateTime)(inValues[2]));
            string usuario_solicitante_ordem_servico = ((string)(inValues[3]));
            string recomendacoes_ordem_servico = ((string)(inValues[4]));
            System.Nullable<int> id_local_ordem_servico = ((System.Nullable<int>)(inValues[5]));
            System.Nullable<int> id_objeto_ordem_servico = ((System.Nullable<int>)(inValues[6]));
            System.Nullable<int> id_componentes = ((System.Nullable<int>)(inValues[7]));
            System.Nullable<int> id_peca_ordem_servico = ((System.Nullable<int>)(inValues[8]));
            int id_tipo_servico_ordem_servico = ((int)(inValues[9]));
            string obs_ordem_servico = ((string)(inValues[10]));
            int id_usuario = ((int)(inValues[11]));
            int idEmpresa = ((int)(inValues[12]));
            // Index 13 is the last slot and holds the nullable id_prioridade.
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[13]));
            // Calls the private loose-argument overload, which builds the request message before
            // reaching the channel.
            return this.BeginSalva_ProgramarOS(id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, usuario_solicitante_ordem_servico, recomendacoes_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_usuario, idEmpresa, id_prioridade, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the unwrapping overload, so the single Results element is the string returned by
        /// the service.
        /// </summary>
        private object[] OnEndSalva_ProgramarOS(System.IAsyncResult result) {
            string retVal = this.EndSalva_ProgramarOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the outcome on as Salva_ProgramarOSCompletedEventArgs, but only when a handler is
        /// attached.
        /// </summary>
        private void OnSalva_ProgramarOSCompleted(object state) {
            if ((this.Salva_ProgramarOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_ProgramarOSCompleted(this, new Salva_ProgramarOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void Salva_ProgramarOSAsync(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade) {
            // Forwards all fourteen values to the userState overload with null as the user state.
            this.Salva_ProgramarOSAsync(id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, usuario_solicitante_ordem_servico, recomendacoes_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico, id_tipo_servico_ordem_servico, obs_ordem_servico, id_usuario, idEmpresa, id_prioridade, null);
        }
        
        /// <remarks/>
        public void Salva_ProgramarOSAsync(int id_ordem_servico, System.Nullable<System.DateTime> data_programa_ordem_servico, System.DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, System.Nullable<int> id_local_ordem_servico, System.Nullable<int> id_objeto_ordem_servico, System.Nullable<int> id_componentes, System.Nullable<int> id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, System.Nullable<int> id_prioridade, object userState) {
            // Each delegate is created once and then reused for every later save.
            if ((this.onBeginSalva_ProgramarOSDelegate == null)) {
                this.onBeginSalva_ProgramarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_ProgramarOS);
            }
            if ((this.onEndSalva_ProgramarOSDelegate == null)) {
                this.onEndSalva_ProgramarOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_ProgramarOS);
            }
            if ((this.onSalva_ProgramarOSCompletedDelegate == null)) {
                this.onSalva_ProgramarOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_ProgramarOSCompleted);
            }
            // The fourteen values are boxed in the same order as the parameters, and
            // OnBeginSalva_ProgramarOS reads them back by these positions.
            base.InvokeAsync(this.onBeginSalva_ProgramarOSDelegate, new object[] {
                        id_ordem_servico,
                        data_programa_ordem_servico,
                        data_solicitaca_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        recomendacoes_ordem_servico,
                        id_local_ordem_servico,
                        id_objeto_ordem_servico,
                        id_componentes,
                        id_peca_ordem_servico,
                        id_tipo_servico_ordem_servico,
                        obs_ordem_servico,
                        id_usuario,
                        idEmpresa,
                        id_prioridade}, this.onEndSalva_ProgramarOSDelegate, this.onSalva_ProgramarOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards ListaFuncionarios to the channel with its three int arguments in the same
        /// order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginListaFuncionarios(int idEmpresa, int idSegmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaFuncionarios(idEmpresa, idSegmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the InfoFuncionarios array produced by the channel proxy.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        InfoFuncionarios[] OrdemServicoSoap.EndListaFuncionarios(System.IAsyncResult result) {
            return base.Channel.EndListaFuncionarios(result);
        }
        
        /// <summary>
        /// Reads idEmpresa, idSegmento and idsEmpHasSeg from indexes 0 to 2. All three are int, so
        /// a reordering in ListaFuncionariosAsync would pass the casts and send values in the wrong
        /// positions.
        /// </summary>
        private System.IAsyncResult OnBeginListaFuncionarios(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int idEmpresa = ((int)(inValues[0]));
            int idSegmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((OrdemServicoSoap)(this)).BeginListaFuncionarios(idEmpresa, idSegmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// The whole array becomes one element. A reply with three employees gives Results = {
        /// InfoFuncionarios[3] }, not three separate entries.
        /// </summary>
        private object[] OnEndListaFuncionarios(System.IAsyncResult result) {
            InfoFuncionarios[] retVal = ((OrdemServicoSoap)(this)).EndListaFuncionarios(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaFuncionariosCompleted with the typed args only when handlers exist.
        /// </summary>
        private void OnListaFuncionariosCompleted(object state) {
            if ((this.ListaFuncionariosCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaFuncionariosCompleted(this, new ListaFuncionariosCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void ListaFuncionariosAsync(int idEmpresa, int idSegmento, int idsEmpHasSeg) {
            // Forwards to the userState overload with null.
            this.ListaFuncionariosAsync(idEmpresa, idSegmento, idsEmpHasSeg, null);
        }
        
        /// <remarks/>
        public void ListaFuncionariosAsync(int idEmpresa, int idSegmento, int idsEmpHasSeg, object userState) {
            // The three delegates are built on the first call and cached for later calls.
            if ((this.onBeginListaFuncionariosDelegate == null)) {
                this.onBeginListaFuncionariosDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaFuncionarios);
            }
            if ((this.onEndListaFuncionariosDelegate == null)) {
                this.onEndListaFuncionariosDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaFuncionarios);
            }
            if ((this.onListaFuncionariosCompletedDelegate == null)) {
                this.onListaFuncionariosCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaFuncionariosCompleted);
            }
            // Array order idEmpresa, idSegmento, idsEmpHasSeg matches indexes 0, 1 and 2 in
            // OnBeginListaFuncionarios.
            base.InvokeAsync(this.onBeginListaFuncionariosDelegate, new object[] {
                        idEmpresa,
                        idSegmento,
                        idsEmpHasSeg}, this.onEndListaFuncionariosDelegate, this.onListaFuncionariosCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Forwards UsarMaterial to the channel with seven arguments, including the bool usado, in
        /// declaration order.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginUsarMaterial(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginUsarMaterial(id_empresa, id_loja, id_tempo_materiais, id_material, id_ordem_servico, usado, id_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// The service's string result is returned as it is.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string OrdemServicoSoap.EndUsarMaterial(System.IAsyncResult result) {
            return base.Channel.EndUsarMaterial(result);
        }
        
        /// <summary>
        /// Begin adapter for a seven-slot array. Index 5 holds a boxed bool amid int slots, so a
        /// reordering that put it in an int position would make the unboxing cast throw.
        /// </summary>
        private System.IAsyncResult OnBeginUsarMaterial(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_loja = ((int)(inValues[1]));
            int id_tempo_materiais = ((int)(inValues[2]));
            int id_material = ((int)(inValues[3]));
            int id_ordem_servico = ((int)(inValues[4]));
            bool usado = ((bool)(inValues[5]));
            int id_usuario = ((int)(inValues[6]));
            return ((OrdemServicoSoap)(this)).BeginUsarMaterial(id_empresa, id_loja, id_tempo_materiais, id_material, id_ordem_servico, usado, id_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string result in a one-element Results array.
        /// </summary>
        private object[] OnEndUsarMaterial(System.IAsyncResult result) {
            string retVal = ((OrdemServicoSoap)(this)).EndUsarMaterial(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Passes the outcome to UsarMaterialCompleted handlers as UsarMaterialCompletedEventArgs
        /// when any are subscribed.
        /// </summary>
        private void OnUsarMaterialCompleted(object state) {
            if ((this.UsarMaterialCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.UsarMaterialCompleted(this, new UsarMaterialCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <remarks/>
        public void UsarMaterialAsync(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario) {
            // Forwards to the userState overload with a null user state.
            this.UsarMaterialAsync(id_empresa, id_loja, id_tempo_materiais, id_material, id_ordem_servico, usado, id_usuario, null);
        }
        
        /// <remarks/>
        public void UsarMaterialAsync(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario, object userState) {
            // Each of the three delegates is created once and reused.
            if ((this.onBeginUsarMaterialDelegate == null)) {
                this.onBeginUsarMaterialDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginUsarMaterial);
            }
            if ((this.onEndUsarMaterialDelegate == null)) {
                this.onEndUsarMaterialDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndUsarMaterial);
            }
            if ((this.onUsarMaterialCompletedDelegate == null)) {
                this.onUsarMaterialCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnUsarMaterialCompleted);
            }
            // The seven values are boxed in parameter order. Position 5 is usado, which
            // OnBeginUsarMaterial unboxes as bool.
            base.InvokeAsync(this.onBeginUsarMaterialDelegate, new object[] {
                        id_empresa,
                        id_loja,
                        id_tempo_materiais,
                        id_material,
                        id_ordem_servico,
                        usado,
                        id_usuario}, this.onEndUsarMaterialDelegate, this.onUsarMaterialCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This contract member takes a BuscaOSAssinarFecharRequest message rather than loose
        /// arguments.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoSoap.BeginBuscaOSAssinarFechar(BuscaOSAssinarFecharRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginBuscaOSAssinarFechar(request, callback, asyncState);
        }
        
        /// <summary>
        /// Copies twelve filter arguments into a new BuscaOSAssinarFecharRequest and begins the
        /// call through the interface. data_inicio and data_fim are required DateTime values,
        /// id_estrutura and id_prioridade may be null, and nothing here compares the two dates or
        /// checks the strings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginBuscaOSAssinarFechar(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, System.Nullable<int> id_estrutura, System.DateTime data_inicio, System.DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, System.Nullable<int> id_prioridade, System.AsyncCallback callback, object asyncState) {
            BuscaOSAssinarFecharRequest inValue = new BuscaOSAssinarFecharRequest();
            inValue.id_usuario = id_usuario;
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.tipo_estrutura = tipo_estrutura;
            inValue.id_estrutura = id_estrutura;
            inValue.data_inicio = data_inicio;
            inValue.data_fim = data_fim;
            inValue.super_usuario = super_usuario;
            inValue.idsEmpHasSeg = idsEmpHasSeg;
            inValue.situacao_ordem_servico = situacao_ordem_servico;
            inValue.filtro_data_atendimento = filtro_data_atendimento;
            inValue.id_prioridade = id_prioridade;
            return ((OrdemServicoSoap)(this)).BeginBuscaOSAssinarFechar(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message for BuscaOSAssinarFechar from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        BuscaOSAssinarFecharResponse OrdemServicoSoap.EndBuscaOSAssinarFechar(System.IAsyncResult result) {
            return base.Channel.EndBuscaOSAssinarFechar(result);
        }
        
        /// <summary>
        /// Unwraps the response and returns only the BuscaOSAssinarFecharResult array of
        /// InfoOrdemServico.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private InfoOrdemServico[] EndBuscaOSAssinarFechar(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.BuscaOSAssinarFecharResponse retVal = ((OrdemServicoSoap)(this)).EndBuscaOSAssinarFechar(result);
            return retVal.BuscaOSAssinarFecharResult;
        }
        
        /// <summary>
        /// Begin adapter for a twelve-slot array. The indexes follow the parameter order of the
        /// private overload: 5 and 6 are the date range, 7 is the bool super_usuario, and 11 is the
        /// nullable id_prioridade.
        /// </summary>
        private System.IAsyncResult OnBeginBuscaOSAssinarFechar(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_usuario = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            int id_segmento = ((int)(inValues[2]));
            string tipo_estrutura = ((string)(inValues[3]));
            System.Nullable<int> id_estrutura = ((System.Nullable<int>)(inValues[4]));
            System.DateTime data_inicio = ((System.DateTime)(inValues[5]));
            System.DateTime data_fim = ((System.DateTime)(inValues[6]));
            bool super_usuario = ((bool)(inValues[7]));
            int idsEmpHasSeg = ((int)(inValues[8]));
            string situacao_ordem_servico = ((string)(inValues[9]));
            string filtro_data_atendimento = ((string)(inValues[10]));
            System.Nullable<int> id_prioridade = ((System.Nullable<int>)(inValues[11]));
            return this.BeginBuscaOSAssinarFechar(id_usuario, id_empresa, id_segmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, super_usuario, idsEmpHasSeg, situacao_ordem_servico, filtro_data_atendimento, id_prioridade, callback, asyncState);
        }
        
        /// <summary>
        /// End adapter that uses the unwrapping overload, so the single Results element is the
        /// InfoOrdemServico[] itself rather than the response message.
        /// </summary>
        private object[] OnEndBuscaOSAssinarFechar(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoOrdemServico[] retVal = this.EndBuscaOSAssinarFechar(result);
            return new object[] {
                    retVal};
        }
    }
}

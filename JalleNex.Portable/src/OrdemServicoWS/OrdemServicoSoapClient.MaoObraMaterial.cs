/*
 * Wraps several service-order SOAP operations in the event-based asynchronous pattern on top of a
 * WCF ClientBase channel: preparing a new order, saving materials, saving or changing labour
 * entries, closing all labour entries and saving other costs. A public XAsync call packs its
 * arguments into an object array in a fixed order and hands that array to ClientBase.InvokeAsync,
 * together with three lazily cached delegates. InvokeAsync runs the OnBeginX delegate, which
 * unpacks the array by index and starts the call on the channel, either directly or through a
 * request object built by a private BeginX overload. When the call finishes, OnEndX turns the
 * reply into a one-element result array. OnXCompleted is then posted through the synchronization
 * context that InvokeAsync captured, and it raises the XCompleted event with the result, error,
 * cancellation flag and user state. The positions each XAsync writes and the indexes its OnBeginX
 * reads must stay in step.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;
    
    
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>, JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap {

        /// <summary>
        /// Runs as the SendOrPostCallback that InvokeAsync posts once PreparaNovaOS ends. Its state
        /// carries the result array, any error, the cancel flag and the caller's userState. If no
        /// handler is subscribed, the outcome is dropped without notice, and that includes an
        /// error.
        /// </summary>
        private void OnPreparaNovaOSCompleted(object state) {
            if ((this.PreparaNovaOSCompleted != null)) {
                // The cast holds because InvokeAsync passes its own completed-event args as the
                // callback state; any other state object would throw InvalidCastException here.
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Results, Error, Cancelled and UserState are copied into typed args, so handlers
                // get the reply without handling the raw object array themselves.
                this.PreparaNovaOSCompleted(this, new PreparaNovaOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// This overload passes a null userState, so handlers cannot tell concurrent PreparaNovaOS
        /// calls apart by UserState.
        /// </summary>
        public void PreparaNovaOSAsync(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade) {
            this.PreparaNovaOSAsync(id_empresa, id_segmento, id_contador, id_lancamento_dados_contadores, tipo, data_solicitaca_ordem_servico, valor_proximo_contador, data_programa_ordem_servico, necessidade_ordem_servico, usuario_solicitante_ordem_servico, id_usuario, id_prioridade, null);
        }
        
        /// <summary>
        /// Starts PreparaNovaOS without blocking the caller, and the result arrives only through
        /// the PreparaNovaOSCompleted event. userState comes back unchanged in the completed args,
        /// which lets a handler match each reply to its request.
        /// </summary>
        public void PreparaNovaOSAsync(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, System.DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, System.Nullable<System.DateTime> data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, System.Nullable<int> id_prioridade, object userState) {
            // The three delegates are created on first use and kept in fields, so later calls on
            // the same client reuse the same instances instead of allocating new ones each time.
            if ((this.onBeginPreparaNovaOSDelegate == null)) {
                this.onBeginPreparaNovaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginPreparaNovaOS);
            }
            if ((this.onEndPreparaNovaOSDelegate == null)) {
                this.onEndPreparaNovaOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndPreparaNovaOS);
            }
            if ((this.onPreparaNovaOSCompletedDelegate == null)) {
                this.onPreparaNovaOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnPreparaNovaOSCompleted);
            }
            // This array order is a contract with OnBeginPreparaNovaOS, which reads the values
            // back by index, from id_empresa at 0 to id_prioridade at 11. Empty nullable values
            // such as data_programa_ordem_servico or id_prioridade box to null entries.
            base.InvokeAsync(this.onBeginPreparaNovaOSDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_contador,
                        id_lancamento_dados_contadores,
                        tipo,
                        data_solicitaca_ordem_servico,
                        valor_proximo_contador,
                        data_programa_ordem_servico,
                        necessidade_ordem_servico,
                        usuario_solicitante_ordem_servico,
                        id_usuario,
                        id_prioridade}, this.onEndPreparaNovaOSDelegate, this.onPreparaNovaOSCompletedDelegate, userState);
        }

        /// <summary>
        /// As an explicit interface implementation, this method is reachable only through an
        /// OrdemServicoSoap reference. It forwards the wrapped request unchanged to the channel
        /// that ClientBase created.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginSalva_MaterialOS(JalleNex.Portable.OrdemServicoWS.Salva_MaterialOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_MaterialOS(request, callback, asyncState);
        }

        /// <summary>
        /// Gathers eleven separate values into one Salva_MaterialOSRequest. This lets
        /// OnBeginSalva_MaterialOS work with plain arguments while the channel still receives the
        /// wrapped message type.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_MaterialOS(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario, System.AsyncCallback callback, object asyncState) {
            // Each field is copied one-to-one. Nullable lot and grade ids stay null when absent;
            // they are not replaced with defaults.
            JalleNex.Portable.OrdemServicoWS.Salva_MaterialOSRequest inValue = new JalleNex.Portable.OrdemServicoWS.Salva_MaterialOSRequest();
            inValue.id_empresa = id_empresa;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.id_tempo_materiais = id_tempo_materiais;
            inValue.qtd_material_tempo_materiais = qtd_material_tempo_materiais;
            inValue.id_lote_validade_material = id_lote_validade_material;
            inValue.id_loja = id_loja;
            inValue.usado = usado;
            inValue.valor_total = valor_total;
            inValue.valor_material = valor_material;
            inValue.id_grade_variacao = id_grade_variacao;
            inValue.id_usuario = id_usuario;
            // The cast to the interface selects the explicit BeginSalva_MaterialOS above, because
            // an explicit member is invisible through the class type.
            return ((OrdemServicoWS.OrdemServicoSoap)(this)).BeginSalva_MaterialOS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the whole response wrapper. Any fault from the
        /// service or the transport is thrown from this call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.Salva_MaterialOSResponse JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndSalva_MaterialOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_MaterialOS(result);
        }
        
        /// <summary>
        /// Unwraps the response to its single string result, so the asynchronous path only has to
        /// deal with that string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_MaterialOS(System.IAsyncResult result) {
            // Without the interface cast, this call would bind to this same private method, since
            // the parameter lists match, and it would recurse until the stack overflows.
            JalleNex.Portable.OrdemServicoWS.Salva_MaterialOSResponse retVal = ((OrdemServicoWS.OrdemServicoSoap)(this)).EndSalva_MaterialOS(result);
            return retVal.Salva_MaterialOSResult;
        }
        
        /// <summary>
        /// InvokeAsync calls this begin delegate with the array built in Salva_MaterialOSAsync.
        /// Each cast must match the type boxed at the same index, or an InvalidCastException is
        /// thrown before any request is sent.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_MaterialOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            int id_tempo_materiais = ((int)(inValues[2]));
            // Index 3 holds a boxed double. If a caller passes the integer 5, the double parameter
            // of Salva_MaterialOSAsync turns it into 5.0 before boxing, so this unbox still
            // succeeds.
            double qtd_material_tempo_materiais = ((double)(inValues[3]));
            // A null array entry unboxes to an empty Nullable<int>, so an omitted lot id survives
            // the round trip as null; the same holds for index 9.
            System.Nullable<int> id_lote_validade_material = ((System.Nullable<int>)(inValues[4]));
            int id_loja = ((int)(inValues[5]));
            bool usado = ((bool)(inValues[6]));
            double valor_total = ((double)(inValues[7]));
            double valor_material = ((double)(inValues[8]));
            System.Nullable<int> id_grade_variacao = ((System.Nullable<int>)(inValues[9]));
            int id_usuario = ((int)(inValues[10]));
            return this.BeginSalva_MaterialOS(id_empresa, id_ordem_servico, id_tempo_materiais, qtd_material_tempo_materiais, id_lote_validade_material, id_loja, usado, valor_total, valor_material, id_grade_variacao, id_usuario, callback, asyncState);
        }
        
        /// <summary>
        /// InvokeAsync calls this end delegate when the channel signals completion. The string
        /// result is placed in a one-element array, which OnSalva_MaterialOSCompleted receives as
        /// e.Results.
        /// </summary>
        private object[] OnEndSalva_MaterialOS(System.IAsyncResult result) {
            string retVal = this.EndSalva_MaterialOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted through the captured synchronization context once Salva_MaterialOS finishes. With
        /// no handler attached, both the result and any error are discarded.
        /// </summary>
        private void OnSalva_MaterialOSCompleted(object state) {
            if ((this.Salva_MaterialOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args receive the one-element Results array built by
                // OnEndSalva_MaterialOS, together with the error, cancel flag and caller state.
                this.Salva_MaterialOSCompleted(this, new Salva_MaterialOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void Salva_MaterialOSAsync(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario) {
            this.Salva_MaterialOSAsync(id_empresa, id_ordem_servico, id_tempo_materiais, qtd_material_tempo_materiais, id_lote_validade_material, id_loja, usado, valor_total, valor_material, id_grade_variacao, id_usuario, null);
        }
        
        /// <summary>
        /// Starts Salva_MaterialOS without blocking the caller and reports back only through
        /// Salva_MaterialOSCompleted, which carries the server's string reply or the error.
        /// </summary>
        public void Salva_MaterialOSAsync(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, System.Nullable<int> id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, System.Nullable<int> id_grade_variacao, int id_usuario, object userState) {
            // The delegates are cached on first use, so repeated saves on the same client reuse
            // them.
            if ((this.onBeginSalva_MaterialOSDelegate == null)) {
                this.onBeginSalva_MaterialOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_MaterialOS);
            }
            if ((this.onEndSalva_MaterialOSDelegate == null)) {
                this.onEndSalva_MaterialOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_MaterialOS);
            }
            if ((this.onSalva_MaterialOSCompletedDelegate == null)) {
                this.onSalva_MaterialOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_MaterialOSCompleted);
            }
            // Positions 0 to 10 must match the indexes read in OnBeginSalva_MaterialOS. For
            // example, usado sits at 6 and valor_total at 7; swapping them would make a boxed bool
            // be unboxed as a double, which throws.
            base.InvokeAsync(this.onBeginSalva_MaterialOSDelegate, new object[] {
                        id_empresa,
                        id_ordem_servico,
                        id_tempo_materiais,
                        qtd_material_tempo_materiais,
                        id_lote_validade_material,
                        id_loja,
                        usado,
                        valor_total,
                        valor_material,
                        id_grade_variacao,
                        id_usuario}, this.onEndSalva_MaterialOSDelegate, this.onSalva_MaterialOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit implementation forwards the labour-entry request object directly to the
        /// channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult OrdemServicoWS.OrdemServicoSoap.BeginSalva_MaoObraOS(JalleNex.Portable.OrdemServicoWS.Salva_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_MaoObraOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Packs twelve labour-entry values into a Salva_MaoObraOSRequest. id_tempo_mao_de_obra is
        /// nullable here, unlike in Altera_MaoObraOS. valor_comissao travels as a string, while the
        /// hourly and total costs are nullable doubles.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginSalva_MaoObraOS(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os, System.AsyncCallback callback, object asyncState) {
            JalleNex.Portable.OrdemServicoWS.Salva_MaoObraOSRequest inValue = new JalleNex.Portable.OrdemServicoWS.Salva_MaoObraOSRequest();
            inValue.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
            inValue.data_hora_inicio_tempo_mao_de_obra = data_hora_inicio_tempo_mao_de_obra;
            inValue.data_hora_final_tempo_mao_de_obra = data_hora_final_tempo_mao_de_obra;
            inValue.custo_hora_tempo_mao_de_obra = custo_hora_tempo_mao_de_obra;
            inValue.custo_total_tempo_mao_de_obra = custo_total_tempo_mao_de_obra;
            inValue.valor_comissao = valor_comissao;
            inValue.id_empresa = id_empresa;
            inValue.atividade_detalhada = atividade_detalhada;
            inValue.intervalo_almoco = intervalo_almoco;
            inValue.colaborador_outras_os = colaborador_outras_os;
            // The interface cast selects the explicit BeginSalva_MaoObraOS, which is the one that
            // talks to the channel.
            return ((OrdemServicoWS.OrdemServicoSoap)(this)).BeginSalva_MaoObraOS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Finishes the channel call and returns the response wrapper, or throws the fault that the
        /// call produced.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.Salva_MaoObraOSResponse OrdemServicoWS.OrdemServicoSoap.EndSalva_MaoObraOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_MaoObraOS(result);
        }
        
        /// <summary>
        /// Returns only Salva_MaoObraOSResult from the response wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndSalva_MaoObraOS(System.IAsyncResult result) {
            // Without the interface cast, this call would resolve to this private method itself
            // and recurse.
            JalleNex.Portable.OrdemServicoWS.Salva_MaoObraOSResponse retVal = ((OrdemServicoWS.OrdemServicoSoap)(this)).EndSalva_MaoObraOS(result);
            return retVal.Salva_MaoObraOSResult;
        }
        
        /// <summary>
        /// Unpacks the array built by Salva_MaoObraOSAsync. Index 0 is the nullable entry id, and
        /// id_empresa sits at index 8, after the cost fields, rather than first as in
        /// Salva_MaterialOS.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_MaoObraOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            System.Nullable<int> id_tempo_mao_de_obra = ((System.Nullable<int>)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            int id_funcionario_tempo_mao_de_obra = ((int)(inValues[2]));
            System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[3]));
            System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[4]));
            System.Nullable<double> custo_hora_tempo_mao_de_obra = ((System.Nullable<double>)(inValues[5]));
            System.Nullable<double> custo_total_tempo_mao_de_obra = ((System.Nullable<double>)(inValues[6]));
            // Strings are read with a reference cast, so a null valor_comissao or
            // atividade_detalhada passes through as null instead of failing.
            string valor_comissao = ((string)(inValues[7]));
            int id_empresa = ((int)(inValues[8]));
            string atividade_detalhada = ((string)(inValues[9]));
            System.Nullable<System.DateTime> intervalo_almoco = ((System.Nullable<System.DateTime>)(inValues[10]));
            // Index 11 must hold a boxed bool. Because the public parameter is a plain bool, that
            // slot is never null.
            bool colaborador_outras_os = ((bool)(inValues[11]));
            return this.BeginSalva_MaoObraOS(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_hora_inicio_tempo_mao_de_obra, data_hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, valor_comissao, id_empresa, atividade_detalhada, intervalo_almoco, colaborador_outras_os, callback, asyncState);
        }

        /// <summary>
        /// Wraps the string reply in a one-element array, which becomes e.Results in
        /// OnSalva_MaoObraOSCompleted.
        /// </summary>
        private object[] OnEndSalva_MaoObraOS(System.IAsyncResult result) {
            string retVal = this.EndSalva_MaoObraOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted when Salva_MaoObraOS finishes. If nothing is subscribed to
        /// Salva_MaoObraOSCompleted, the reply and any error are lost.
        /// </summary>
        private void OnSalva_MaoObraOSCompleted(object state) {
            if ((this.Salva_MaoObraOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_MaoObraOSCompleted(this, new Salva_MaoObraOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void Salva_MaoObraOSAsync(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os) {
            this.Salva_MaoObraOSAsync(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_hora_inicio_tempo_mao_de_obra, data_hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, valor_comissao, id_empresa, atividade_detalhada, intervalo_almoco, colaborador_outras_os, null);
        }
        
        /// <summary>
        /// Starts Salva_MaoObraOS asynchronously. The userState is handed back in the completed
        /// args so that overlapping saves can be told apart.
        /// </summary>
        public void Salva_MaoObraOSAsync(System.Nullable<int> id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, System.Nullable<System.DateTime> intervalo_almoco, bool colaborador_outras_os, object userState) {
            // The delegates are built once per client and then reused.
            if ((this.onBeginSalva_MaoObraOSDelegate == null)) {
                this.onBeginSalva_MaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_MaoObraOS);
            }
            if ((this.onEndSalva_MaoObraOSDelegate == null)) {
                this.onEndSalva_MaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_MaoObraOS);
            }
            if ((this.onSalva_MaoObraOSCompletedDelegate == null)) {
                this.onSalva_MaoObraOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_MaoObraOSCompleted);
            }
            // This order must mirror the indexes 0 to 11 read in OnBeginSalva_MaoObraOS. The three
            // nullable DateTime values sit at 3, 4 and 10, separated by other types, so a
            // misplaced one usually fails the cast there instead of being sent silently.
            base.InvokeAsync(this.onBeginSalva_MaoObraOSDelegate, new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_hora_inicio_tempo_mao_de_obra,
                        data_hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        valor_comissao,
                        id_empresa,
                        atividade_detalhada,
                        intervalo_almoco,
                        colaborador_outras_os}, this.onEndSalva_MaoObraOSDelegate, this.onSalva_MaoObraOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This operation has no request wrapper: the interface takes the three values directly and
        /// returns a string. For that reason OnBeginSalva_TodasMaoObraOS calls it with no private
        /// repacking overload in between.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginSalva_TodasMaoObraOS(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_TodasMaoObraOS(id_ordem_servico, data_hora_final_tempo_mao_de_obra, id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the string straight from the channel, with no response object to unwrap.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndSalva_TodasMaoObraOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_TodasMaoObraOS(result);
        }
        
        /// <summary>
        /// Index 1 is read as a non-nullable DateTime. Because Salva_TodasMaoObraOSAsync takes a
        /// plain DateTime, that slot is never null and the unbox succeeds.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_TodasMaoObraOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_ordem_servico = ((int)(inValues[0]));
            System.DateTime data_hora_final_tempo_mao_de_obra = ((System.DateTime)(inValues[1]));
            int id_empresa = ((int)(inValues[2]));
            // The interface cast is required because this Begin method exists only as an explicit
            // implementation.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginSalva_TodasMaoObraOS(id_ordem_servico, data_hora_final_tempo_mao_de_obra, id_empresa, callback, asyncState);
        }
        
        private object[] OnEndSalva_TodasMaoObraOS(System.IAsyncResult result) {
            // Likewise, EndSalva_TodasMaoObraOS is reachable only through the interface type,
            // hence the cast.
            string retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndSalva_TodasMaoObraOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted when Salva_TodasMaoObraOS finishes. The event fires only if a handler is
        /// attached.
        /// </summary>
        private void OnSalva_TodasMaoObraOSCompleted(object state) {
            if ((this.Salva_TodasMaoObraOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_TodasMaoObraOSCompleted(this, new Salva_TodasMaoObraOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void Salva_TodasMaoObraOSAsync(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa) {
            this.Salva_TodasMaoObraOSAsync(id_ordem_servico, data_hora_final_tempo_mao_de_obra, id_empresa, null);
        }
        
        /// <summary>
        /// Starts Salva_TodasMaoObraOS without blocking the caller. The reply is delivered only
        /// through Salva_TodasMaoObraOSCompleted.
        /// </summary>
        public void Salva_TodasMaoObraOSAsync(int id_ordem_servico, System.DateTime data_hora_final_tempo_mao_de_obra, int id_empresa, object userState) {
            // The delegates are created lazily and reused by later calls.
            if ((this.onBeginSalva_TodasMaoObraOSDelegate == null)) {
                this.onBeginSalva_TodasMaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginSalva_TodasMaoObraOS);
            }
            if ((this.onEndSalva_TodasMaoObraOSDelegate == null)) {
                this.onEndSalva_TodasMaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndSalva_TodasMaoObraOS);
            }
            if ((this.onSalva_TodasMaoObraOSCompletedDelegate == null)) {
                this.onSalva_TodasMaoObraOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnSalva_TodasMaoObraOSCompleted);
            }
            // This three-slot array holds the order id, the end time and the company id, matching
            // indexes 0, 1 and 2 in OnBeginSalva_TodasMaoObraOS.
            base.InvokeAsync(this.onBeginSalva_TodasMaoObraOSDelegate, new object[] {
                        id_ordem_servico,
                        data_hora_final_tempo_mao_de_obra,
                        id_empresa}, this.onEndSalva_TodasMaoObraOSDelegate, this.onSalva_TodasMaoObraOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// This explicit implementation passes the change request for an existing labour entry to
        /// the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginAltera_MaoObraOS(JalleNex.Portable.OrdemServicoWS.Altera_MaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginAltera_MaoObraOS(request, callback, asyncState);
        }
        
        /// <summary>
        /// Builds the change request. Here id_tempo_mao_de_obra is a required int, and start and
        /// end are split into separate date and hour values, giving four nullable DateTime fields
        /// in all.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginAltera_MaoObraOS(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa, System.AsyncCallback callback, object asyncState) {
            JalleNex.Portable.OrdemServicoWS.Altera_MaoObraOSRequest inValue = new JalleNex.Portable.OrdemServicoWS.Altera_MaoObraOSRequest();
            inValue.id_tempo_mao_de_obra = id_tempo_mao_de_obra;
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.id_funcionario_tempo_mao_de_obra = id_funcionario_tempo_mao_de_obra;
            inValue.data_inicio_tempo_mao_de_obra = data_inicio_tempo_mao_de_obra;
            inValue.data_final_tempo_mao_de_obra = data_final_tempo_mao_de_obra;
            inValue.hora_inicio_tempo_mao_de_obra = hora_inicio_tempo_mao_de_obra;
            inValue.hora_final_tempo_mao_de_obra = hora_final_tempo_mao_de_obra;
            inValue.custo_hora_tempo_mao_de_obra = custo_hora_tempo_mao_de_obra;
            inValue.custo_total_tempo_mao_de_obra = custo_total_tempo_mao_de_obra;
            inValue.id_empresa = id_empresa;
            // The interface cast picks the explicit BeginAltera_MaoObraOS, which talks to the
            // channel.
            return ((OrdemServicoWS.OrdemServicoSoap)(this)).BeginAltera_MaoObraOS(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Completes the channel call and returns the response wrapper, throwing any fault from the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.Altera_MaoObraOSResponse OrdemServicoWS.OrdemServicoSoap.EndAltera_MaoObraOS(System.IAsyncResult result) {
            return base.Channel.EndAltera_MaoObraOS(result);
        }
        
        /// <summary>
        /// Unwraps Altera_MaoObraOSResult from the response.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private string EndAltera_MaoObraOS(System.IAsyncResult result) {
            // Without this cast, the call would resolve to the enclosing private method and
            // recurse.
            JalleNex.Portable.OrdemServicoWS.Altera_MaoObraOSResponse retVal = ((OrdemServicoWS.OrdemServicoSoap)(this)).EndAltera_MaoObraOS(result);
            return retVal.Altera_MaoObraOSResult;
        }
        
        /// <summary>
        /// Indexes 3 to 6 are the four nullable DateTime values, in the order start date, end date,
        /// start hour, end hour. Because all four share one type, swapping two of them in
        /// Altera_MaoObraOSAsync would still cast cleanly but send the wrong field.
        /// </summary>
        private System.IAsyncResult OnBeginAltera_MaoObraOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_tempo_mao_de_obra = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            int id_funcionario_tempo_mao_de_obra = ((int)(inValues[2]));
            System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[3]));
            System.Nullable<System.DateTime> data_final_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[4]));
            System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[5]));
            System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra = ((System.Nullable<System.DateTime>)(inValues[6]));
            System.Nullable<double> custo_hora_tempo_mao_de_obra = ((System.Nullable<double>)(inValues[7]));
            System.Nullable<double> custo_total_tempo_mao_de_obra = ((System.Nullable<double>)(inValues[8]));
            // id_empresa sits last, at index 9. This is a different position from the other labour
            // operations, so this index cannot be copied from them.
            int id_empresa = ((int)(inValues[9]));
            return this.BeginAltera_MaoObraOS(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_inicio_tempo_mao_de_obra, data_final_tempo_mao_de_obra, hora_inicio_tempo_mao_de_obra, hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// var resolves to string here, the return type of the private EndAltera_MaoObraOS, and the
        /// value is wrapped in the one-element array used by the completed args.
        /// </summary>
        private object[] OnEndAltera_MaoObraOS(System.IAsyncResult result) {
            var retVal = this.EndAltera_MaoObraOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted when Altera_MaoObraOS finishes. With no subscriber, the outcome, including any
        /// error, is discarded.
        /// </summary>
        private void OnAltera_MaoObraOSCompleted(object state) {
            if ((this.Altera_MaoObraOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Altera_MaoObraOSCompleted(this, new Altera_MaoObraOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null.
        /// </summary>
        public void Altera_MaoObraOSAsync(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa) {
            this.Altera_MaoObraOSAsync(id_tempo_mao_de_obra, id_ordem_servico, id_funcionario_tempo_mao_de_obra, data_inicio_tempo_mao_de_obra, data_final_tempo_mao_de_obra, hora_inicio_tempo_mao_de_obra, hora_final_tempo_mao_de_obra, custo_hora_tempo_mao_de_obra, custo_total_tempo_mao_de_obra, id_empresa, null);
        }
        
        /// <summary>
        /// Starts Altera_MaoObraOS asynchronously and reports back only through
        /// Altera_MaoObraOSCompleted.
        /// </summary>
        public void Altera_MaoObraOSAsync(int id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, System.Nullable<System.DateTime> data_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> data_final_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_inicio_tempo_mao_de_obra, System.Nullable<System.DateTime> hora_final_tempo_mao_de_obra, System.Nullable<double> custo_hora_tempo_mao_de_obra, System.Nullable<double> custo_total_tempo_mao_de_obra, int id_empresa, object userState) {
            // The delegates are created on the first call and kept for later ones.
            if ((this.onBeginAltera_MaoObraOSDelegate == null)) {
                this.onBeginAltera_MaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginAltera_MaoObraOS);
            }
            if ((this.onEndAltera_MaoObraOSDelegate == null)) {
                this.onEndAltera_MaoObraOSDelegate = new System.ServiceModel.ClientBase<OrdemServicoSoap>.EndOperationDelegate(this.OnEndAltera_MaoObraOS);
            }
            if ((this.onAltera_MaoObraOSCompletedDelegate == null)) {
                this.onAltera_MaoObraOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnAltera_MaoObraOSCompleted);
            }
            // The order here fixes the indexes read in OnBeginAltera_MaoObraOS: the entry id at 0
            // through id_empresa at 9.
            base.InvokeAsync(this.onBeginAltera_MaoObraOSDelegate, new object[] {
                        id_tempo_mao_de_obra,
                        id_ordem_servico,
                        id_funcionario_tempo_mao_de_obra,
                        data_inicio_tempo_mao_de_obra,
                        data_final_tempo_mao_de_obra,
                        hora_inicio_tempo_mao_de_obra,
                        hora_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra,
                        id_empresa}, this.onEndAltera_MaoObraOSDelegate, this.onAltera_MaoObraOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Like Salva_TodasMaoObraOS, this operation sends flat parameters to the channel without a
        /// request wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginSalva_OutrosCustoOS(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginSalva_OutrosCustoOS(id_empresa, id_ordem_servico, descricao_tempo_outros_custos, custo_tempo_outros_custos, quantidade, custo_total_tempo_outros_custos, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the service's string reply directly from the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndSalva_OutrosCustoOS(System.IAsyncResult result) {
            return base.Channel.EndSalva_OutrosCustoOS(result);
        }

        /// <summary>
        /// Indexes 3, 4 and 5 hold unit cost, quantity and total, all doubles. The total is
        /// forwarded exactly as given, and nothing here multiplies cost by quantity, so 10.0 and
        /// 3.0 reach the service next to whatever total the caller sent.
        /// </summary>
        private System.IAsyncResult OnBeginSalva_OutrosCustoOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            string descricao_tempo_outros_custos = ((string)(inValues[2]));
            double custo_tempo_outros_custos = ((double)(inValues[3]));
            double quantidade = ((double)(inValues[4]));
            double custo_total_tempo_outros_custos = ((double)(inValues[5]));
            // The interface cast is needed because this Begin method exists only as an explicit
            // implementation.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginSalva_OutrosCustoOS(id_empresa, id_ordem_servico, descricao_tempo_outros_custos, custo_tempo_outros_custos, quantidade, custo_total_tempo_outros_custos, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the string reply, read through the explicit End method, into the one-element
        /// result array.
        /// </summary>
        private object[] OnEndSalva_OutrosCustoOS(System.IAsyncResult result) {
            string retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndSalva_OutrosCustoOS(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted when Salva_OutrosCustoOS completes. The typed args are raised only if a handler
        /// is subscribed.
        /// </summary>
        private void OnSalva_OutrosCustoOSCompleted(object state) {
            if ((this.Salva_OutrosCustoOSCompleted != null)) {
                System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.Salva_OutrosCustoOSCompleted(this, new Salva_OutrosCustoOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Forwards to the overload that takes userState, passing null, so the completed args
        /// report a null UserState.
        /// </summary>
        public void Salva_OutrosCustoOSAsync(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos) {
            this.Salva_OutrosCustoOSAsync(id_empresa, id_ordem_servico, descricao_tempo_outros_custos, custo_tempo_outros_custos, quantidade, custo_total_tempo_outros_custos, null);
        }
    }
}

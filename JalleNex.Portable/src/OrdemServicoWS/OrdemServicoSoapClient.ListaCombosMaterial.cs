/*
 * Exposes the service contract's Begin/End operation pairs through the event-based asynchronous
 * pattern of WCF's ClientBase, for list calls that return arrays such as InfoColaborador[],
 * InfoART[], InfoMaterialOS[], InfoRecursoOS[], InfoLote[], InfoUnidade[], TipoCombustivel[] and
 * InfoTipoFalha[]. A public XAsync method boxes its arguments into an object array and hands it to
 * base.InvokeAsync together with three delegates it creates once and caches. ClientBase then calls
 * OnBeginX, which unpacks the array by position and starts the call through the explicit interface
 * member that forwards to base.Channel. When the reply arrives it calls OnEndX, which wraps the
 * typed result in a one-element array, and finally posts OnXCompleted, which raises the XCompleted
 * event. The materials query differs only in passing a request message built by, and unwrapping a
 * response message in, two private helpers.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>, JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap {
        
        /// <summary>
        /// Completion handler for ListaComboColaborador. When no handler is attached the result is
        /// simply dropped, because the remote call has already finished by the time this runs.
        /// </summary>
        private void OnListaComboColaboradorCompleted(object state) {
            if ((this.ListaComboColaboradorCompleted != null)) {
                // ClientBase passes its InvokeAsyncCompletedEventArgs as the untyped state;
                // Results is the array returned by the end delegate, or null when ending the call
                // threw, in which case Error holds that exception.
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // All four values are copied unchanged into the operation-specific args, so a
                // failure reaches handlers through Error instead of being thrown on this thread.
                this.ListaComboColaboradorCompleted(this, new ListaComboColaboradorCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Convenience overload that passes null as userState, so handlers cannot tell several
        /// concurrent ListaComboColaborador calls apart by UserState.
        /// </summary>
        public void ListaComboColaboradorAsync(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg) {
            this.ListaComboColaboradorAsync(id_empresa, id_segmento, pmoc, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// userState is carried untouched to the completed event's UserState, which lets a caller
        /// match each result to the call that started it while several are in flight.
        /// </summary>
        public void ListaComboColaboradorAsync(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg, object userState) {
            // The three delegates are created on the first call and kept in fields; every later
            // call reuses the same instances instead of allocating new ones.
            if ((this.onBeginListaComboColaboradorDelegate == null)) {
                this.onBeginListaComboColaboradorDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboColaborador);
            }
            if ((this.onEndListaComboColaboradorDelegate == null)) {
                this.onEndListaComboColaboradorDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboColaborador);
            }
            // The completion delegate is a SendOrPostCallback because ClientBase posts it through
            // the asynchronous operation it creates for the call, which uses the synchronization
            // context current at this point; a call started on a UI thread raises its event on
            // that thread.
            if ((this.onListaComboColaboradorCompletedDelegate == null)) {
                this.onListaComboColaboradorCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboColaboradorCompleted);
            }
            // The boxed values become the begin delegate's inValues array, so their order must
            // match the order in which that delegate unpacks them; pmoc is boxed as a bool at
            // index 2.
            base.InvokeAsync(this.onBeginListaComboColaboradorDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        pmoc,
                        idsEmpHasSeg}, this.onEndListaComboColaboradorDelegate, this.onListaComboColaboradorCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface member, reachable only through an OrdemServicoSoap reference, which
        /// is why the On* helpers cast this before calling it. EditorBrowsable Advanced keeps it
        /// out of default IntelliSense listings.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaColaboradorOS(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            // Forwards straight to the channel, which sends the request and returns the
            // IAsyncResult that must later be handed to EndListaColaboradorOS.
            return base.Channel.BeginListaColaboradorOS(id_empresa, id_segmento, id_ordem_servico, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// Takes the IAsyncResult from BeginListaColaboradorOS; like any APM End method it waits if
        /// the reply has not arrived yet and rethrows a fault or communication error raised by the
        /// call.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoColaborador[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaColaboradorOS(System.IAsyncResult result) {
            return base.Channel.EndListaColaboradorOS(result);
        }
        
        /// <summary>
        /// Begin delegate for ListaColaboradorOSAsync: ClientBase calls it with the array built
        /// there together with its own callback and state, and the casts below unbox each slot by
        /// index.
        /// </summary>
        private System.IAsyncResult OnBeginListaColaboradorOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For ListaColaboradorOSAsync(7, 2, 1500, 9) the array is {7, 2, 1500, 9}, giving
            // id_empresa 7, id_segmento 2, id_ordem_servico 1500 and idsEmpHasSeg 9; swapping two
            // int slots would send wrong ids with no error.
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_ordem_servico = ((int)(inValues[2]));
            int idsEmpHasSeg = ((int)(inValues[3]));
            // callback and asyncState come from ClientBase and must be passed through unchanged,
            // because that callback is how ClientBase learns the call finished and runs the end
            // delegate.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaColaboradorOS(id_empresa, id_segmento, id_ordem_servico, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: ClientBase calls it after completion, and the array it returns becomes
        /// Results in the completed event args.
        /// </summary>
        private object[] OnEndListaColaboradorOS(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoColaborador[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaColaboradorOS(result);
            // The array has exactly one slot, holding the InfoColaborador[] exactly as the channel
            // returned it, null included.
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Posted callback for ListaColaboradorOS; the event is raised only when at least one
        /// handler is subscribed.
        /// </summary>
        private void OnListaColaboradorOSCompleted(object state) {
            if ((this.ListaColaboradorOSCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // The typed args wrap the same Results array, so the InfoColaborador[] sits at
                // Results[0].
                this.ListaColaboradorOSCompleted(this, new ListaColaboradorOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with no user state; UserState in the completed event will be null.
        /// </summary>
        public void ListaColaboradorOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg) {
            this.ListaColaboradorOSAsync(id_empresa, id_segmento, id_ordem_servico, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Returns as soon as the call has been started; the outcome, success or failure, is
        /// reported only through ListaColaboradorOSCompleted.
        /// </summary>
        public void ListaColaboradorOSAsync(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg, object userState) {
            // Lazy creation: the delegate fields stay null until the first ListaColaboradorOSAsync
            // call on this client instance.
            if ((this.onBeginListaColaboradorOSDelegate == null)) {
                this.onBeginListaColaboradorOSDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaColaboradorOS);
            }
            if ((this.onEndListaColaboradorOSDelegate == null)) {
                this.onEndListaColaboradorOSDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaColaboradorOS);
            }
            if ((this.onListaColaboradorOSCompletedDelegate == null)) {
                this.onListaColaboradorOSCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaColaboradorOSCompleted);
            }
            // Order here must stay in step with the indices read in OnBeginListaColaboradorOS:
            // id_empresa 0, id_segmento 1, id_ordem_servico 2, idsEmpHasSeg 3.
            base.InvokeAsync(this.onBeginListaColaboradorOSDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_ordem_servico,
                        idsEmpHasSeg}, this.onEndListaColaboradorOSDelegate, this.onListaColaboradorOSCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaArt; it adds nothing beyond forwarding its three ids,
        /// callback and state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaArt(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaArt(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoART[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaArt(System.IAsyncResult result) {
            // Yields the InfoART[] from the reply, or rethrows the error the call ended with.
            return base.Channel.EndListaArt(result);
        }
        
        /// <summary>
        /// Unpacks the three-slot array from ListaArtAsync; for ListaArtAsync(4, 1, 6) this reads
        /// id_empresa 4, id_segmento 1 and idsEmpHasSeg 6.
        /// </summary>
        private System.IAsyncResult OnBeginListaArt(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaArt(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InfoART[] as the only element so it arrives as Results[0] in
        /// ListaArtCompletedEventArgs.
        /// </summary>
        private object[] OnEndListaArt(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoART[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaArt(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaArtCompleted with the finished call's result, error, cancellation flag and
        /// user state.
        /// </summary>
        private void OnListaArtCompleted(object state) {
            if ((this.ListaArtCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaArtCompleted(this, new ListaArtCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Shorthand for ListaArtAsync with a null userState.
        /// </summary>
        public void ListaArtAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaArtAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Same start sequence as the other XAsync methods: cache the three delegates once, then
        /// let ClientBase run begin, end and completion in that order.
        /// </summary>
        public void ListaArtAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaArtDelegate == null)) {
                this.onBeginListaArtDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaArt);
            }
            if ((this.onEndListaArtDelegate == null)) {
                this.onEndListaArtDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaArt);
            }
            if ((this.onListaArtCompletedDelegate == null)) {
                this.onListaArtCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaArtCompleted);
            }
            // Three boxed ints in the order OnBeginListaArt reads them.
            base.InvokeAsync(this.onBeginListaArtDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaArtDelegate, this.onListaArtCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboFiltroAgrupamento, the only one here that sends a
        /// user id and the superUsuario flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboFiltroAgrupamento(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboFiltroAgrupamento(id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboFiltroAgrupamento(System.IAsyncResult result) {
            // Returns InfoMaterialOS[], the same element type the materials query yields.
            return base.Channel.EndListaComboFiltroAgrupamento(result);
        }
        
        /// <summary>
        /// Begin delegate for ListaComboFiltroAgrupamentoAsync; the five slots are unpacked by
        /// index in the order that method boxed them.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboFiltroAgrupamento(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            int idUsuario = ((int)(inValues[3]));
            // ListaComboFiltroAgrupamentoAsync takes superUsuario as bool and boxes it at index 4,
            // so this unboxing cast holds as long as both lists keep the same order; a boxed int
            // there would throw InvalidCastException.
            bool superUsuario = ((bool)(inValues[4]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboFiltroAgrupamento(id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, callback, asyncState);
        }
        
        /// <summary>
        /// End delegate: puts the InfoMaterialOS[] into a one-slot array for Results.
        /// </summary>
        private object[] OnEndListaComboFiltroAgrupamento(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboFiltroAgrupamento(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboFiltroAgrupamentoCompleted only when a handler is attached.
        /// </summary>
        private void OnListaComboFiltroAgrupamentoCompleted(object state) {
            if ((this.ListaComboFiltroAgrupamentoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboFiltroAgrupamentoCompleted(this, new ListaComboFiltroAgrupamentoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ListaComboFiltroAgrupamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario) {
            this.ListaComboFiltroAgrupamentoAsync(id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, null);
        }
        
        /// <summary>
        /// The user id and superUsuario flag are sent to the service as given; nothing here checks
        /// them.
        /// </summary>
        public void ListaComboFiltroAgrupamentoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, object userState) {
            if ((this.onBeginListaComboFiltroAgrupamentoDelegate == null)) {
                this.onBeginListaComboFiltroAgrupamentoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboFiltroAgrupamento);
            }
            if ((this.onEndListaComboFiltroAgrupamentoDelegate == null)) {
                this.onEndListaComboFiltroAgrupamentoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboFiltroAgrupamento);
            }
            if ((this.onListaComboFiltroAgrupamentoCompletedDelegate == null)) {
                this.onListaComboFiltroAgrupamentoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboFiltroAgrupamentoCompleted);
            }
            // Five values in the index order used by OnBeginListaComboFiltroAgrupamento,
            // superUsuario last.
            base.InvokeAsync(this.onBeginListaComboFiltroAgrupamentoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario}, this.onEndListaComboFiltroAgrupamentoDelegate, this.onListaComboFiltroAgrupamentoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Unlike the other operations, the contract's Begin for materials takes a single
        /// ListaComboMateriaisRequest message instead of loose parameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboMateriais(JalleNex.Portable.OrdemServicoWS.ListaComboMateriaisRequest request, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboMateriais(request, callback, asyncState);
        }
        
        /// <summary>
        /// Private overload with the same name that turns the flat argument list into that request
        /// message, so the event-based path can keep passing individual values.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginListaComboMateriais(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento, System.AsyncCallback callback, object asyncState) {
            // A fresh request is built for every call, so two overlapping calls never share one.
            JalleNex.Portable.OrdemServicoWS.ListaComboMateriaisRequest inValue = new JalleNex.Portable.OrdemServicoWS.ListaComboMateriaisRequest();
            // The nullable ids are copied as they are; a null id_ordem_servico or id_loja stays
            // null in the request.
            inValue.id_ordem_servico = id_ordem_servico;
            inValue.id_loja = id_loja;
            inValue.id_empresa = id_empresa;
            inValue.id_segmento = id_segmento;
            inValue.idsEmpHasSeg = idsEmpHasSeg;
            inValue.idUsuario = idUsuario;
            inValue.superUsuario = superUsuario;
            // filtro_agrupamento is copied as given, null included.
            inValue.filtro_agrupamento = filtro_agrupamento;
            // The interface cast selects the member that takes the request; a plain
            // this.BeginListaComboMateriais call with these three arguments would match only this
            // private ten-parameter overload and fail to compile.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboMateriais(inValue, callback, asyncState);
        }
        
        /// <summary>
        /// Returns the whole response message; the list itself is inside ListaComboMateriaisResult.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.ListaComboMateriaisResponse JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboMateriais(System.IAsyncResult result) {
            return base.Channel.EndListaComboMateriais(result);
        }
        
        /// <summary>
        /// Private counterpart that unwraps the response message so the end delegate can hand on
        /// the InfoMaterialOS[] directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] EndListaComboMateriais(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.ListaComboMateriaisResponse retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboMateriais(result);
            // The array is passed on exactly as the response carries it.
            return retVal.ListaComboMateriaisResult;
        }
        
        /// <summary>
        /// Begin delegate for ListaComboMateriaisAsync; the eight slots are unpacked and routed
        /// through the private flat overload, which builds the request.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboMateriais(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A non-null int? is boxed as its int value and a null one as a null reference; both
            // unbox back to int?, so for ListaComboMateriaisAsync(null, 12, ...) this gives
            // id_ordem_servico null and id_loja 12.
            System.Nullable<int> id_ordem_servico = ((System.Nullable<int>)(inValues[0]));
            System.Nullable<int> id_loja = ((System.Nullable<int>)(inValues[1]));
            int id_empresa = ((int)(inValues[2]));
            int id_segmento = ((int)(inValues[3]));
            int idsEmpHasSeg = ((int)(inValues[4]));
            int idUsuario = ((int)(inValues[5]));
            bool superUsuario = ((bool)(inValues[6]));
            // Casting a null reference to string is allowed, so a null filtro_agrupamento reaches
            // the request unchanged.
            string filtro_agrupamento = ((string)(inValues[7]));
            // Calls the private overload rather than the interface member, because the interface
            // member only accepts the request message.
            return this.BeginListaComboMateriais(id_ordem_servico, id_loja, id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, filtro_agrupamento, callback, asyncState);
        }
        
        /// <summary>
        /// Uses the private End so Results[0] holds the unwrapped InfoMaterialOS[], not the
        /// response message.
        /// </summary>
        private object[] OnEndListaComboMateriais(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoMaterialOS[] retVal = this.EndListaComboMateriais(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboMateriaisCompleted with the unwrapped materials array as Results[0], or
        /// with Error set when the call failed.
        /// </summary>
        private void OnListaComboMateriaisCompleted(object state) {
            if ((this.ListaComboMateriaisCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboMateriaisCompleted(this, new ListaComboMateriaisCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the materials call with a null userState.
        /// </summary>
        public void ListaComboMateriaisAsync(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento) {
            this.ListaComboMateriaisAsync(id_ordem_servico, id_loja, id_empresa, id_segmento, idsEmpHasSeg, idUsuario, superUsuario, filtro_agrupamento, null);
        }
        
        /// <summary>
        /// Both ids may be null; every other value is a plain int, bool or string boxed as given.
        /// </summary>
        public void ListaComboMateriaisAsync(System.Nullable<int> id_ordem_servico, System.Nullable<int> id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento, object userState) {
            if ((this.onBeginListaComboMateriaisDelegate == null)) {
                this.onBeginListaComboMateriaisDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboMateriais);
            }
            if ((this.onEndListaComboMateriaisDelegate == null)) {
                this.onEndListaComboMateriaisDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboMateriais);
            }
            if ((this.onListaComboMateriaisCompletedDelegate == null)) {
                this.onListaComboMateriaisCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboMateriaisCompleted);
            }
            // Eight values in the index order read by OnBeginListaComboMateriais: the two nullable
            // ids first and filtro_agrupamento last at index 7.
            base.InvokeAsync(this.onBeginListaComboMateriaisDelegate, new object[] {
                        id_ordem_servico,
                        id_loja,
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg,
                        idUsuario,
                        superUsuario,
                        filtro_agrupamento}, this.onEndListaComboMateriaisDelegate, this.onListaComboMateriaisCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboRecuso; it forwards its three ids, callback and
        /// state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboRecuso(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboRecuso(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoRecursoOS[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboRecuso(System.IAsyncResult result) {
            // Gives back the InfoRecursoOS[] from the reply, or rethrows the error the call ended
            // with.
            return base.Channel.EndListaComboRecuso(result);
        }
        
        /// <summary>
        /// Unpacks the three ints from ListaComboRecusoAsync by position: id_empresa 0, id_segmento
        /// 1, idsEmpHasSeg 2.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboRecuso(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboRecuso(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// One-slot array, so the InfoRecursoOS[] lands at Results[0].
        /// </summary>
        private object[] OnEndListaComboRecuso(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoRecursoOS[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboRecuso(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboRecusoCompleted when subscribed; otherwise the finished result is
        /// discarded.
        /// </summary>
        private void OnListaComboRecusoCompleted(object state) {
            if ((this.ListaComboRecusoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboRecusoCompleted(this, new ListaComboRecusoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ListaComboRecusoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboRecusoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Returns immediately after handing the call to ClientBase; the result arrives only
        /// through ListaComboRecusoCompleted.
        /// </summary>
        public void ListaComboRecusoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaComboRecusoDelegate == null)) {
                this.onBeginListaComboRecusoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboRecuso);
            }
            if ((this.onEndListaComboRecusoDelegate == null)) {
                this.onEndListaComboRecusoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboRecuso);
            }
            if ((this.onListaComboRecusoCompletedDelegate == null)) {
                this.onListaComboRecusoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboRecusoCompleted);
            }
            // Three boxed ints matching the indices used by OnBeginListaComboRecuso.
            base.InvokeAsync(this.onBeginListaComboRecusoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaComboRecusoDelegate, this.onListaComboRecusoCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboLote, the shortest signature here: a material id
        /// and a company id.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboLote(int id_materiais, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboLote(id_materiais, id_empresa, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoLote[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboLote(System.IAsyncResult result) {
            // Returns InfoLote[] for the requested material, or rethrows the error the call ended
            // with.
            return base.Channel.EndListaComboLote(result);
        }
        
        /// <summary>
        /// Begin delegate for ListaComboLoteAsync; the material id comes first, unlike the
        /// operations that lead with id_empresa.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboLote(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // For ListaComboLoteAsync(15, 3) the array is {15, 3}, so id_materiais is 15 and
            // id_empresa 3; both are ints, so swapping them would go unnoticed.
            int id_materiais = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboLote(id_materiais, id_empresa, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InfoLote[] as the sole element of Results.
        /// </summary>
        private object[] OnEndListaComboLote(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoLote[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboLote(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboLoteCompleted with the lot list or the error.
        /// </summary>
        private void OnListaComboLoteCompleted(object state) {
            if ((this.ListaComboLoteCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboLoteCompleted(this, new ListaComboLoteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ListaComboLoteAsync(int id_materiais, int id_empresa) {
            this.ListaComboLoteAsync(id_materiais, id_empresa, null);
        }
        
        /// <summary>
        /// Caches the three delegates on first use, then starts the call through ClientBase.
        /// </summary>
        public void ListaComboLoteAsync(int id_materiais, int id_empresa, object userState) {
            if ((this.onBeginListaComboLoteDelegate == null)) {
                this.onBeginListaComboLoteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboLote);
            }
            if ((this.onEndListaComboLoteDelegate == null)) {
                this.onEndListaComboLoteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboLote);
            }
            if ((this.onListaComboLoteCompletedDelegate == null)) {
                this.onListaComboLoteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboLoteCompleted);
            }
            // Two values, material id first, in the order OnBeginListaComboLote reads them.
            base.InvokeAsync(this.onBeginListaComboLoteDelegate, new object[] {
                        id_materiais,
                        id_empresa}, this.onEndListaComboLoteDelegate, this.onListaComboLoteCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboUnidade, whose arguments are an id, a string tipo
        /// and two further ids.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboUnidade(int _id, string tipo, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboUnidade(_id, tipo, id_empresa, id_segmento, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoUnidade[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboUnidade(System.IAsyncResult result) {
            // Returns the InfoUnidade[] from the reply, or rethrows the error the call ended with.
            return base.Channel.EndListaComboUnidade(result);
        }
        
        /// <summary>
        /// Begin delegate for ListaComboUnidadeAsync; slots are read as int, string, int, int in
        /// that order.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboUnidade(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int _id = ((int)(inValues[0]));
            // tipo is the only reference-type slot in this array; a null tipo casts without error
            // and is sent as given.
            string tipo = ((string)(inValues[1]));
            int id_empresa = ((int)(inValues[2]));
            int id_segmento = ((int)(inValues[3]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboUnidade(_id, tipo, id_empresa, id_segmento, callback, asyncState);
        }
        
        /// <summary>
        /// One-slot array holding the InfoUnidade[] for Results.
        /// </summary>
        private object[] OnEndListaComboUnidade(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoUnidade[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboUnidade(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboUnidadeCompleted when at least one handler is attached.
        /// </summary>
        private void OnListaComboUnidadeCompleted(object state) {
            if ((this.ListaComboUnidadeCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboUnidadeCompleted(this, new ListaComboUnidadeCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ListaComboUnidadeAsync(int _id, string tipo, int id_empresa, int id_segmento) {
            this.ListaComboUnidadeAsync(_id, tipo, id_empresa, id_segmento, null);
        }
        
        /// <summary>
        /// Returns as soon as the call is queued with ClientBase; the outcome arrives only through
        /// ListaComboUnidadeCompleted.
        /// </summary>
        public void ListaComboUnidadeAsync(int _id, string tipo, int id_empresa, int id_segmento, object userState) {
            if ((this.onBeginListaComboUnidadeDelegate == null)) {
                this.onBeginListaComboUnidadeDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboUnidade);
            }
            if ((this.onEndListaComboUnidadeDelegate == null)) {
                this.onEndListaComboUnidadeDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboUnidade);
            }
            if ((this.onListaComboUnidadeCompletedDelegate == null)) {
                this.onListaComboUnidadeCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboUnidadeCompleted);
            }
            // Order must match OnBeginListaComboUnidade: _id at 0, tipo at 1, id_empresa at 2,
            // id_segmento at 3.
            base.InvokeAsync(this.onBeginListaComboUnidadeDelegate, new object[] {
                        _id,
                        tipo,
                        id_empresa,
                        id_segmento}, this.onEndListaComboUnidadeDelegate, this.onListaComboUnidadeCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboTipoCombustivel, forwarding the same three ids
        /// that ListaArt and ListaComboRecuso take.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboTipoCombustivel(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboTipoCombustivel(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.TipoCombustivel[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboTipoCombustivel(System.IAsyncResult result) {
            // Returns the TipoCombustivel[] from the reply, or rethrows the error the call ended
            // with.
            return base.Channel.EndListaComboTipoCombustivel(result);
        }
        
        /// <summary>
        /// Unpacks the three ints from ListaComboTipoCombustivelAsync by position.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboTipoCombustivel(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboTipoCombustivel(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the TipoCombustivel[] as Results[0].
        /// </summary>
        private object[] OnEndListaComboTipoCombustivel(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.TipoCombustivel[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboTipoCombustivel(result);
            return new object[] {
                    retVal};
        }
        
        /// <summary>
        /// Raises ListaComboTipoCombustivelCompleted with the fuel-type array or the error.
        /// </summary>
        private void OnListaComboTipoCombustivelCompleted(object state) {
            if ((this.ListaComboTipoCombustivelCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComboTipoCombustivelCompleted(this, new ListaComboTipoCombustivelCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }
        
        /// <summary>
        /// Starts the call with a null userState.
        /// </summary>
        public void ListaComboTipoCombustivelAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaComboTipoCombustivelAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }
        
        /// <summary>
        /// Delegates are created once per client instance and reused for every later call.
        /// </summary>
        public void ListaComboTipoCombustivelAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaComboTipoCombustivelDelegate == null)) {
                this.onBeginListaComboTipoCombustivelDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComboTipoCombustivel);
            }
            if ((this.onEndListaComboTipoCombustivelDelegate == null)) {
                this.onEndListaComboTipoCombustivelDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComboTipoCombustivel);
            }
            if ((this.onListaComboTipoCombustivelCompletedDelegate == null)) {
                this.onListaComboTipoCombustivelCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComboTipoCombustivelCompleted);
            }
            // Three boxed ints in the order OnBeginListaComboTipoCombustivel reads them.
            base.InvokeAsync(this.onBeginListaComboTipoCombustivelDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaComboTipoCombustivelDelegate, this.onListaComboTipoCombustivelCompletedDelegate, userState);
        }
        
        /// <summary>
        /// Explicit interface Begin for ListaComboFalha, forwarding its three ids, callback and
        /// state to the channel.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComboFalha(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComboFalha(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoTipoFalha[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComboFalha(System.IAsyncResult result) {
            // Returns the InfoTipoFalha[] from the reply, or rethrows the error the call ended
            // with.
            return base.Channel.EndListaComboFalha(result);
        }
        
        /// <summary>
        /// Begin delegate for ListaComboFalha: unpacks three ints from inValues, id_empresa at 0,
        /// id_segmento at 1, idsEmpHasSeg at 2.
        /// </summary>
        private System.IAsyncResult OnBeginListaComboFalha(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComboFalha(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }
        
        /// <summary>
        /// Wraps the InfoTipoFalha[] as the only element, the same Results shape the other end
        /// delegates produce.
        /// </summary>
        private object[] OnEndListaComboFalha(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoTipoFalha[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComboFalha(result);
            return new object[] {
                    retVal};
        }
    }
}

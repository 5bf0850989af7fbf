/*
 * Exposes the service's list, URL and cancel operations in the event-based asynchronous style,
 * layered over the Begin/End channel calls of a WCF ClientBase. Each operation follows the same
 * chain. The public XxxAsync method lazily creates three delegates and passes them, with a boxed
 * argument array, to ClientBase.InvokeAsync. The OnBegin delegate unboxes that array by position
 * and calls the explicit interface Begin method, which forwards to base.Channel; the OnEnd
 * delegate wraps the End result in a one-element array; and the OnCompleted callback raises the
 * operation's Completed event with the results, error, cancellation flag and user state. The
 * cached delegate fields are per-instance state reused by every call of the same operation, and
 * each argument array's order must match the indexes its OnBegin reads back.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    using System;

    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>, JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap {

        /// <summary>
        /// Starts the client-list call without blocking. The four arguments are boxed in the order
        /// id_empresa, id_segmento, id_usuario, super_usuario, and the OnBeginListaCliente callback
        /// must read them back at those same indexes.
        /// </summary>
        public void ListaClienteAsync(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, object userState) {
            // Each delegate is created only on the first call and kept in a field, so later calls
            // on the same client instance reuse it instead of allocating a new one.
            if ((this.onBeginListaClienteDelegate == null)) {
                this.onBeginListaClienteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaCliente);
            }
            if ((this.onEndListaClienteDelegate == null)) {
                this.onEndListaClienteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaCliente);
            }
            if ((this.onListaClienteCompletedDelegate == null)) {
                // InvokeAsync runs the completion step through this SendOrPostCallback. It posts
                // the step via the AsyncOperation created for the call, so the Completed event is
                // raised on the captured synchronization context when one exists.
                this.onListaClienteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaClienteCompleted);
            }
            // InvokeAsync calls the begin delegate with this array, calls the end delegate once
            // the channel call finishes, and then calls the completion callback with an
            // InvokeAsyncCompletedEventArgs. userState is carried through to that args object.
            base.InvokeAsync(this.onBeginListaClienteDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_usuario,
                        super_usuario}, this.onEndListaClienteDelegate, this.onListaClienteCompletedDelegate, userState);
        }

        /// <summary>
        /// EditorBrowsable Advanced hides this member from default IntelliSense lists but leaves it
        /// callable. This explicit interface implementation is reachable only through an
        /// OrdemServicoSoap reference, which is why the helpers below cast this before calling it.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaLocalizacoes(JalleNex.Portable.OrdemServicoWS.ListaLocalizacoesRequest request, System.AsyncCallback callback, object asyncState) {
            // Passes the wrapped request straight to the channel proxy held by ClientBase.
            // callback and asyncState go through untouched, and the callback fires when the reply
            // arrives or the call fails.
            return base.Channel.BeginListaLocalizacoes(request, callback, asyncState);
        }

        /// <summary>
        /// Private overload that takes loose arguments and builds the message-contract request. It
        /// shares its name with the interface method but has a different parameter list, so the two
        /// do not clash.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private System.IAsyncResult BeginListaLocalizacoes(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            // ListaLocalizacoes is the only operation in this part that travels as a
            // request/response wrapper object rather than as separate parameters. Its inputs are
            // therefore copied onto a fresh request for each call.
            JalleNex.Portable.OrdemServicoWS.ListaLocalizacoesRequest inValue = new JalleNex.Portable.OrdemServicoWS.ListaLocalizacoesRequest();
            inValue.id_empresa = id_empresa;
            // id_cliente is nullable, and a null value is assigned as is. How an absent client id
            // is then sent is left to the request type's serialization.
            inValue.id_cliente = id_cliente;
            inValue.idsEmpHasSeg = idsEmpHasSeg;
            // The cast to OrdemServicoSoap is what makes the explicit implementation above
            // visible. Without it, this call would not resolve to the interface method that takes
            // the request object.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaLocalizacoes(inValue, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.ListaLocalizacoesResponse JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaLocalizacoes(System.IAsyncResult result) {
            // Must be given the IAsyncResult returned by the matching Begin call. A fault or
            // communication error from the call is thrown from here, not from Begin.
            return base.Channel.EndListaLocalizacoes(result);
        }

        /// <summary>
        /// Unwraps the response so the event-based path sees a plain InfoLocalizacoes array, the
        /// same result shape the other list operations return directly.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        private JalleNex.Portable.OrdemServicoWS.InfoLocalizacoes[] EndListaLocalizacoes(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.ListaLocalizacoesResponse retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaLocalizacoes(result);
            // Returns the response's ListaLocalizacoesResult as it stands, so a response without a
            // list yields null here.
            return retVal.ListaLocalizacoesResult;
        }

        /// <summary>
        /// Begin delegate handed to InvokeAsync. inValues is the array built in
        /// ListaLocalizacoesAsync, so indexes 0, 1 and 2 must stay in step with that array's order.
        /// </summary>
        private System.IAsyncResult OnBeginListaLocalizacoes(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            // Casting the boxed element to int? accepts both a boxed int and a null element. For
            // example, starting the call with id_cliente = null puts null at index 1, which
            // becomes an int? with no value here; a plain (int) cast would throw instead.
            System.Nullable<int> id_cliente = ((System.Nullable<int>)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return this.BeginListaLocalizacoes(id_empresa, id_cliente, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// End delegate that runs after the channel call finishes. It wraps the single return value
        /// so that it appears at index 0 of the completed event's Results array.
        /// </summary>
        private object[] OnEndListaLocalizacoes(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoLocalizacoes[] retVal = this.EndListaLocalizacoes(result);
            return new object[] {
                    retVal};
        }

        /// <summary>
        /// Completion callback posted by InvokeAsync. state is the InvokeAsyncCompletedEventArgs
        /// that InvokeAsync built, holding either the results or the error.
        /// </summary>
        private void OnListaLocalizacoesCompleted(object state) {
            // With no subscriber, the outcome, including any error, goes nowhere. Handlers must
            // therefore be attached to ListaLocalizacoesCompleted before the call starts if the
            // result is needed.
            if ((this.ListaLocalizacoesCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                // Copies Results, Error, Cancelled and UserState into the typed event args. When
                // the End call threw, Error carries that exception, and handlers should check it
                // before reading results.
                this.ListaLocalizacoesCompleted(this, new ListaLocalizacoesCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Convenience overload that passes a null userState. A handler serving several concurrent
        /// calls then cannot tell them apart by state.
        /// </summary>
        public void ListaLocalizacoesAsync(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg) {
            this.ListaLocalizacoesAsync(id_empresa, id_cliente, idsEmpHasSeg, null);
        }

        /// <summary>
        /// Full overload: the same lazy delegate setup as every other XxxAsync method, then one
        /// InvokeAsync call. The method returns at once, and the outcome arrives only through
        /// ListaLocalizacoesCompleted.
        /// </summary>
        public void ListaLocalizacoesAsync(int id_empresa, System.Nullable<int> id_cliente, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaLocalizacoesDelegate == null)) {
                this.onBeginListaLocalizacoesDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaLocalizacoes);
            }
            if ((this.onEndListaLocalizacoesDelegate == null)) {
                this.onEndListaLocalizacoesDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaLocalizacoes);
            }
            if ((this.onListaLocalizacoesCompletedDelegate == null)) {
                this.onListaLocalizacoesCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaLocalizacoesCompleted);
            }
            // The order here is id_empresa, id_cliente, idsEmpHasSeg, matching indexes 0 to 2 read
            // in OnBeginListaLocalizacoes. Changing one side without the other would swap
            // arguments or make a cast fail.
            base.InvokeAsync(this.onBeginListaLocalizacoesDelegate, new object[] {
                        id_empresa,
                        id_cliente,
                        idsEmpHasSeg}, this.onEndListaLocalizacoesDelegate, this.onListaLocalizacoesCompletedDelegate, userState);
        }

        /// <summary>
        /// Unlike ListaLocalizacoes, this operation takes its three ints as separate parameters and
        /// returns the array directly, so no request or response wrapper is built.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaTipoServico(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaTipoServico(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoTipoServico[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaTipoServico(System.IAsyncResult result) {
            // Returns the InfoTipoServico array exactly as the channel produced it. Any error from
            // the call surfaces as an exception here.
            return base.Channel.EndListaTipoServico(result);
        }

        /// <summary>
        /// Unboxes the three ints from the array built in ListaTipoServicoAsync. An element that is
        /// not a boxed int throws InvalidCastException, and a shorter array throws
        /// IndexOutOfRangeException.
        /// </summary>
        private System.IAsyncResult OnBeginListaTipoServico(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            // Goes through the interface cast straight to the explicit Begin method, since this
            // operation has no private loose-argument overload.
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaTipoServico(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// Result lands at index 0 of the Results array that InvokeAsync later hands to the
        /// completion callback.
        /// </summary>
        private object[] OnEndListaTipoServico(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoTipoServico[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaTipoServico(result);
            return new object[] {
                    retVal};
        }

        private void OnListaTipoServicoCompleted(object state) {
            // Raises ListaTipoServicoCompleted only when it has a subscriber; otherwise the
            // finished call has no further effect.
            if ((this.ListaTipoServicoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaTipoServicoCompleted(this, new ListaTipoServicoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Shortcut for the four-argument overload with a null userState.
        /// </summary>
        public void ListaTipoServicoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaTipoServicoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <summary>
        /// Any number of calls can be started. Each InvokeAsync call reuses the cached delegates
        /// but gets its own argument array and userState.
        /// </summary>
        public void ListaTipoServicoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaTipoServicoDelegate == null)) {
                this.onBeginListaTipoServicoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaTipoServico);
            }
            if ((this.onEndListaTipoServicoDelegate == null)) {
                this.onEndListaTipoServicoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaTipoServico);
            }
            if ((this.onListaTipoServicoCompletedDelegate == null)) {
                this.onListaTipoServicoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaTipoServicoCompleted);
            }
            // The order id_empresa, id_segmento, idsEmpHasSeg matches indexes 0, 1 and 2 in
            // OnBeginListaTipoServico.
            base.InvokeAsync(this.onBeginListaTipoServicoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaTipoServicoDelegate, this.onListaTipoServicoCompletedDelegate, userState);
        }

        /// <summary>
        /// Defect-list operation, with the same three-int signature and direct array result as
        /// ListaTipoServico. Only the channel method and the result type differ.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaDefeito(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaDefeito(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoDefeito[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaDefeito(System.IAsyncResult result) {
            // Completes the call begun by BeginListaDefeito and returns its InfoDefeito array or
            // throws the call's error.
            return base.Channel.EndListaDefeito(result);
        }

        /// <summary>
        /// Reads the boxed arguments in the order ListaDefeitoAsync stored them: company, segment,
        /// then idsEmpHasSeg.
        /// </summary>
        private System.IAsyncResult OnBeginListaDefeito(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaDefeito(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// Wrapping the array in a one-element object[] is the shape the EndOperationDelegate must
        /// return.
        /// </summary>
        private object[] OnEndListaDefeito(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoDefeito[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaDefeito(result);
            return new object[] {
                    retVal};
        }

        private void OnListaDefeitoCompleted(object state) {
            // The event args are built only when a handler exists, so with no handler the cast of
            // state is skipped too.
            if ((this.ListaDefeitoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaDefeitoCompleted(this, new ListaDefeitoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaDefeitoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaDefeitoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <summary>
        /// Lazily binds the three ListaDefeito delegates, then starts the call through InvokeAsync.
        /// </summary>
        public void ListaDefeitoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaDefeitoDelegate == null)) {
                this.onBeginListaDefeitoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaDefeito);
            }
            if ((this.onEndListaDefeitoDelegate == null)) {
                this.onEndListaDefeitoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaDefeito);
            }
            if ((this.onListaDefeitoCompletedDelegate == null)) {
                this.onListaDefeitoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaDefeitoCompleted);
            }
            // The arguments go in the order OnBeginListaDefeito reads them.
            base.InvokeAsync(this.onBeginListaDefeitoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaDefeitoDelegate, this.onListaDefeitoCompletedDelegate, userState);
        }

        /// <summary>
        /// Cause-list operation: three ints in, an InfoCausa array out, sent as separate parameters
        /// with no wrapper.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaCausa(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaCausa(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoCausa[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaCausa(System.IAsyncResult result) {
            // Must be called with the IAsyncResult of the matching BeginListaCausa. Errors from
            // the call are thrown here.
            return base.Channel.EndListaCausa(result);
        }

        /// <summary>
        /// Indexes 0 to 2 correspond to id_empresa, id_segmento and idsEmpHasSeg as placed by
        /// ListaCausaAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaCausa(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaCausa(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// Puts the InfoCausa array at index 0 of the results.
        /// </summary>
        private object[] OnEndListaCausa(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoCausa[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaCausa(result);
            return new object[] {
                    retVal};
        }

        private void OnListaCausaCompleted(object state) {
            // When no handler is attached to ListaCausaCompleted, the result and any error are
            // dropped.
            if ((this.ListaCausaCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaCausaCompleted(this, new ListaCausaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaCausaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaCausaAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <summary>
        /// Same lazy delegate caching as the other operations, keyed by the three ListaCausa
        /// fields.
        /// </summary>
        public void ListaCausaAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaCausaDelegate == null)) {
                this.onBeginListaCausaDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaCausa);
            }
            if ((this.onEndListaCausaDelegate == null)) {
                this.onEndListaCausaDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaCausa);
            }
            if ((this.onListaCausaCompletedDelegate == null)) {
                this.onListaCausaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaCausaCompleted);
            }
            // The array order matches the indexes read in OnBeginListaCausa.
            base.InvokeAsync(this.onBeginListaCausaDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaCausaDelegate, this.onListaCausaCompletedDelegate, userState);
        }

        /// <summary>
        /// Solution-list operation, with the same three-int parameter set as the defect and cause
        /// lists and an InfoSolucoes array as its result.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaSolucao(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaSolucao(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoSolucoes[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaSolucao(System.IAsyncResult result) {
            // Returns the InfoSolucoes array from the channel, or throws the call's error.
            return base.Channel.EndListaSolucao(result);
        }

        /// <summary>
        /// Unboxes in the order ListaSolucaoAsync boxed the values: company, segment, then
        /// idsEmpHasSeg.
        /// </summary>
        private System.IAsyncResult OnBeginListaSolucao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int idsEmpHasSeg = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaSolucao(id_empresa, id_segmento, idsEmpHasSeg, callback, asyncState);
        }

        /// <summary>
        /// Single return value, so the results array always has exactly one element.
        /// </summary>
        private object[] OnEndListaSolucao(System.IAsyncResult result) {
            JalleNex.Portable.OrdemServicoWS.InfoSolucoes[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaSolucao(result);
            return new object[] {
                    retVal};
        }

        private void OnListaSolucaoCompleted(object state) {
            // Raises ListaSolucaoCompleted only if it has subscribers.
            if ((this.ListaSolucaoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaSolucaoCompleted(this, new ListaSolucaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaSolucaoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg) {
            this.ListaSolucaoAsync(id_empresa, id_segmento, idsEmpHasSeg, null);
        }

        /// <summary>
        /// Lazily creates the ListaSolucao delegates, then starts the call; the method does not
        /// wait for the reply.
        /// </summary>
        public void ListaSolucaoAsync(int id_empresa, int id_segmento, int idsEmpHasSeg, object userState) {
            if ((this.onBeginListaSolucaoDelegate == null)) {
                this.onBeginListaSolucaoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaSolucao);
            }
            if ((this.onEndListaSolucaoDelegate == null)) {
                this.onEndListaSolucaoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaSolucao);
            }
            if ((this.onListaSolucaoCompletedDelegate == null)) {
                this.onListaSolucaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaSolucaoCompleted);
            }
            // Order id_empresa, id_segmento, idsEmpHasSeg, read back at indexes 0, 1 and 2.
            base.InvokeAsync(this.onBeginListaSolucaoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        idsEmpHasSeg}, this.onEndListaSolucaoDelegate, this.onListaSolucaoCompletedDelegate, userState);
        }

        /// <summary>
        /// Component-list operation. It takes id_objeto first and id_empresa second, the reverse of
        /// the company-first order most operations here use, so callers must not swap the two.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaComponente(int id_objeto, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaComponente(id_objeto, id_empresa, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoComponente[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaComponente(System.IAsyncResult result) {
            // Returns the InfoComponente array produced by the channel call, or throws its error.
            return base.Channel.EndListaComponente(result);
        }

        /// <summary>
        /// Index 0 is id_objeto and index 1 is id_empresa, matching the two-element array built in
        /// ListaComponenteAsync.
        /// </summary>
        private System.IAsyncResult OnBeginListaComponente(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_objeto = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaComponente(id_objeto, id_empresa, callback, asyncState);
        }

        private object[] OnEndListaComponente(System.IAsyncResult result) {
            // Result placed at index 0 of the completion results.
            JalleNex.Portable.OrdemServicoWS.InfoComponente[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaComponente(result);
            return new object[] {
                    retVal};
        }

        private void OnListaComponenteCompleted(object state) {
            // Raises ListaComponenteCompleted only when a handler is attached.
            if ((this.ListaComponenteCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaComponenteCompleted(this, new ListaComponenteCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaComponenteAsync(int id_objeto, int id_empresa) {
            this.ListaComponenteAsync(id_objeto, id_empresa, null);
        }

        /// <summary>
        /// Lazily creates the three ListaComponente delegates, then starts the call.
        /// </summary>
        public void ListaComponenteAsync(int id_objeto, int id_empresa, object userState) {
            if ((this.onBeginListaComponenteDelegate == null)) {
                this.onBeginListaComponenteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaComponente);
            }
            if ((this.onEndListaComponenteDelegate == null)) {
                this.onEndListaComponenteDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaComponente);
            }
            if ((this.onListaComponenteCompletedDelegate == null)) {
                this.onListaComponenteCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaComponenteCompleted);
            }
            // Two-element array: id_objeto at index 0 and id_empresa at index 1.
            base.InvokeAsync(this.onBeginListaComponenteDelegate, new object[] {
                        id_objeto,
                        id_empresa}, this.onEndListaComponenteDelegate, this.onListaComponenteCompletedDelegate, userState);
        }

        /// <summary>
        /// Maintenance-object list, filtered by company, segment and location. The third argument
        /// here is id_localizacao rather than idsEmpHasSeg.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaObjetoManutencao(int id_empresa, int id_segmento, int id_localizacao, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaObjetoManutencao(id_empresa, id_segmento, id_localizacao, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoObjetoManutencao[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaObjetoManutencao(System.IAsyncResult result) {
            // Returns the InfoObjetoManutencao array, or throws the call's error.
            return base.Channel.EndListaObjetoManutencao(result);
        }

        /// <summary>
        /// Indexes 0 to 2 hold id_empresa, id_segmento and id_localizacao in that order.
        /// </summary>
        private System.IAsyncResult OnBeginListaObjetoManutencao(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_segmento = ((int)(inValues[1]));
            int id_localizacao = ((int)(inValues[2]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaObjetoManutencao(id_empresa, id_segmento, id_localizacao, callback, asyncState);
        }

        private object[] OnEndListaObjetoManutencao(System.IAsyncResult result) {
            // Wraps the array as the single element of the results.
            JalleNex.Portable.OrdemServicoWS.InfoObjetoManutencao[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaObjetoManutencao(result);
            return new object[] {
                    retVal};
        }

        private void OnListaObjetoManutencaoCompleted(object state) {
            // Raises ListaObjetoManutencaoCompleted when subscribed; otherwise the outcome is
            // discarded.
            if ((this.ListaObjetoManutencaoCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaObjetoManutencaoCompleted(this, new ListaObjetoManutencaoCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaObjetoManutencaoAsync(int id_empresa, int id_segmento, int id_localizacao) {
            this.ListaObjetoManutencaoAsync(id_empresa, id_segmento, id_localizacao, null);
        }

        /// <summary>
        /// Same lazy delegate setup, bound to the ListaObjetoManutencao callbacks.
        /// </summary>
        public void ListaObjetoManutencaoAsync(int id_empresa, int id_segmento, int id_localizacao, object userState) {
            if ((this.onBeginListaObjetoManutencaoDelegate == null)) {
                this.onBeginListaObjetoManutencaoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaObjetoManutencao);
            }
            if ((this.onEndListaObjetoManutencaoDelegate == null)) {
                this.onEndListaObjetoManutencaoDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaObjetoManutencao);
            }
            if ((this.onListaObjetoManutencaoCompletedDelegate == null)) {
                this.onListaObjetoManutencaoCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaObjetoManutencaoCompleted);
            }
            // The array order must match OnBeginListaObjetoManutencao: company, segment, location.
            base.InvokeAsync(this.onBeginListaObjetoManutencaoDelegate, new object[] {
                        id_empresa,
                        id_segmento,
                        id_localizacao}, this.onEndListaObjetoManutencaoDelegate, this.onListaObjetoManutencaoCompletedDelegate, userState);
        }

        /// <summary>
        /// Parts list for a component. id_componente comes before id_empresa, following the
        /// component-first order of ListaComponente.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginListaPeca(int id_componente, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginListaPeca(id_componente, id_empresa, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.InfoPecas[] JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndListaPeca(System.IAsyncResult result) {
            // Returns the InfoPecas array, or throws the call's error.
            return base.Channel.EndListaPeca(result);
        }

        /// <summary>
        /// Index 0 is id_componente and index 1 is id_empresa.
        /// </summary>
        private System.IAsyncResult OnBeginListaPeca(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_componente = ((int)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginListaPeca(id_componente, id_empresa, callback, asyncState);
        }

        private object[] OnEndListaPeca(System.IAsyncResult result) {
            // Wraps the InfoPecas array at index 0 of the results.
            JalleNex.Portable.OrdemServicoWS.InfoPecas[] retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndListaPeca(result);
            return new object[] {
                    retVal};
        }

        private void OnListaPecaCompleted(object state) {
            // Raises ListaPecaCompleted only when a handler is attached.
            if ((this.ListaPecaCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.ListaPecaCompleted(this, new ListaPecaCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void ListaPecaAsync(int id_componente, int id_empresa) {
            this.ListaPecaAsync(id_componente, id_empresa, null);
        }

        /// <summary>
        /// Lazily creates the ListaPeca delegates, then starts the call.
        /// </summary>
        public void ListaPecaAsync(int id_componente, int id_empresa, object userState) {
            if ((this.onBeginListaPecaDelegate == null)) {
                this.onBeginListaPecaDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBeginListaPeca);
            }
            if ((this.onEndListaPecaDelegate == null)) {
                this.onEndListaPecaDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndListaPeca);
            }
            if ((this.onListaPecaCompletedDelegate == null)) {
                this.onListaPecaCompletedDelegate = new System.Threading.SendOrPostCallback(this.OnListaPecaCompleted);
            }
            // id_componente first and id_empresa second, matching OnBeginListaPeca.
            base.InvokeAsync(this.onBeginListaPecaDelegate, new object[] {
                        id_componente,
                        id_empresa}, this.onEndListaPecaDelegate, this.onListaPecaCompletedDelegate, userState);
        }

        /// <summary>
        /// geraUrl takes a string code and a company id and returns a single ParametroURL object
        /// rather than an array.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BegingeraUrl(string code, int id_empresa, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BegingeraUrl(code, id_empresa, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        JalleNex.Portable.OrdemServicoWS.ParametroURL JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndgeraUrl(System.IAsyncResult result) {
            // Returns the ParametroURL from the channel, or throws the call's error.
            return base.Channel.EndgeraUrl(result);
        }

        private System.IAsyncResult OnBegingeraUrl(object[] inValues, System.AsyncCallback callback, object asyncState) {
            // A null element casts to a null string without error, so a null code reaches the
            // channel unchanged.
            string code = ((string)(inValues[0]));
            int id_empresa = ((int)(inValues[1]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BegingeraUrl(code, id_empresa, callback, asyncState);
        }

        private object[] OnEndgeraUrl(System.IAsyncResult result) {
            // The single ParametroURL is wrapped so it appears at index 0 of the results.
            JalleNex.Portable.OrdemServicoWS.ParametroURL retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndgeraUrl(result);
            return new object[] {
                    retVal};
        }

        private void OngeraUrlCompleted(object state) {
            // Raises geraUrlCompleted only when it has a subscriber.
            if ((this.geraUrlCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.geraUrlCompleted(this, new geraUrlCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards with a null userState.
        /// </summary>
        public void geraUrlAsync(string code, int id_empresa) {
            this.geraUrlAsync(code, id_empresa, null);
        }

        /// <summary>
        /// Lazily creates the geraUrl delegates, then starts the call with code at index 0 and
        /// id_empresa at index 1.
        /// </summary>
        public void geraUrlAsync(string code, int id_empresa, object userState) {
            if ((this.onBegingeraUrlDelegate == null)) {
                this.onBegingeraUrlDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.BeginOperationDelegate(this.OnBegingeraUrl);
            }
            if ((this.onEndgeraUrlDelegate == null)) {
                this.onEndgeraUrlDelegate = new System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.EndOperationDelegate(this.OnEndgeraUrl);
            }
            if ((this.ongeraUrlCompletedDelegate == null)) {
                this.ongeraUrlCompletedDelegate = new System.Threading.SendOrPostCallback(this.OngeraUrlCompleted);
            }
            base.InvokeAsync(this.onBegingeraUrlDelegate, new object[] {
                        code,
                        id_empresa}, this.onEndgeraUrlDelegate, this.ongeraUrlCompletedDelegate, userState);
        }

        /// <summary>
        /// Cancels a service order. It sends the company, the order id, a rejection-reason string
        /// and the acting user id, and the reply is a string.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.IAsyncResult JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.BeginCancelarOS(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, System.AsyncCallback callback, object asyncState) {
            return base.Channel.BeginCancelarOS(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, callback, asyncState);
        }

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        string JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap.EndCancelarOS(System.IAsyncResult result) {
            // Returns the string produced by the channel call, or throws its error.
            return base.Channel.EndCancelarOS(result);
        }

        /// <summary>
        /// Reads four arguments: ints at indexes 0, 1 and 3 and the reason string at index 2. The
        /// array built for this call must keep that exact layout.
        /// </summary>
        private System.IAsyncResult OnBeginCancelarOS(object[] inValues, System.AsyncCallback callback, object asyncState) {
            int id_empresa = ((int)(inValues[0]));
            int id_ordem_servico = ((int)(inValues[1]));
            string motivo_rejeicao_ordem_servico = ((string)(inValues[2]));
            int id_usuario = ((int)(inValues[3]));
            return ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).BeginCancelarOS(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, callback, asyncState);
        }

        private object[] OnEndCancelarOS(System.IAsyncResult result) {
            // The string result, possibly null, becomes the only element of the results.
            string retVal = ((JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap)(this)).EndCancelarOS(result);
            return new object[] {
                    retVal};
        }

        private void OnCancelarOSCompleted(object state) {
            // Raises CancelarOSCompleted only when a handler is attached; without one, a failed
            // cancellation goes unreported.
            if ((this.CancelarOSCompleted != null)) {
                System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs e = ((System.ServiceModel.ClientBase<JalleNex.Portable.OrdemServicoWS.OrdemServicoSoap>.InvokeAsyncCompletedEventArgs)(state));
                this.CancelarOSCompleted(this, new CancelarOSCompletedEventArgs(e.Results, e.Error, e.Cancelled, e.UserState));
            }
        }

        /// <summary>
        /// Forwards all four arguments with a null userState to the five-argument CancelarOSAsync
        /// overload.
        /// </summary>
        public void CancelarOSAsync(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario) {
            this.CancelarOSAsync(id_empresa, id_ordem_servico, motivo_rejeicao_ordem_servico, id_usuario, null);
        }
    }
}

/*
 * Asynchronous client calls for the OrdemServicoSoap service, built on the WCF ClientBase and
 * ChannelBase classes. The nested channel class implements the contract as Begin/End pairs. Each
 * Begin method copies its parameters into an object array in a fixed order and passes the array,
 * with the operation name as a string, to ChannelBase.BeginInvoke. Each End method gives the same
 * name and an empty array to EndInvoke and casts the returned object to the contract's return
 * type. A caller must first call Begin, then pass the IAsyncResult it got back to the End method
 * of the same operation.
 */
namespace JalleNex.Portable.OrdemServicoWS {
    public partial class OrdemServicoSoapClient : System.ServiceModel.ClientBase<OrdemServicoSoap>, OrdemServicoSoap {
        /// <summary>
        /// The enum listing the endpoints in the service&#39;s configuration file.
        /// </summary>
        public enum EndpointConfiguration {
            OrdemServicoSoap,
        }
        private partial class OrdemServicoSoapClientChannel : System.ServiceModel.ClientBase<OrdemServicoSoap>.ChannelBase<OrdemServicoSoap>, OrdemServicoSoap {
            /// <summary>
            /// Completes a ListaRecursoOS call; result must be the IAsyncResult returned by the
            /// Begin call for that operation. The empty array is where EndInvoke would place out or
            /// ref values, and this operation has none. A null reply stays null after the cast to
            /// InfoRecursoOS[], so callers must handle both null and an empty array.
            /// </summary>
            public InfoRecursoOS[] EndListaRecursoOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoRecursoOS[])(base.EndInvoke("ListaRecursoOS", _args, result)));
            }

            /// <summary>
            /// Starts ListaParadaOS without blocking. The values are sent by position, so the order
            /// in _args must match the operation's parameter order: id_empresa first, then
            /// id_ordem_servico. The callback runs when the call completes, and asyncState comes
            /// back through the returned IAsyncResult.
            /// </summary>
            public System.IAsyncResult BeginListaParadaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                return base.BeginInvoke("ListaParadaOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Errors from the remote call, such as faults or communication failures, are raised
            /// when EndInvoke is called, so this is where callers catch them.
            /// </summary>
            public InfoParadaOS[] EndListaParadaOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoParadaOS[])(base.EndInvoke("ListaParadaOS", _args, result)));
            }

            /// <summary>
            /// Both values are ints, so swapping id_empresa and id_empresas_has_segmento in _args
            /// would still compile and would send each value in the other's slot with no error.
            /// </summary>
            public System.IAsyncResult BeginListaCentroCusto(int id_empresa, int id_empresas_has_segmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_empresas_has_segmento;
                return base.BeginInvoke("ListaCentroCusto", _args, callback, asyncState);
            }

            /// <summary>
            /// The operation name string must be exactly the one the Begin method used, because
            /// EndInvoke uses it to identify which operation the result belongs to.
            /// </summary>
            public InfoCentroCusto[] EndListaCentroCusto(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoCentroCusto[])(base.EndInvoke("ListaCentroCusto", _args, result)));
            }

            /// <summary>
            /// This call has the same two-argument layout as ListaParadaOS. For
            /// BeginListaPendenciaOS(5, 120, cb, null), _args becomes {5, 120}, so 5 is sent as
            /// id_empresa and 120 as id_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginListaPendenciaOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                return base.BeginInvoke("ListaPendenciaOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoPendenciaOS[]. If the reply object has any other type, the
            /// cast throws InvalidCastException here.
            /// </summary>
            public InfoPendenciaOS[] EndListaPendenciaOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoPendenciaOS[])(base.EndInvoke("ListaPendenciaOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_ordem_servico, in the same slot order as the other
            /// per-order list calls in this class.
            /// </summary>
            public System.IAsyncResult BeginListaAtividadeOS(int id_empresa, int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico;
                return base.BeginInvoke("ListaAtividadeOS", _args, callback, asyncState);
            }

            /// <summary>
            /// The cast target is InfoAtividades[], and it must match the type the service returns
            /// for ListaAtividadeOS.
            /// </summary>
            public InfoAtividades[] EndListaAtividadeOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoAtividades[])(base.EndInvoke("ListaAtividadeOS", _args, result)));
            }

            /// <summary>
            /// Only the order id is sent, so _args has exactly one slot. No company id is sent with
            /// this operation.
            /// </summary>
            public System.IAsyncResult BeginTipoItemOS(int id_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_ordem_servico;
                return base.BeginInvoke("TipoItemOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the reply as a string. A null reply stays null, so callers must check for
            /// null before using the text.
            /// </summary>
            public string EndTipoItemOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("TipoItemOS", _args, result)));
            }

            /// <summary>
            /// Three values of mixed types go into the object array: the two ints are boxed and the
            /// string tipo is stored as a reference. If tipo is null, the slot stays null and the
            /// call still goes out.
            /// </summary>
            public System.IAsyncResult BeginListaComboContador(int id_empresa, int _id, string tipo, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = _id;
                _args[2] = tipo;
                return base.BeginInvoke("ListaComboContador", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoContadoresOS[]. A null reply stays null.
            /// </summary>
            public InfoContadoresOS[] EndListaComboContador(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoContadoresOS[])(base.EndInvoke("ListaComboContador", _args, result)));
            }

            /// <summary>
            /// Sends three ints in the order company, segment, idsEmpHasSeg. Several other Begin
            /// methods here use the same order, but each array must follow its own operation's
            /// parameter list.
            /// </summary>
            public System.IAsyncResult BeginListaComboEspecialidade(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboEspecialidade", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes ListaComboEspecialidade and casts the reply to InfoEspecialidadeOS[].
            /// </summary>
            public InfoEspecialidadeOS[] EndListaComboEspecialidade(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoEspecialidadeOS[])(base.EndInvoke("ListaComboEspecialidade", _args, result)));
            }

            /// <summary>
            /// The bool super_usuario is boxed into the last of four slots. The array length must
            /// equal the number of service parameters, here four.
            /// </summary>
            public System.IAsyncResult BeginListaComboLojaUnidade(int id_empresa, int id_segmento, int id_usuario, bool super_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_usuario;
                _args[3] = super_usuario;
                return base.BeginInvoke("ListaComboLojaUnidade", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoLojas[]. A null reply stays null.
            /// </summary>
            public InfoLojas[] EndListaComboLojaUnidade(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoLojas[])(base.EndInvoke("ListaComboLojaUnidade", _args, result)));
            }

            /// <summary>
            /// Sends three ints in the order company, segment, idsEmpHasSeg, the same order as
            /// BeginListaComboEspecialidade.
            /// </summary>
            public System.IAsyncResult BeginListaComboInstrucaoTrabalho(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboInstrucaoTrabalho", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes ListaComboInstrucaoTrabalho and casts the reply to
            /// InfoInstrucaoTrabalhoOS[].
            /// </summary>
            public InfoInstrucaoTrabalhoOS[] EndListaComboInstrucaoTrabalho(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoInstrucaoTrabalhoOS[])(base.EndInvoke("ListaComboInstrucaoTrabalho", _args, result)));
            }

            /// <summary>
            /// The bool pmoc goes in the third slot, between id_segmento and idsEmpHasSeg. In
            /// BeginListaComboLojaUnidade the bool goes last, because each array follows its own
            /// operation's signature.
            /// </summary>
            public System.IAsyncResult BeginListaComboColaborador(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = pmoc;
                _args[3] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboColaborador", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns InfoColaborador[], the same element type that ListaColaboradorOS returns.
            /// </summary>
            public InfoColaborador[] EndListaComboColaborador(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoColaborador[])(base.EndInvoke("ListaComboColaborador", _args, result)));
            }

            /// <summary>
            /// Sends four ints, with the order id third. For (2, 9, 300, 4), _args becomes {2, 9,
            /// 300, 4}, so 300 is sent as id_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginListaColaboradorOS(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = id_ordem_servico;
                _args[3] = idsEmpHasSeg;
                return base.BeginInvoke("ListaColaboradorOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Uses the same return type as EndListaComboColaborador, but it must still name
            /// ListaColaboradorOS so that EndInvoke matches the right operation.
            /// </summary>
            public InfoColaborador[] EndListaColaboradorOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoColaborador[])(base.EndInvoke("ListaColaboradorOS", _args, result)));
            }

            /// <summary>
            /// Sends company, segment and idsEmpHasSeg in that order.
            /// </summary>
            public System.IAsyncResult BeginListaArt(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaArt", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoART[]. A null reply stays null.
            /// </summary>
            public InfoART[] EndListaArt(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoART[])(base.EndInvoke("ListaArt", _args, result)));
            }

            /// <summary>
            /// Sends five values: three ints for company, segment and idsEmpHasSeg, then idUsuario,
            /// then the boxed bool superUsuario at index 4.
            /// </summary>
            public System.IAsyncResult BeginListaComboFiltroAgrupamento(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[5];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                _args[3] = idUsuario;
                _args[4] = superUsuario;
                return base.BeginInvoke("ListaComboFiltroAgrupamento", _args, callback, asyncState);
            }

            /// <summary>
            /// The cast target InfoMaterialOS[] must match the type the service returns for
            /// ListaComboFilterAgrupamento; a different reply type throws InvalidCastException.
            /// </summary>
            public InfoMaterialOS[] EndListaComboFiltroAgrupamento(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoMaterialOS[])(base.EndInvoke("ListaComboFiltroAgrupamento", _args, result)));
            }

            /// <summary>
            /// Takes one request object instead of separate values, so _args has one slot. The
            /// caller fills the request's members before this call.
            /// </summary>
            public System.IAsyncResult BeginListaComboMateriais(ListaComboMateriaisRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("ListaComboMateriais", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the response object itself, not an array. The results are read from the
            /// members of that object.
            /// </summary>
            public ListaComboMateriaisResponse EndListaComboMateriais(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ListaComboMateriaisResponse)(base.EndInvoke("ListaComboMateriais", _args, result)));
            }

            /// <summary>
            /// Sends three ints in the order company, segment, idsEmpHasSeg. The operation name
            /// string must match the contract's name character for character.
            /// </summary>
            public System.IAsyncResult BeginListaComboRecuso(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboRecuso", _args, callback, asyncState);
            }

            /// <summary>
            /// Uses the same InfoRecursoOS[] return type as EndListaRecursoOS, but it names its own
            /// operation.
            /// </summary>
            public InfoRecursoOS[] EndListaComboRecuso(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoRecursoOS[])(base.EndInvoke("ListaComboRecuso", _args, result)));
            }

            /// <summary>
            /// Unlike most calls here, id_materiais goes first and id_empresa second.
            /// BeginListaComboLote(40, 1, cb, null) sends 40 as id_materiais and 1 as id_empresa.
            /// </summary>
            public System.IAsyncResult BeginListaComboLote(int id_materiais, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_materiais;
                _args[1] = id_empresa;
                return base.BeginInvoke("ListaComboLote", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoLote[]. A null reply stays null.
            /// </summary>
            public InfoLote[] EndListaComboLote(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoLote[])(base.EndInvoke("ListaComboLote", _args, result)));
            }

            /// <summary>
            /// Starts with _id and tipo and ends with company and segment. Slots are positional, so
            /// the four indexes must stay aligned with the operation's parameter order.
            /// </summary>
            public System.IAsyncResult BeginListaComboUnidade(int _id, string tipo, int id_empresa, int id_segmento, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[4];
                _args[0] = _id;
                _args[1] = tipo;
                _args[2] = id_empresa;
                _args[3] = id_segmento;
                return base.BeginInvoke("ListaComboUnidade", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes ListaComboUnidade and casts the reply to InfoUnidade[].
            /// </summary>
            public InfoUnidade[] EndListaComboUnidade(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoUnidade[])(base.EndInvoke("ListaComboUnidade", _args, result)));
            }

            /// <summary>
            /// Sends company, segment and idsEmpHasSeg in that order.
            /// </summary>
            public System.IAsyncResult BeginListaComboTipoCombustivel(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboTipoCombustivel", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to TipoCombustivel[]. A null reply stays null.
            /// </summary>
            public TipoCombustivel[] EndListaComboTipoCombustivel(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((TipoCombustivel[])(base.EndInvoke("ListaComboTipoCombustivel", _args, result)));
            }

            /// <summary>
            /// Sends three ints in the same order as the other combo-list calls that take
            /// idsEmpHasSeg.
            /// </summary>
            public System.IAsyncResult BeginListaComboFalha(int id_empresa, int id_segmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_segmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaComboFalha", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes ListaComboFalha and casts the reply to InfoTipoFalha[].
            /// </summary>
            public InfoTipoFalha[] EndListaComboFalha(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoTipoFalha[])(base.EndInvoke("ListaComboFalha", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_especialista_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginExcluriEspecialidadeOS(int id_empresa, int id_especialista_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_especialista_ordem_servico;
                return base.BeginInvoke("ExcluriEspecialidadeOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool. A null reply cannot pass through as it does for arrays
            /// and strings: unboxing null to bool throws NullReferenceException.
            /// </summary>
            public bool EndExcluriEspecialidadeOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluriEspecialidadeOS", _args, result)));
            }

            /// <summary>
            /// Only the company id is sent, in a one-slot array.
            /// </summary>
            public System.IAsyncResult BeginVerificaQtdLoja(int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = id_empresa;
                return base.BeginInvoke("VerificaQtdLoja", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool, so a null reply throws instead of returning false.
            /// </summary>
            public bool EndVerificaQtdLoja(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("VerificaQtdLoja", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then the record id id_instrucao_trabalho_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_instrucao_trabalho_ordem_servico;
                return base.BeginInvoke("ExcluriInstrucaoTrabalhoOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool, with the same null behaviour as the other bool End
            /// methods.
            /// </summary>
            public bool EndExcluriInstrucaoTrabalhoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluriInstrucaoTrabalhoOS", _args, result)));
            }

            /// <summary>
            /// Sends three ints, with id_usuario placed between the company id and
            /// id_tempo_materiais.
            /// </summary>
            public System.IAsyncResult BeginExcluriTempoMaterialOS(int id_empresa, int id_usuario, int id_tempo_materiais, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = id_empresa;
                _args[1] = id_usuario;
                _args[2] = id_tempo_materiais;
                return base.BeginInvoke("ExcluriTempoMaterialOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Completes ExcluriTempoMaterialOS. Remote errors are raised here, and the reply is
            /// unboxed to bool.
            /// </summary>
            public bool EndExcluriTempoMaterialOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluriTempoMaterialOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_pendencia_ordem_servico.
            /// </summary>
            public System.IAsyncResult BeginExcluriPendenciaOS(int id_empresa, int id_pendencia_ordem_servico, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_pendencia_ordem_servico;
                return base.BeginInvoke("ExcluriPendenciaOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool.
            /// </summary>
            public bool EndExcluriPendenciaOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluriPendenciaOS", _args, result)));
            }

            /// <summary>
            /// Sends the whole request object as the only argument, as BeginListaComboMateriais
            /// does.
            /// </summary>
            public System.IAsyncResult BeginExcluriTempoMaoObraOS(ExcluriTempoMaoObraOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("ExcluriTempoMaoObraOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the response object, not a bool. The outcome is read from its members.
            /// </summary>
            public ExcluriTempoMaoObraOSResponse EndExcluriTempoMaoObraOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((ExcluriTempoMaoObraOSResponse)(base.EndInvoke("ExcluriTempoMaoObraOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_tempo_outros_custos.
            /// </summary>
            public System.IAsyncResult BeginExcluirTempoOutrosCustosOS(int id_empresa, int id_tempo_outros_custos, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_tempo_outros_custos;
                return base.BeginInvoke("ExcluirTempoOutrosCustosOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool.
            /// </summary>
            public bool EndExcluirTempoOutrosCustosOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluirTempoOutrosCustosOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_ordem_servico_has_recurso.
            /// </summary>
            public System.IAsyncResult BeginExcluirRecursoOS(int id_empresa, int id_ordem_servico_has_recurso, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_ordem_servico_has_recurso;
                return base.BeginInvoke("ExcluirRecursoOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool, so a null reply throws.
            /// </summary>
            public bool EndExcluirRecursoOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluirRecursoOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_lancamento_dados_contadores.
            /// </summary>
            public System.IAsyncResult BeginExcluirContadoresOS(int id_empresa, int id_lancamento_dados_contadores, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_lancamento_dados_contadores;
                return base.BeginInvoke("ExcluirContadoresOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool.
            /// </summary>
            public bool EndExcluirContadoresOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluirContadoresOS", _args, result)));
            }

            /// <summary>
            /// Sends id_empresa and then id_tempo_parada_obj_manut.
            /// </summary>
            public System.IAsyncResult BeginExcluirTempoParadaObjOS(int id_empresa, int id_tempo_parada_obj_manut, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_empresa;
                _args[1] = id_tempo_parada_obj_manut;
                return base.BeginInvoke("ExcluirTempoParadaObjOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Unboxes the reply to bool.
            /// </summary>
            public bool EndExcluirTempoParadaObjOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((bool)(base.EndInvoke("ExcluirTempoParadaObjOS", _args, result)));
            }

            /// <summary>
            /// Sends a single request object; the caller sets its members before this call.
            /// </summary>
            public System.IAsyncResult BeginRetornaValorMaterial(RetornaValorMaterialRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("RetornaValorMaterial", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the RetornaValorMaterialResponse object, and the value is read from its
            /// members.
            /// </summary>
            public RetornaValorMaterialResponse EndRetornaValorMaterial(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((RetornaValorMaterialResponse)(base.EndInvoke("RetornaValorMaterial", _args, result)));
            }

            /// <summary>
            /// The order id comes first and the company id second, the reverse of
            /// BeginListaParadaOS. BuscaDadosOS(120, 5, ...) gives _args = {120, 5}.
            /// </summary>
            public System.IAsyncResult BeginBuscaDadosOS(int id_ordem_servico, int id_empresa, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[2];
                _args[0] = id_ordem_servico;
                _args[1] = id_empresa;
                return base.BeginInvoke("BuscaDadosOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns a single InfoOrdemServico, not an array. A null reply stays null.
            /// </summary>
            public InfoOrdemServico EndBuscaDadosOS(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoOrdemServico)(base.EndInvoke("BuscaDadosOS", _args, result)));
            }

            /// <summary>
            /// Sends one request object built by the caller.
            /// </summary>
            public System.IAsyncResult BeginSalva_ProgramarOS(Salva_ProgramarOSRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("Salva_ProgramarOS", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the Salva_ProgramarOSResponse object that holds the outcome.
            /// </summary>
            public Salva_ProgramarOSResponse EndSalva_ProgramarOS(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((Salva_ProgramarOSResponse)(base.EndInvoke("Salva_ProgramarOS", _args, result)));
            }

            /// <summary>
            /// The parameters use camelCase names, but the slot order is the usual company,
            /// segment, idsEmpHasSeg.
            /// </summary>
            public System.IAsyncResult BeginListaFuncionarios(int idEmpresa, int idSegmento, int idsEmpHasSeg, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[3];
                _args[0] = idEmpresa;
                _args[1] = idSegmento;
                _args[2] = idsEmpHasSeg;
                return base.BeginInvoke("ListaFuncionarios", _args, callback, asyncState);
            }

            /// <summary>
            /// Casts the reply to InfoFuncionarios[]. A null reply stays null.
            /// </summary>
            public InfoFuncionarios[] EndListaFuncionarios(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((InfoFuncionarios[])(base.EndInvoke("ListaFuncionarios", _args, result)));
            }

            /// <summary>
            /// This is the longest list here: seven values in slots 0 to 6, with the bool usado at
            /// index 5. Adding or removing a parameter means resizing the array and renumbering
            /// every later index.
            /// </summary>
            public System.IAsyncResult BeginUsarMaterial(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[7];
                _args[0] = id_empresa;
                _args[1] = id_loja;
                _args[2] = id_tempo_materiais;
                _args[3] = id_material;
                _args[4] = id_ordem_servico;
                _args[5] = usado;
                _args[6] = id_usuario;
                return base.BeginInvoke("UsarMaterial", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the reply as a string, which may be null.
            /// </summary>
            public string EndUsarMaterial(System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((string)(base.EndInvoke("UsarMaterial", _args, result)));
            }

            /// <summary>
            /// Sends the request object as the only argument.
            /// </summary>
            public System.IAsyncResult BeginBuscaOSAssinarFechar(BuscaOSAssinarFecharRequest request, System.AsyncCallback callback, object asyncState) {
                object[] _args = new object[1];
                _args[0] = request;
                return base.BeginInvoke("BuscaOSAssinarFechar", _args, callback, asyncState);
            }

            /// <summary>
            /// Returns the BuscaOSAssinarFecharResponse object, and callers read the results from
            /// its members.
            /// </summary>
            public BuscaOSAssinarFecharResponse EndBuscaOSAssinarFechar(
                        System.IAsyncResult result) {
                object[] _args = new object[0];
                return ((BuscaOSAssinarFecharResponse)(base.EndInvoke("BuscaOSAssinarFechar", _args, result)));
            }
        }
    }
}

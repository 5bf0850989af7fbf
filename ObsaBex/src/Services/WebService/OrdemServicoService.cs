/*
 * Adapts the generated work-order SOAP client to awaitable methods that return app models. A
 * public method replaces the shared completion source, starts the client's *Async call and awaits
 * it. The matching *Completed handler maps e.Result into a property of this class and completes
 * the source, and the method then returns that property. Cancellations and service errors reach
 * the method as a canceled or faulted task, which it catches, logs and answers with a fallback
 * value. The assembly attribute registers the class with the Xamarin.Forms DependencyService,
 * whose default resolution hands out one shared instance, so its callers share the stored results.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using static JalleNex.Portable.App;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces.WebService;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.OrdemServicoService))]
namespace ObsaBex.Services.WebService
{
    /// <summary>
    /// Wraps the generated SOAP client and turns its event-based calls into awaitable methods. Each
    /// public method starts a request and awaits getRequestComplete. The matching *Completed
    /// handler stores the result in a property and completes that task. The method then returns the
    /// property.
    /// </summary>
    public class OrdemServicoService : IOrdemServicoService
    {
        /// <summary>
        /// The one client instance is shared by every call. All completion events are wired once,
        /// in the constructor.
        /// </summary>
        ObsaBex.OrdemServicoWS.OrdemServico _service;
        /// <summary>
        /// This is a single completion source shared by every operation, and each public method
        /// replaces it when it starts. Only one request should be in flight at a time. If two
        /// overlap, the first caller's task is replaced and only the newer one is completed.
        /// </summary>
        TaskCompletionSource<bool> getRequestComplete;
        /// <summary>
        /// Holds the boolean result of the most recent delete call. It is overwritten by the next
        /// one.
        /// </summary>
        public bool salvou { get; private set; }
        /// <summary>
        /// Holds the string result of the most recent save or status call. The server's text is
        /// passed through unchanged.
        /// </summary>
        public string s_salvou { get; private set; }

        /// <summary>
        /// Filled only by ListaArtCompleted. Like every list property here it starts as null, so if
        /// the first ListaArt call is canceled or fails, the caller gets null rather than an empty
        /// list.
        /// </summary>
        public List<ComboArt> InfoArt { get; private set; }
        /// <summary>
        /// Each successful ListaAtividadeOS response replaces this list. After a failed call it
        /// still holds the activities from the last successful call, which may belong to another
        /// work order, so it need not match the id just requested.
        /// </summary>
        public List<AtvOSInfo> InfoAtvOS { get; private set; }
        /// <summary>
        /// Written only by Listacategoria_receitaCompleted. Each item carries just the category id
        /// and its description.
        /// </summary>
        public List<ComboCategoriaReceita> InfoCatRec { get; private set; }
        /// <summary>
        /// Filled by ListaGrupoAtividadeCompleted. Each item carries the preventiva id,
        /// description, observation and active flag returned for the requested company and
        /// company-segment pair.
        /// </summary>
        public List<ComboCheckListAtividade> InfoCheckListAtividade { get; private set; }
        /// <summary>
        /// Written only by ListaCausaCompleted with id and description pairs, in the order the
        /// service sent them.
        /// </summary>
        public List<ComboCausa> InfoCausa { get; private set; }
        /// <summary>
        /// Holds the collaborators of one work order as loaded by ListaColaboradorOS: id, name and
        /// hourly value only.
        /// </summary>
        public List<FuncionarioInfo> InfoFuncionario { get; private set; }
        /// <summary>
        /// A ComboBox list of its own, tagged "C", so a componente list stays intact while peça,
        /// objeto or localização lookups rewrite InfoComboBox.
        /// </summary>
        public List<ComboBox> InfoComponente { get; private set; }
        /// <summary>
        /// Filled by ListaComboContadorCompleted with the full counter reading data, including the
        /// previous and next counter values and the verifica_* flags next to each date.
        /// </summary>
        public List<ContadorInfo> InfoContador { get; private set; }
        /// <summary>
        /// Written only by ListaDefeitoCompleted with defect id and description pairs.
        /// </summary>
        public List<ComboDefeito> InfoComboDefeito { get; private set; }
        /// <summary>
        /// Holds the specialities already attached to one work order, as loaded by
        /// ListaEspecialidadeOS. It is kept apart from InfoComboEspecialidade, which lists the
        /// selectable ones.
        /// </summary>
        public List<EspecialidadeOSInfo> InfoEspecialidadeOS { get; private set; }
        /// <summary>
        /// Selectable specialities from ListaComboEspecialidade. The ids here are the ones
        /// Salva_EspecialidadeOS takes as id_esp.
        /// </summary>
        public List<ComboEspecialidade> InfoComboEspecialidade { get; private set; }
        /// <summary>
        /// Work instructions attached to one work order. Each carries the
        /// id_instrucao_trabalho_ordem_servico that ExcluriInstrucaoTrabalhoOS needs.
        /// </summary>
        public List<InstrucaoOSInfo> InfoInstrucaoOS { get; private set; }
        /// <summary>
        /// Selectable work instructions from ListaComboInstrucaoTrabalho, holding only id and
        /// title.
        /// </summary>
        public List<ComboInstrucaoTrabalho> InfoComboInstrucaoTrabalho { get; private set; }
        /// <summary>
        /// Peças, objetos and localizações all fill this one list, so each call overwrites the
        /// previous list. A caller that needs two of them must copy the first before starting the
        /// next call.
        /// </summary>
        public List<ComboBox> InfoComboBox { get; set; }
        /// <summary>
        /// Stores from ListaComboLojaUnidade, holding only id and name.
        /// </summary>
        public List<ComboLojaUnidade> InfoComboLojaUnidade { get; private set; }
        /// <summary>
        /// Labour time entries of one work order. Their id_tempo_mao_de_obra and
        /// id_funcionario_tempo_mao_de_obra values are the ones ExcluriTempoMaoObraOS takes.
        /// </summary>
        public List<MaoObraOSInfo> InfoMaoObraOS { get; private set; }
        /// <summary>
        /// Collaborators offered for selection, each with its speciality id and hourly value, as
        /// returned by ListaComboColaborador.
        /// </summary>
        public List<ComboMaoObra> InfoComboMaoObra { get; private set; }
        /// <summary>
        /// Materials already used on one work order. Negative prices and totals are stored as zero
        /// by the handler.
        /// </summary>
        public List<MaterialOSInfo> InfoMaterialOS { get; private set; }
        /// <summary>
        /// Two handlers write this list. ListaComboMateriaisCompleted fills the full material
        /// fields, and ListaComboFiltroAgrupamentoCompleted fills only id and grouping filter.
        /// </summary>
        public List<ComboMaterial> InfoComboMaterial { get; private set; }
        /// <summary>
        /// Client choices as ComboBox items tagged "X". Only Id and Descricao are filled; Codigo is
        /// left unset.
        /// </summary>
        public List<ComboBox> InfoCliente { get; private set; }
        /// <summary>
        /// Two handlers write this list. ListaOSMobile fills complete rows with colours, and
        /// BuscaOSAssinarFechar fills rows that carry only an id.
        /// </summary>
        public List<OSInfo> InfoOrdemServicoModel { get; private set; }
        /// <summary>
        /// Other-cost entries of one work order. Their id_tempo_outros_custos is what
        /// ExcluirTempoOutrosCustosOS takes.
        /// </summary>
        public List<OutrosCustosOSInfo> InfoOutrosCustosOS { get; private set; }
        /// <summary>
        /// Downtime entries of one work order. Their id_tempo_parada_obj_manut is what
        /// ExcluirTempoParadaObjOS takes.
        /// </summary>
        public List<ParadaOSInfo> InfoParadaOS { get; private set; }
        /// <summary>
        /// Pending items of one work order. Their id_pendencia_ordem_servico feeds
        /// Altera_PendenciaOS and ExcluriPendenciaOS.
        /// </summary>
        public List<PendenciaOSInfo> InfoPendenciaOS { get; private set; }
        /// <summary>
        /// Resources linked to one work order. id_ordem_servico_has_recurso identifies the link row
        /// that ExcluirRecursoOS deletes.
        /// </summary>
        public List<RecursoOSInfo> InfoRecursoOS { get; private set; }
        /// <summary>
        /// Selectable resources from ListaComboRecuso, holding only id and description.
        /// </summary>
        public List<ComboRecurso> InfoComboRecurso { get; private set; }
        /// <summary>
        /// Selectable solutions from ListaSolucao, holding only id and description.
        /// </summary>
        public List<ComboSolucao> InfoComboSolucao { get; private set; }
        /// <summary>
        /// Selectable failure types from ListaComboFalha. Their id is what Salva_ParadaOS accepts
        /// as id_tipo_falha.
        /// </summary>
        public List<ComboTipoFalha> InfoComboTipoFalha { get; private set; }
        /// <summary>
        /// Selectable service types from ListaTipoServico, holding only id and name.
        /// </summary>
        public List<ComboTipoServico> InfoComboTipoServico { get; private set; }
        /// <summary>
        /// Set only by RetornaValorMaterialCompleted. It stays null until the first successful
        /// price lookup.
        /// </summary>
        public ComboMaterial Material { get; private set; }
        /// <summary>
        /// Written by both geraUrlCompleted and BuscaDadosOSCompleted. Whichever of those two
        /// completes last decides what the property holds.
        /// </summary>
        public OSInfo OrdemServico { get; private set; }

        /// <summary>
        /// Subscribes every completion handler exactly once. Subscribing again elsewhere would run
        /// a handler twice per response.
        /// </summary>
        public OrdemServicoService()
        {
            // The client is built once per service object and every handler is attached to this
            // instance. A client swapped in later would have no handlers, and awaits on its calls
            // would never resume.
            _service = new OrdemServicoWS.OrdemServico();
            // The endpoint comes from shared constants, so all operations target the same service
            // address.
            _service.Url = JalleNex.Portable.Helpers.Constants.SoapUrlOS;

            // Each client event is paired with the private handler of the same name. A new
            // operation needs its event wired here, a handler that completes getRequestComplete,
            // and a public method that starts the call. Without the handler the method's await
            // would never resume.
            _service.ListaArtCompleted += ListaArtCompleted;
            _service.ListaAtividadeOSCompleted += ListaAtividadeOSCompleted;
            _service.Listacategoria_receitaCompleted += Listacategoria_receitaCompleted;
            _service.ListaGrupoAtividadeCompleted += ListaGrupoAtividadeCompleted;
            _service.ListaCausaCompleted += ListaCausaCompleted;
            _service.ListaClienteCompleted += ListaClienteCompleted;
            _service.ListaColaboradorOSCompleted += ListaColaboradorOSCompleted;
            _service.ListaComponenteCompleted += ListaComponenteCompleted;
            _service.ListaComboContadorCompleted += ListaComboContadorCompleted;
            _service.ListaDefeitoCompleted += ListaDefeitoCompleted;
            _service.ListaEspecialidadeOSCompleted += ListaEspecialidadeOSCompleted;
            _service.ListaComboEspecialidadeCompleted += ListaComboEspecialidadeCompleted;
            _service.ListaInstrucaoTrabalhoOSCompleted += ListaInstrucaoTrabalhoOSCompleted;
            _service.ListaComboInstrucaoTrabalhoCompleted += ListaComboInstrucaoTrabalhoCompleted;
            _service.ListaLocalizacoesCompleted += ListaLocalizacoesCompleted;
            _service.ListaComboLojaUnidadeCompleted += ListaComboLojaUnidadeCompleted;
            _service.ListaMaoObraOSCompleted += ListaMaoObraOSCompleted;
            _service.ListaComboColaboradorCompleted += ListaComboColaboradorCompleted;
            _service.ListaMaterialOSCompleted += ListaMaterialOSCompleted;
            _service.ListaComboFiltroAgrupamentoCompleted += ListaComboFiltroAgrupamentoCompleted;
            _service.ListaComboMateriaisCompleted += ListaComboMateriaisCompleted;
            _service.ListaObjetoManutencaoCompleted += ListaObjetoManutencaoCompleted;
            _service.ListaOSMobileCompleted += ListaOSMobileCompleted;
            _service.ListaOutrosCustoOSCompleted += ListaOutrosCustoOSCompleted;
            _service.ListaParadaOSCompleted += ListaParadaOSCompleted;
            _service.ListaPecaCompleted += ListaPecaCompleted;
            _service.ListaPendenciaOSCompleted += ListaPendenciaOSCompleted;
            _service.ListaRecursoOSCompleted += ListaRecursoOSCompleted;
            _service.ListaComboRecusoCompleted += ListaComboRecusoCompleted;
            _service.ListaSolucaoCompleted += ListaSolucaoCompleted;
            _service.ListaComboFalhaCompleted += ListaComboFalhaCompleted;
            _service.ListaTipoServicoCompleted += ListaTipoServicoCompleted;
            // Most subscriptions from here on serve writes and single-record lookups. Apart from
            // BuscaOSAssinarFechar, their handlers store into s_salvou, salvou, OrdemServico or
            // Material rather than into a list.
            _service.CancelarOSCompleted += CancelarOSCompleted;
            _service.Salva_EspecialidadeOSCompleted += Salva_EspecialidadeOSCompleted;
            _service.SalvaInstrucaoTrabalhoOSCompleted += SalvaInstrucaoTrabalhoOSCompleted;
            _service.BuscaDadosOSCompleted += BuscaDadosOSCompleted;
            _service.SalvaLancamentoOSGenericoCompleted += SalvaLancamentoOSGenericoCompleted;
            _service.Salva_MaoObraOSCompleted += Salva_MaoObraOSCompleted;
            _service.Salva_MaterialOSCompleted += Salva_MaterialOSCompleted;
            _service.Salva_NovaOSCompleted += Salva_NovaOSCompleted;
            _service.Salva_OutrosCustoOSCompleted += Salva_OutrosCustoOSCompleted;
            _service.Salva_ParadaOSCompleted += Salva_ParadaOSCompleted;
            _service.Salva_PendenciaOSCompleted += Salva_PendenciaOSCompleted;
            _service.Altera_PendenciaOSCompleted += Altera_PendenciaOSCompleted;
            _service.Salva_ProgramarOSCompleted += Salva_ProgramarOSCompleted;
            _service.SalvaRecursoOSCompleted += SalvaRecursoOSCompleted;
            _service.Salva_solicitacaoCompleted += Salva_solicitacaoCompleted;
            _service.AlterarStatusAtividadeCompleted += AlterarStatusAtividadeCompleted;
            _service.Salva_TodasMaoObraOSCompleted += Salva_TodasMaoObraOSCompleted;
            _service.Salva_LancamentoContatoresOSCompleted += Salva_LancamentoContatoresOSCompleted;
            _service.ExcluriEspecialidadeOSCompleted += ExcluriEspecialidadeOSCompleted;
            _service.PreparaNovaOSCompleted += PreparaNovaOSCompleted;
            _service.ExcluriInstrucaoTrabalhoOSCompleted += ExcluriInstrucaoTrabalhoOSCompleted;
            _service.RetornaValorMaterialCompleted += RetornaValorMaterialCompleted;
            _service.ExcluriTempoMaoObraOSCompleted += ExcluriTempoMaoObraOSCompleted;
            _service.ExcluriTempoMaterialOSCompleted += ExcluriTempoMaterialOSCompleted;
            _service.UsarMaterialCompleted += UsarMaterialCompleted;
            _service.ReabrirOSCompleted += ReabrirOSCompleted;
            _service.ExcluirTempoOutrosCustosOSCompleted += ExcluirTempoOutrosCustosOSCompleted;
            _service.ExcluirTempoParadaObjOSCompleted += ExcluirTempoParadaObjOSCompleted;
            _service.ExcluriPendenciaOSCompleted += ExcluriPendenciaOSCompleted;
            _service.ExcluirRecursoOSCompleted += ExcluirRecursoOSCompleted;
            _service.geraUrlCompleted += geraUrlCompleted;
            _service.RejeitarOSCompleted += RejeitarOSCompleted;
            // BuscaOSAssinarFechar is the last event wired. Its handler writes the same list as
            // ListaOSMobileCompleted.
            _service.BuscaOSAssinarFecharCompleted += BuscaOSAssinarFecharCompleted;
        }

        /// <summary>
        /// Handlers follow one shape: canceled first, then error, then success. e.Result is read
        /// only on the success branch, after Cancelled and Error have both been ruled out.
        /// </summary>
        private void RejeitarOSCompleted(object sender, OrdemServicoWS.RejeitarOSCompletedEventArgs e)
        {
            // A canceled call completes the awaited task as canceled. The caller's await then
            // throws, and RejeitarOS catches that.
            if (e.Cancelled)
            {
                // Every operation writes this same fixed text when canceled, so the console line
                // alone does not say which request it was.
                Console.WriteLine("Ping canceled.");
                // Nothing ever assigns null to getRequestComplete, so it is null only before the
                // first public method runs. The ?. keeps an early event from throwing.
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                // Only the message goes to the console here. The exception object itself is passed
                // on to the task on the next line.
                Console.WriteLine(e.Error.Message.ToString());
                // Faulting the task makes the awaiting method's await rethrow e.Error, so its
                // catch logs it again through Debug and returns "Erro".
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                // If no method has created the source, a fresh one is made here so the completion
                // below has something to complete. Nothing awaits that fresh source.
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // The server's text is stored before the task is completed. TrySetResult can
                // resume the awaiting method at once, and that method reads s_salvou as soon as it
                // resumes.
                s_salvou = e.Result;
                // TrySetResult is used instead of SetResult, so completing a source that is
                // already finished is ignored and does not throw.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Returns the server's message for the rejection. If the call throws, "Erro" is returned,
        /// which Util.TrataMsgWebApi reads as a failure.
        /// </summary>
        public async Task<string> RejeitarOS(int idEmpresa, string v, string text, int idUsuario, int idSegmento)
        {
            // The try covers both starting the request and awaiting it. A synchronous throw from
            // RejeitarOSAsync ends in the catch below, and so does a faulted or canceled task.
            try
            {
                // The source is replaced before the request starts. If it were created afterwards,
                // a fast response could complete the previous source, and this await would never
                // finish.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The call is not awaited. The reply comes back only through RejeitarOSCompleted,
                // which completes the source created just above.
                _service.RejeitarOSAsync(idEmpresa, v, text, idUsuario, idSegmento);
                // The bool carried by the task is ignored. The task only signals that s_salvou now
                // holds this call's reply.
                await getRequestComplete.Task;

                // The server's text is returned as it is, with no parsing or check of its content
                // here.
                return s_salvou;

            }
            catch (Exception error)
            {
                // Only the message is logged and the exception is not rethrown. Callers learn of
                // the failure only through the returned value.
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // Reached only through the catch, because a successful call returns inside the try.
            return "Erro";
        }
        /// <summary>
        /// Maps the service's structure lookup into the shared OrdemServico, or sets it to null
        /// when the service found nothing.
        /// </summary>
        private void geraUrlCompleted(object sender, OrdemServicoWS.geraUrlCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                // A canceled lookup leaves OrdemServico unchanged. geraUrl then returns the value
                // it already held.
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                // An error also leaves OrdemServico untouched. The task is faulted instead, and
                // geraUrl's catch returns the old value.
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                // Same fallback as in the other handlers: a null source is replaced so
                // TrySetResult never runs against null.
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Builds an OSInfo from the structure identifiers the service resolved from the
                // parameter. Only these fields are filled; the rest keep their defaults. A code
                // the service does not know gives no result: null.
                OrdemServico = e.Result == null ? null : new OSInfo
                {
                    id_cliente = e.Result.id_cli,
                    id_local_ordem_servico = e.Result.id_loc,
                    id_objeto_ordem_servico = e.Result.id_obj,
                    id_componente_ordem_servico = e.Result.id_comp,
                    id_peca_ordem_servico = e.Result.id_pec,
                    descricao = e.Result.nome_loc_obj_comp,
                };

                // Completion happens only after OrdemServico is assigned, so geraUrl reads the new
                // object or the null.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Resolves the parameter into cliente, local, objeto, componente and peça ids. It returns
        /// the shared OrdemServico, so a later BuscaDadosOS call overwrites it.
        /// </summary>
        public async Task<OSInfo> geraUrl(string parametro, int idEmpresa)
        {
            // Start and await share one try, as in every public method here, so any failure
            // returns the fallback below.
            try
            {
                // Replacing the source first means a late geraUrl reply cannot complete an earlier
                // caller's task.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The text to resolve goes first and the company id second, matching the client's
                // parameter order.
                _service.geraUrlAsync(parametro, idEmpresa);
                await getRequestComplete.Task;

                // This can be null when the service had no match, because the handler maps a null
                // result to null.
                return OrdemServico;

            }
            catch (Exception error)
            {
                // Cancellation also lands here, because the canceled task throws an
                // OperationCanceledException when awaited.
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // On failure the method returns whatever OrdemServico already held. That may be an
            // order loaded by BuscaDadosOS or an earlier geraUrl result, rather than null.
            return OrdemServico;
        }
        /// <summary>
        /// Delete handlers store the server's boolean in salvou, not a string in s_salvou.
        /// </summary>
        private void ExcluirRecursoOSCompleted(object sender, OrdemServicoWS.ExcluirRecursoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                // For a canceled delete, salvou keeps the previous call's value, but
                // ExcluirRecursoOS still returns false from its catch.
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                // A server error faults the task, so the method reports false without reading
                // salvou.
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // A false from the server and a failed call both reach the caller as false, so the
                // two cannot be told apart from the return value.
                salvou = e.Result;
                // Completion follows the assignment, so ExcluirRecursoOS never reads a salvou
                // value from an earlier call.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Deletes a resource link and returns the server's boolean. If the call throws, false is
        /// returned.
        /// </summary>
        public async Task<bool> ExcluirRecursoOS(int idEmpresa, int id_ordem_servico_has_recurso)
        {
            // Any exception, including cancellation, is caught below and turned into false.
            try
            {
                // The source is replaced before the delete starts, the same order every public
                // method keeps.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The second argument is the id_ordem_servico_has_recurso that ListaRecursoOS puts
                // on each RecursoOSInfo, not the work-order id.
                _service.ExcluirRecursoOSAsync(idEmpresa, id_ordem_servico_has_recurso);
                await getRequestComplete.Task;

                // This is the server's own boolean for this request.
                return salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The fallback is false, the same value the server uses when it declines the delete.
            return false;
        }
        /// <summary>
        /// Stores the server's boolean for a pending-item delete in salvou.
        /// </summary>
        private void ExcluriPendenciaOSCompleted(object sender, OrdemServicoWS.ExcluriPendenciaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                // The same null fallback as in every handler, so the completion below has a source
                // to complete.
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // The value is written before completion so ExcluriPendenciaOS reads this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_pendencia_ordem_servico is the id carried by the items that ListaPendenciaOS returns.
        /// </summary>
        public async Task<bool> ExcluriPendenciaOS(int idEmpresa, int id_pendencia_ordem_servico)
        {
            try
            {
                // A fresh source for this delete. Whatever a previous call left behind is
                // discarded.
                getRequestComplete = new TaskCompletionSource<bool>();
                // Company id first, then the pending-item id, in the client's parameter order.
                _service.ExcluriPendenciaOSAsync(idEmpresa, id_pendencia_ordem_servico);
                await getRequestComplete.Task;

                // Returns true or false exactly as the service answered.
                return salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // Cancellation and errors both end here as false.
            return false;
        }
        /// <summary>
        /// Stores the downtime-delete result in salvou.
        /// </summary>
        private void ExcluirTempoParadaObjOSCompleted(object sender, OrdemServicoWS.ExcluirTempoParadaObjOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // The boolean is copied before TrySetResult resumes the awaiting method.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_tempo_parada_obj_manut is the id on each ParadaOSInfo from ListaParadaOS.
        /// </summary>
        public async Task<bool> ExcluirTempoParadaObjOS(int idEmpresa, int id_tempo_parada_obj_manut)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Company id first, then the downtime entry id.
                _service.ExcluirTempoParadaObjOSAsync(idEmpresa, id_tempo_parada_obj_manut);
                await getRequestComplete.Task;

                // The service's boolean for this delete.
                return salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The failure fallback is false, shared with the server's own refusal.
            return false;
        }
        /// <summary>
        /// Stores the other-cost delete result in salvou.
        /// </summary>
        private void ExcluirTempoOutrosCustosOSCompleted(object sender, OrdemServicoWS.ExcluirTempoOutrosCustosOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // The boolean is written before completion so the awaiting method sees this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_tempo_outros_custos comes from the OutrosCustosOSInfo items returned by
        /// ListaOutrosCustoOS.
        /// </summary>
        public async Task<bool> ExcluirTempoOutrosCustosOS(int idEmpresa, int id_tempo_outros_custos)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Company id first, then the cost entry id.
                _service.ExcluirTempoOutrosCustosOSAsync(idEmpresa, id_tempo_outros_custos);
                await getRequestComplete.Task;

                return salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // false on any exception, including cancellation.
            return false;
        }
        /// <summary>
        /// Reopening returns a server message, so this handler writes s_salvou rather than salvou.
        /// </summary>
        private void ReabrirOSCompleted(object sender, OrdemServicoWS.ReabrirOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // The message is stored as it is, and the caller interprets it.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Takes the work-order id and the acting user's id along with the company.
        /// </summary>
        public async Task<string> ReabrirOS(int idEmpresa, int id_ordem_servico, int idUsuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The arguments go in the order company, work order, user.
                _service.ReabrirOSAsync(idEmpresa, id_ordem_servico, idUsuario);
                await getRequestComplete.Task;
                // Returns the server's text for this reopen request.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" marks a failed or canceled call, the same fallback as every string-returning
            // method here.
            return "Erro";
        }
        /// <summary>
        /// Stores the material-time delete result in salvou.
        /// </summary>
        private void ExcluriTempoMaterialOSCompleted(object sender, OrdemServicoWS.ExcluriTempoMaterialOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so ExcluriTempoMaterialOS reads this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The user id sits between the company id and the entry id. Both neighbours are ints, so a
        /// swap would still compile.
        /// </summary>
        public async Task<bool> ExcluriTempoMaterialOS(int idEmpresa, int id_usuario, int id_tempo_materiais)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_tempo_materiais is the id on each MaterialOSInfo that ListaMaterialOS
                // returns.
                _service.ExcluriTempoMaterialOSAsync(idEmpresa, id_usuario, id_tempo_materiais);
                await getRequestComplete.Task;
                // The service's boolean for this delete.
                return salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // false on any exception.
            return false;
        }
        /// <summary>
        /// Marking a material as used returns a server message, kept in s_salvou.
        /// </summary>
        private void UsarMaterialCompleted(object sender, OrdemServicoWS.UsarMaterialCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Stored before completion so UsarMaterial returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Seven arguments go out positionally. Five of them are ints, so their order must match
        /// UsarMaterialAsync.
        /// </summary>
        public async Task<string> UsarMaterial(int idEmpresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // usado is forwarded as it is, so the same call can send either true or false.
                _service.UsarMaterialAsync(idEmpresa, id_loja, id_tempo_materiais, id_material, id_ordem_servico, usado, id_usuario);
                await getRequestComplete.Task;
                // The server's text for this material update.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception, including cancellation.
            return "Erro";
        }
        /// <summary>
        /// Stores the labour-time delete result in salvou.
        /// </summary>
        private void ExcluriTempoMaoObraOSCompleted(object sender, OrdemServicoWS.ExcluriTempoMaoObraOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so ExcluriTempoMaoObraOS reads this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_orcamento may be null and is passed through as null.
        /// </summary>
        public async Task<bool> ExcluriTempoMaoObraOS(int idEmpresa, int IdSegmento, int id_tempo_mao_de_obra, int? id_orcamento, int id_funcionario_tempo_mao_de_obra)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_tempo_mao_de_obra and id_funcionario_tempo_mao_de_obra match the fields of
                // the same names on each MaoObraOSInfo.
                _service.ExcluriTempoMaoObraOSAsync(idEmpresa, IdSegmento, id_tempo_mao_de_obra, id_orcamento, id_funcionario_tempo_mao_de_obra);
                await getRequestComplete.Task;
                // The service's boolean for this delete.
                return salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // false on any exception.
            return false;
        }
        /// <summary>
        /// Turns the price lookup into a new ComboMaterial stored in Material.
        /// </summary>
        private void RetornaValorMaterialCompleted(object sender, OrdemServicoWS.RetornaValorMaterialCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                // The null fallback keeps TrySetResult from running against null.
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Only stock and price fields are copied. Identity and description fields stay
                // unset on the returned ComboMaterial.
                Material = new ComboMaterial
                {
                    possui_variacoes = e.Result.possui_variacoes,
                    qtdeEstoqueSaida = e.Result.qtdeEstoqueSaida,
                    qtdeEstoque = e.Result.qtdeEstoque,
                    valorUnidade = e.Result.valorUnidade
                };

                // Completion comes after Material is replaced, so RetornaValorMaterial returns
                // this reply's values.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// idGradeVariacao and id_valor_venda are optional and are sent as null when absent.
        /// </summary>
        public async Task<ComboMaterial> RetornaValorMaterial(int id_empresa, int id_material, int id_loja, int? idGradeVariacao, int? id_valor_venda)
        {
            // Errors and cancellation are caught below.
            try
            {
                // Replaced before the request so a late reply from an earlier lookup cannot
                // complete this await.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The two optional ids go last. A null is sent as null, not as zero.
                _service.RetornaValorMaterialAsync(id_empresa, id_material, id_loja, idGradeVariacao, id_valor_venda);
                await getRequestComplete.Task;

                // A new object for each successful lookup, so changes to it do not touch earlier
                // results.
                return Material;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // On failure this returns the Material from the last successful lookup, which may
            // describe a different material, or null if none succeeded yet.
            return Material;
        }
        /// <summary>
        /// Stores the instruction-delete result in salvou.
        /// </summary>
        private void ExcluriInstrucaoTrabalhoOSCompleted(object sender, OrdemServicoWS.ExcluriInstrucaoTrabalhoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so ExcluriInstrucaoTrabalhoOS reads this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_instrucao_trabalho_ordem_servico is the link id carried by each InstrucaoOSInfo.
        /// </summary>
        public async Task<bool> ExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Company id first, then the link id.
                _service.ExcluriInstrucaoTrabalhoOSAsync(id_empresa, id_instrucao_trabalho_ordem_servico);
                await getRequestComplete.Task;
                // The server's boolean for this delete.
                return salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // false on any exception.
            return false;
        }
        /// <summary>
        /// Stores the text reply for preparing an order from a counter reading in s_salvou.
        /// </summary>
        private void PreparaNovaOSCompleted(object sender, OrdemServicoWS.PreparaNovaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so PreparaNovaOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Both data_programa_ordem_servico and id_prioridade may be null. Every other argument is
        /// required by the service signature.
        /// </summary>
        public async Task<string> PreparaNovaOS(int idEmpresa, int idSegmento, int id_contador, int id_lancamento_dados_contadores, string tipo, DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, DateTime? data_programa_ordem_servico, string v, string nomeUsuario, int idUsuario, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_contador and id_lancamento_dados_contadores match the fields of the same
                // names on each ContadorInfo from ListaComboContador. They go out in the order
                // shown.
                _service.PreparaNovaOSAsync(idEmpresa, idSegmento, id_contador, id_lancamento_dados_contadores, tipo, data_solicitaca_ordem_servico, valor_proximo_contador, data_programa_ordem_servico, v, nomeUsuario, idUsuario, id_prioridade);
                await getRequestComplete.Task;
                // The server's text for this request.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the speciality-delete result in salvou.
        /// </summary>
        private void ExcluriEspecialidadeOSCompleted(object sender, OrdemServicoWS.ExcluriEspecialidadeOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so ExcluriEspecialidadeOS reads this reply.
                salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_especialista_ordem_servico is the link id on each EspecialidadeOSInfo from
        /// ListaEspecialidadeOS.
        /// </summary>
        public async Task<bool> ExcluriEspecialidadeOS(int idEmpresa, int id_especialista_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Company id first, then the link id.
                _service.ExcluriEspecialidadeOSAsync(idEmpresa, id_especialista_ordem_servico);
                await getRequestComplete.Task;

                // The server's boolean for this delete.
                return salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // false on any exception.
            return false;
        }
        /// <summary>
        /// Stores the counter-reading save reply in s_salvou.
        /// </summary>
        private void Salva_LancamentoContatoresOSCompleted(object sender, OrdemServicoWS.Salva_LancamentoContatoresOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_LancamentoContatoresOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Id and the fuel fields are nullable, so a reading without fueling data can be saved with
        /// them left null.
        /// </summary>
        public async Task<string> Salva_LancamentoContatoresOS(int idEmpresa, int id_contador, string tipo, DateTime data_apontamento_contador, DateTime data_hora_leitura_contador, DateTime? data_hora_saida, DateTime? data_hora_chegada, double valor_proximo_contador, double valor_leitura, string nomeUsuario, string origem_contador, string destino_contador, string obs_contador, DateTime? data_abastecimento, int? id_tipo_combustivel, int? quant_litro, double? valor_litro, double? valor_total, int? Id, int id_ordem_servico)
        {
            try
            {
                // The source is replaced before the conversion and the call below, so a
                // synchronous throw still ends in the catch with a fresh, unused source.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The service expects litres as double?, so the integer is widened. For example,
                // 40 becomes 40.0, and null stays null.
                _service.Salva_LancamentoContatoresOSAsync(idEmpresa, id_contador, tipo, data_apontamento_contador, data_hora_leitura_contador, data_hora_saida, data_hora_chegada, valor_proximo_contador, valor_leitura, nomeUsuario, origem_contador, destino_contador, obs_contador, data_abastecimento, id_tipo_combustivel,
                     quant_litro == null ? null : (double?)quant_litro, valor_litro, valor_total, Id, id_ordem_servico);
                // The await resumes only after Salva_LancamentoContatoresOSCompleted fires.
                await getRequestComplete.Task;
                // The server's text for this reading.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the reply for saving all labour entries in s_salvou.
        /// </summary>
        private void Salva_TodasMaoObraOSCompleted(object sender, OrdemServicoWS.Salva_TodasMaoObraOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_TodasMaoObraOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The work-order id comes first here, before the company id, unlike most methods in this
        /// class.
        /// </summary>
        public async Task<string> Salva_TodasMaoObraOS(int id_ordem_servico, DateTime tempo, int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // tempo is forwarded as the DateTime it is, with no conversion.
                _service.Salva_TodasMaoObraOSAsync(id_ordem_servico, tempo, idEmpresa);
                await getRequestComplete.Task;
                // The server's text for this request.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the status-change reply in s_salvou.
        /// </summary>
        private void AlterarStatusAtividadeCompleted(object sender, OrdemServicoWS.AlterarStatusAtividadeCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so AlterarStatusAtividade returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_atividades_ordem_servico is the id on each AtvOSInfo from ListaAtividadeOS. status is
        /// passed as a plain int, and no range is checked here.
        /// </summary>
        public async Task<string> AlterarStatusAtividade(int idEmpresa, int id_ordem_servico, int status, int id_atividades_ordem_servico, int id_usuario, bool salva_pendencia_os, string obs_atividades)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // salva_pendencia_os and obs_atividades go last and are forwarded unchanged.
                _service.AlterarStatusAtividadeAsync(idEmpresa, id_ordem_servico, status, id_atividades_ordem_servico, id_usuario, salva_pendencia_os, obs_atividades);
                await getRequestComplete.Task;
                // The server's text for this status change.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the request-save reply in s_salvou.
        /// </summary>
        private void Salva_solicitacaoCompleted(object sender, OrdemServicoWS.Salva_solicitacaoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_solicitacao returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Every structure level except the company is nullable. arquivo is passed to the service
        /// as given.
        /// </summary>
        public async Task<string> Salva_solicitacao(int? id_localizacao, DateTime date_solicitacao, int? id_objeto, int? id_componente, string nome_solicitante, string necessidade_ordem_servico, int idUsuario, int idEmpresa, int idSegmento, int? id_peca, string tipo, string[] arquivo, int? id_cliente, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Fourteen arguments go out positionally. The four int? structure ids are not
                // adjacent, but several ints and strings are, so the order must match
                // Salva_solicitacaoAsync.
                _service.Salva_solicitacaoAsync(id_localizacao, date_solicitacao, id_objeto, id_componente, nome_solicitante, necessidade_ordem_servico, idUsuario, idEmpresa, idSegmento, id_peca, tipo, arquivo, id_cliente, id_prioridade);
                await getRequestComplete.Task;
                // The server's text for this request.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the resource-save reply in s_salvou.
        /// </summary>
        private void SalvaRecursoOSCompleted(object sender, OrdemServicoWS.SalvaRecursoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so SalvaRecursoOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_rec and qt are plain ints forwarded in that order. No range is checked on qt here.
        /// </summary>
        public async Task<string> SalvaRecursoOS(int idEmpresa, int id_ordem_servico, int id_rec, int qt)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The arguments go in the order company, work order, resource, quantity.
                _service.SalvaRecursoOSAsync(idEmpresa, id_ordem_servico, id_rec, qt);
                await getRequestComplete.Task;
                // The server's text for this save.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the scheduling reply in s_salvou.
        /// </summary>
        private void Salva_ProgramarOSCompleted(object sender, OrdemServicoWS.Salva_ProgramarOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_ProgramarOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The work-order id leads and the company id comes near the end. Only the scheduled date
        /// and the structure and priority ids are nullable.
        /// </summary>
        public async Task<string> Salva_ProgramarOS(int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, string nome_solicitante, string recomendacoes_ordem_servico, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componente_ordem_servico, int? id_peca_ordem_servico, int id_tip_serv, string obs_ordem_servico, int idUsuario, int idEmpresa, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The four structure ids go as nullable values in the order localização, objeto,
                // componente, peça.
                _service.Salva_ProgramarOSAsync(id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, nome_solicitante, recomendacoes_ordem_servico, id_local_ordem_servico, id_objeto_ordem_servico, id_componente_ordem_servico, id_peca_ordem_servico, id_tip_serv, obs_ordem_servico, idUsuario, idEmpresa, id_prioridade);
                await getRequestComplete.Task;
                // The server's text for this schedule change.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the new-pending-item reply in s_salvou.
        /// </summary>
        private void Salva_PendenciaOSCompleted(object sender, OrdemServicoWS.Salva_PendenciaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_PendenciaOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Creating an item takes the work-order id, while Altera_PendenciaOS takes the
        /// pending-item id. The two methods also order their arguments differently.
        /// </summary>
        public async Task<string> Salva_PendenciaOS(int idEmpresa, int id_ordem_servico, string text, DateTime dataPrevisao, bool consertado, int id_ususario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // dataPrevisao is a required DateTime here, so there is no way to save an item
                // without a forecast date.
                _service.Salva_PendenciaOSAsync(idEmpresa, id_ordem_servico, text, dataPrevisao, consertado, id_ususario);
                await getRequestComplete.Task;
                // The server's text for this save.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the pending-item update reply in s_salvou.
        /// </summary>
        private void Altera_PendenciaOSCompleted(object sender, OrdemServicoWS.Altera_PendenciaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Altera_PendenciaOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_pendencia_ordem_servico is the id on the items from ListaPendenciaOS. The text and
        /// the date come before it in the argument list.
        /// </summary>
        public async Task<string> Altera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The arguments go in the order company, reason, forecast, repaired flag, item id,
                // user.
                _service.Altera_PendenciaOSAsync(id_empresa, motivo_pendecia_ordem_servico, previsao_conserto_pendencia_ordem_servico, consertado, id_pendencia_ordem_servico, id_usuario);
                await getRequestComplete.Task;

                // The server's text for this update.
                return s_salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the downtime-save reply in s_salvou.
        /// </summary>
        private void Salva_ParadaOSCompleted(object sender, OrdemServicoWS.Salva_ParadaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_ParadaOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The end date may be null, for downtime still running. tempo_total travels as a string,
        /// and no duration is computed here.
        /// </summary>
        public async Task<string> Salva_ParadaOS(int idEmpresa, int idSegmento, int id_ordem_servico, DateTime data_inicio_tempo_parada_obj_manut, DateTime? data_final_tempo_parada_obj_manut, string tempo_total, bool isToggled, int? id_tipo_falha, string observacao)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // isToggled and id_tipo_falha are forwarded unchanged. id_tipo_falha takes the ids
                // from ListaComboFalha.
                _service.Salva_ParadaOSAsync(idEmpresa, idSegmento, id_ordem_servico, data_inicio_tempo_parada_obj_manut, data_final_tempo_parada_obj_manut, tempo_total, isToggled, id_tipo_falha, observacao);
                await getRequestComplete.Task;
                // The server's text for this save.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the other-cost save reply in s_salvou.
        /// </summary>
        private void Salva_OutrosCustoOSCompleted(object sender, OrdemServicoWS.Salva_OutrosCustoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_OutrosCustoOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The unit cost, quantity and total are sent separately, and none is derived from the
        /// others here. The caller computes the total itself, for example 3 × 12.5 = 37.5.
        /// </summary>
        public async Task<string> Salva_OutrosCustoOS(int idEmpresa, int id_ordem_servico, string text, double custo, double quantidade, double custo_total_tempo_outros_custos)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The three doubles are adjacent, so swapping them would still compile.
                _service.Salva_OutrosCustoOSAsync(idEmpresa, id_ordem_servico, text, custo, quantidade, custo_total_tempo_outros_custos);
                await getRequestComplete.Task;
                // The server's text for this save.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the new-order reply in s_salvou.
        /// </summary>
        private void Salva_NovaOSCompleted(object sender, OrdemServicoWS.Salva_NovaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_NovaOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// This long argument list is forwarded positionally. Its order must match
        /// Salva_NovaOSAsync exactly, because many of the parameters share a type and a swap would
        /// still compile.
        /// </summary>
        public async Task<string> Salva_NovaOS(int? id_localizacao, DateTime data_solicitaca_ordem_servico, int? id_objeto, int? id_componente, string necessidade_ordem_servico, string nome_solicitante, DateTime? data_programa_ordem_servico, int? id_tip_serv, string obs_ordem_servico, int? id_defeito, string texto_defeito_ordem_servico, int? id_causa, string texto_causa_ordem_servico, int? id_solucao, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int idUsuario, int idEmpresa, int idSegmento, int? id_peca, string tipo, string[] arquivo, int? id_atendimento, int? id_cliente, string codigo, int? id_art, DateTime? data_previsao_final, int? id_prioridade, int? id_grupo_atividade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Twenty-nine arguments are forwarded in declaration order.
                _service.Salva_NovaOSAsync(id_localizacao, data_solicitaca_ordem_servico, id_objeto, id_componente, necessidade_ordem_servico, nome_solicitante, data_programa_ordem_servico, id_tip_serv, obs_ordem_servico, id_defeito, texto_defeito_ordem_servico, id_causa, texto_causa_ordem_servico, id_solucao, texto_solucao_ordem_servico, recomendacoes_ordem_servico, idUsuario, idEmpresa, idSegmento, id_peca, tipo, arquivo, id_atendimento, id_cliente, codigo, id_art, data_previsao_final, id_prioridade, id_grupo_atividade);
                await getRequestComplete.Task;
                // The server's text for the new order.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }

        /// <summary>
        /// Stores the material-save reply in s_salvou.
        /// </summary>
        private void Salva_MaterialOSCompleted(object sender, OrdemServicoWS.Salva_MaterialOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_MaterialOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Quantity, unit value and total all go to the service, and none is derived from the
        /// others here. For example, 2 units at 15.0 make a total of 30.0 that the caller supplies.
        /// </summary>
        public async Task<string> Salva_MaterialOS(int idEmpresa, int id_ordem_servico, int id_material, double qtd_material_tempo_materiais, int? id_lote_validade, int id_loja_emp, bool usado, double valor_total, double valor_mat, int? id_grade_variacao, int id_usuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // valor_total comes before valor_mat in the call. Both are doubles, so their order
                // matters.
                _service.Salva_MaterialOSAsync(idEmpresa, id_ordem_servico, id_material, qtd_material_tempo_materiais, id_lote_validade, id_loja_emp, usado, valor_total, valor_mat, id_grade_variacao, id_usuario);
                await getRequestComplete.Task;
                // The server's text for this save.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";

        }
        /// <summary>
        /// Stores the labour-save reply in s_salvou.
        /// </summary>
        private void Salva_MaoObraOSCompleted(object sender, OrdemServicoWS.Salva_MaoObraOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_MaoObraOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Both time endpoints and both costs are nullable. valor_comissao travels as a string.
        /// </summary>
        public async Task<string> Salva_MaoObraOS(int? id_tempo_mao_obra, int id_ordem_servico_tempo_maodeobra, int id_mao_obra, DateTime? data_hora_inicio_tempo_mao_de_obra, DateTime? data_hora_final_tempo_mao_de_obra, double? custo, double? custoHoraTotal, string valor_comissao, int idEmpresa, string atividade_detalhada, DateTime? intervalo_almoco, bool colaborador_outras_os)
        {
            try
            {

                // The source is replaced first, then the request starts, as in every public method
                // here.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The lunch interval travels as a nullable DateTime, and colaborador_outras_os
                // goes last.
                _service.Salva_MaoObraOSAsync(id_tempo_mao_obra, id_ordem_servico_tempo_maodeobra, id_mao_obra, data_hora_inicio_tempo_mao_de_obra, data_hora_final_tempo_mao_de_obra, custo, custoHoraTotal, valor_comissao, idEmpresa, atividade_detalhada, intervalo_almoco, colaborador_outras_os);
                await getRequestComplete.Task;
                // The server's text for this labour entry.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the general order-update reply in s_salvou.
        /// </summary>
        private void SalvaLancamentoOSGenericoCompleted(object sender, OrdemServicoWS.SalvaLancamentoOSGenericoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so SalvaLancamentoOSGenerico returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// The arguments are forwarded positionally in the order of SalvaLancamentoOSGenericoAsync.
        /// Adjacent nullable ints and doubles would compile even if swapped.
        /// </summary>
        public async Task<string> SalvaLancamentoOSGenerico(int idEmpresa, int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, int? id_tip_serv, string nome_solicitante, string obs_ordem_servico, int? id_defeito, string texto_defeito_ordem_servico, int? id_causa, string texto_causa_ordem_servico, int? id_solucao, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componente_ordem_servico, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int idUsuario, int? id_art, int? id_contrato_cliente, string necessidade_ordem_servico, int? id_peca_ordem_servico, double? valor_ordem_servico, double? valor_material_os, double? valor_frete, string codigo, DateTime? data_previsao_final, int? id_orcamento, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The company id and work-order id lead here, while Salva_NovaOS begins with the
                // structure ids.
                _service.SalvaLancamentoOSGenericoAsync(idEmpresa, id_ordem_servico, data_programa_ordem_servico, data_solicitaca_ordem_servico, id_tip_serv, nome_solicitante, obs_ordem_servico, id_defeito, texto_defeito_ordem_servico, id_causa, texto_causa_ordem_servico, id_solucao, id_local_ordem_servico, id_objeto_ordem_servico, id_componente_ordem_servico, recomendacoes_ordem_servico, texto_solucao_ordem_servico, idUsuario, id_art, id_contrato_cliente, necessidade_ordem_servico, id_peca_ordem_servico, valor_ordem_servico, valor_material_os, valor_frete, codigo, data_previsao_final, id_orcamento, id_prioridade);
                await getRequestComplete.Task;
                // The server's text for this update.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Maps one full work order into the shared OrdemServico.
        /// </summary>
        private void BuscaDadosOSCompleted(object sender, OrdemServicoWS.BuscaDadosOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                // The null fallback keeps TrySetResult from running against null.
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Unlike ListaOSMobileCompleted, this mapping leaves data_previsao_final,
                // id_cliente, funcionario, nome_tipo_servico and the colour and label fields
                // unset. Only id_local_ordem_servico and qtdeAtividade are clamped: a value of -1
                // becomes 0, and 4 stays 4. id_segmento is read from Dadosusuario when the reply
                // arrives, not from the response.
                OrdemServico = new OSInfo()
                {
                    id_ordem_servico = e.Result.id_ordem_servico,
                    descricao = e.Result.descricao,
                    id_num_os = e.Result.id_num_os,
                    id_local_ordem_servico = e.Result.id_local_ordem_servico > 0 ? e.Result.id_local_ordem_servico : 0,
                    id_objeto_ordem_servico = e.Result.id_objeto_ordem_servico,
                    id_componente_ordem_servico = e.Result.id_componente_ordem_servico,
                    id_peca_ordem_servico = e.Result.id_peca_ordem_servico,
                    data_solicitaca_ordem_servico = e.Result.data_solicitaca_ordem_servico,
                    data_programa_ordem_servico = e.Result.data_programa_ordem_servico,
                    data_fechamento_os = e.Result.data_fechamento_os,
                    data_rejeicao_os = e.Result.data_rejeicao_os,
                    necessidade_ordem_servico = e.Result.necessidade_ordem_servico,
                    situacao_ordem_servico = e.Result.situacao_ordem_servico,
                    tipo_ordem_servico = e.Result.tipo_ordem_servico,
                    id_solicitante_ordem_servico = e.Result.id_solicitante_ordem_servico,
                    nome_solicitante = e.Result.nome_solicitante,
                    id_tipo_servico_ordem_servico = e.Result.id_tipo_servico_ordem_servico,
                    obs_ordem_servico = e.Result.obs_ordem_servico,
                    recomendacoes_ordem_servico = e.Result.recomendacoes_ordem_servico,
                    id_causa_ordem_servico = e.Result.id_causa_ordem_servico,
                    id_solucao_ordem_servico = e.Result.id_solucao_ordem_servico,
                    id_defeito_ordem_servico = e.Result.id_defeito_ordem_servico,
                    texto_causa_ordem_servico = e.Result.texto_causa_ordem_servico,
                    texto_solucao_ordem_servico = e.Result.texto_solucao_ordem_servico,
                    texto_defeito_ordem_servico = e.Result.texto_defeito_ordem_servico,
                    id_art = e.Result.id_art,
                    id_contrato_cliente = e.Result.id_contrato_cliente,
                    valor_ordem_servico = e.Result.valor_ordem_servico,
                    valor_material_os = e.Result.valor_material_os,
                    valor_frete = e.Result.valor_frete,
                    id_segmento = Dadosusuario.id_segmento,
                    qtdeAtividade = e.Result.qtdeAtividade > 0 ? e.Result.qtdeAtividade : 0,
                    cod_pedido = e.Result.cod_pedido,
                    id_pedido = e.Result.id_pedido,
                    codigo = e.Result.codigo,
                    id_prioridade = e.Result.id_prioridade,
                    id_orcamento = e.Result.id_orcamento
                };

                // Completion follows the assignment, so BuscaDadosOS returns the new order.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Loads one work order into the shared OrdemServico property and returns it. geraUrl
        /// writes to the same property.
        /// </summary>
        public async Task<OSInfo> BuscaDadosOS(int id_ordem_servico, int idEmpresa)
        {
            // Any exception is caught and the current OrdemServico is returned.
            try
            {
                // Replaced before the request, so a late geraUrl reply cannot complete this await.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The work-order id comes before the company id here.
                _service.BuscaDadosOSAsync(id_ordem_servico, idEmpresa);
                await getRequestComplete.Task;

                // The object built by BuscaDadosOSCompleted for this request.
                return OrdemServico;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // On failure this is the previous OrdemServico, which may come from geraUrl or from
            // another order, or is null if neither has succeeded yet.
            return OrdemServico;
        }
        /// <summary>
        /// Stores the reply for attaching a work instruction in s_salvou.
        /// </summary>
        private void SalvaInstrucaoTrabalhoOSCompleted(object sender, OrdemServicoWS.SalvaInstrucaoTrabalhoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so SalvaInstrucaoTrabalhoOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<string> SalvaInstrucaoTrabalhoOS(int idEmpresa, int id_ins_trab, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_ins_trab takes the ids listed by ListaComboInstrucaoTrabalho and comes before
                // the work-order id.
                _service.SalvaInstrucaoTrabalhoOSAsync(idEmpresa, id_ins_trab, id_ordem_servico);
                await getRequestComplete.Task;

                // The server's text for this link.
                return s_salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the reply for attaching a speciality in s_salvou.
        /// </summary>
        private void Salva_EspecialidadeOSCompleted(object sender, OrdemServicoWS.Salva_EspecialidadeOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so Salva_EspecialidadeOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<string> Salva_EspecialidadeOS(int idEmpresa, int id_esp, DateTime tempo_previsto, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // tempo_previsto is a DateTime that sits between the speciality id and the
                // work-order id.
                _service.Salva_EspecialidadeOSAsync(idEmpresa, id_esp, tempo_previsto, id_ordem_servico);
                await getRequestComplete.Task;

                // The server's text for this link.
                return s_salvou;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Stores the cancellation reply in s_salvou.
        /// </summary>
        private void CancelarOSCompleted(object sender, OrdemServicoWS.CancelarOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // Written before completion so CancelarOS returns this reply.
                s_salvou = e.Result;
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<string> CancelarOS(int idEmpresa, int id_ordem_servico, string text, int idUsuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The reason text goes as given, between the work-order id and the user id.
                _service.CancelarOSAsync(idEmpresa, id_ordem_servico, text, idUsuario);
                await getRequestComplete.Task;

                // The server's text for this cancellation.
                return s_salvou;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // "Erro" on any exception.
            return "Erro";
        }
        /// <summary>
        /// Builds InfoComboTipoServico from the service types in the reply.
        /// </summary>
        private void ListaTipoServicoCompleted(object sender, OrdemServicoWS.ListaTipoServicoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A new list is created on each response, so results from earlier calls are never
                // merged in.
                InfoComboTipoServico = new List<ComboTipoServico>();
                // Items keep the order in which the service sent them. No sorting or filtering is
                // done here.
                foreach (var i in e.Result)
                {
                    InfoComboTipoServico.Add(new ComboTipoServico()
                    {
                        id_tipo_servico = i.id_tipo_servico,
                        nome_tipo_servico = i.nome_tipo_servico
                    });
                }

                // Completion follows the full list build, so the caller never sees a half-filled
                // list.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Returns the list built by the handler. On failure it returns the previous list, or null
        /// if none loaded yet.
        /// </summary>
        public async Task<List<ComboTipoServico>> ListaTipoServico(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The three ids are forwarded in the same order as the other combo lookups in this
                // class.
                _service.ListaTipoServicoAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;
                return InfoComboTipoServico;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoComboTipoServico;
        }
        /// <summary>
        /// Builds InfoComboTipoFalha from the failure types in the reply.
        /// </summary>
        private void ListaComboFalhaCompleted(object sender, OrdemServicoWS.ListaComboFalhaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list each time, so an empty reply yields an empty list rather than stale
                // items.
                InfoComboTipoFalha = new List<ComboTipoFalha>();
                foreach (var i in e.Result)
                {
                    InfoComboTipoFalha.Add(new ComboTipoFalha()
                    {
                        id_tipo_falha_parada = i.id_tipo_falha_parada,
                        descricao_tipo_falha_parada = i.descricao_tipo_falha_parada
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboTipoFalha>> ListaComboFalha(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaComboFalhaAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboTipoFalha;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous failure-type list, or null, when the call failed.
            return InfoComboTipoFalha;
        }
        /// <summary>
        /// Builds InfoComboSolucao from the solutions in the reply.
        /// </summary>
        private void ListaSolucaoCompleted(object sender, OrdemServicoWS.ListaSolucaoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoComboSolucao = new List<ComboSolucao>();
                foreach (var i in e.Result)
                {
                    InfoComboSolucao.Add(new ComboSolucao()
                    {
                        id_solucao = i.id_solucao,
                        descricao_solucao = i.descricao_solucao
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboSolucao>> ListaSolucao(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaSolucaoAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboSolucao;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous solution list, or null, when the call failed.
            return InfoComboSolucao;
        }
        /// <summary>
        /// Builds InfoComboRecurso from the resources in the reply.
        /// </summary>
        private void ListaComboRecusoCompleted(object sender, OrdemServicoWS.ListaComboRecusoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoComboRecurso = new List<ComboRecurso>();
                foreach (var i in e.Result)
                {
                    InfoComboRecurso.Add(new ComboRecurso()
                    {
                        id_recurso = i.id_recurso,
                        descricao_recurso = i.descricao_recurso
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboRecurso>> ListaComboRecuso(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaComboRecusoAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboRecurso;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous resource list, or null, when the call failed.
            return InfoComboRecurso;
        }
        /// <summary>
        /// Builds InfoRecursoOS with the link id and quantity of each resource on the work order.
        /// </summary>
        private void ListaRecursoOSCompleted(object sender, OrdemServicoWS.ListaRecursoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list, so resources from another work order do not carry over.
                InfoRecursoOS = new List<RecursoOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoRecursoOS.Add(new RecursoOSInfo()
                    {
                        id_recurso = i.id_recurso,
                        descricao_recurso = i.descricao_recurso,
                        id_ordem_servico_has_recurso = i.id_ordem_servico_has_recurso,
                        id_ordem_servico = i.id_ordem_servico,
                        qtd_recurso = i.qtd_recurso
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<RecursoOSInfo>> ListaRecursoOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaRecursoOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoRecursoOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, which may belong to another work order, or null, when the call
            // failed.
            return InfoRecursoOS;
        }
        /// <summary>
        /// Builds InfoPendenciaOS from the pending items of the work order.
        /// </summary>
        private void ListaPendenciaOSCompleted(object sender, OrdemServicoWS.ListaPendenciaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoPendenciaOS = new List<PendenciaOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoPendenciaOS.Add(new PendenciaOSInfo()
                    {
                        id_ordem_servico_pendencia_ordem_servico = i.id_ordem_servico_pendencia_ordem_servico,
                        id_pendencia_ordem_servico = i.id_pendencia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico = i.previsao_conserto_pendencia_ordem_servico,
                        motivo_pendecia_ordem_servico = i.motivo_pendecia_ordem_servico,
                        consertado = i.consertado
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<PendenciaOSInfo>> ListaPendenciaOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaPendenciaOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoPendenciaOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoPendenciaOS;
        }
        /// <summary>
        /// Turns the peças reply into ComboBox items tagged "P" in the shared InfoComboBox.
        /// </summary>
        private void ListaPecaCompleted(object sender, OrdemServicoWS.ListaPecaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // This replaces the list object that a previous localização or objeto lookup
                // returned. A caller still holding that earlier reference keeps its contents.
                InfoComboBox = new List<ComboBox>();
                foreach (var i in e.Result)
                {
                    // The display text is the tag and the description joined by a hyphen and then
                    // cleaned. For example, "P01" and "Eixo" become "P01-Eixo" before limpaString
                    // runs.
                    var descricao = JalleNex.Portable.Controls.Util.limpaString(i.tag_pecas + "-" + i.descricao_pecas);

                    // Codigo keeps the raw tag, while Descricao holds the cleaned
                    // "tag-description" text.
                    InfoComboBox.Add(new ComboBox()
                    {
                        Tipo = "P",
                        Id = i.id_pecas,
                        Codigo = i.tag_pecas,
                        Descricao = descricao
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Returns the shared InfoComboBox list, which the next objeto or localização lookup
        /// replaces.
        /// </summary>
        public async Task<List<ComboBox>> ListaPeca(int id_componente, int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The componente id comes before the company id here.
                _service.ListaPecaAsync(id_componente, idEmpresa);
                await getRequestComplete.Task;

                return InfoComboBox;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The current InfoComboBox on failure, which may hold objetos or localizações from an
            // earlier call.
            return InfoComboBox;
        }
        /// <summary>
        /// Builds InfoParadaOS with dates, total time and failure type of each downtime entry.
        /// </summary>
        private void ListaParadaOSCompleted(object sender, OrdemServicoWS.ListaParadaOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoParadaOS = new List<ParadaOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoParadaOS.Add(new ParadaOSInfo()
                    {
                        id_ordem_servico = i.id_ordem_servico,
                        id_tempo_parada_obj_manut = i.id_tempo_parada_obj_manut,
                        data_inicio_tempo_parada_obj_manut = i.data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut = i.data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut = i.tempototal_tempo_parada_obj_manut,
                        falha = i.falha,
                        descricao_tipo_falha_parada = i.descricao_tipo_falha_parada,
                        id_tipo_falha_parada = i.id_tipo_falha_parada,
                        observacao = i.observacao
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ParadaOSInfo>> ListaParadaOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaParadaOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoParadaOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoParadaOS;
        }
        /// <summary>
        /// Builds InfoOutrosCustosOS with unit cost, quantity and total of each entry, copied as
        /// sent.
        /// </summary>
        private void ListaOutrosCustoOSCompleted(object sender, OrdemServicoWS.ListaOutrosCustoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoOutrosCustosOS = new List<OutrosCustosOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoOutrosCustosOS.Add(new OutrosCustosOSInfo()
                    {
                        id_tempo_outros_custos = i.id_tempo_outros_custos,
                        id_ordem_servico_tempo_outros_custos = i.id_ordem_servico_tempo_outros_custos,
                        custo_tempo_outros_custos = i.custo_tempo_outros_custos,
                        descricao_tempo_outros_custos = i.descricao_tempo_outros_custos,
                        quantidade = i.quantidade,
                        custo_total_tempo_outros_custos = i.custo_total_tempo_outros_custos
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<OutrosCustosOSInfo>> ListaOutrosCustoOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaOutrosCustoOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoOutrosCustosOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoOutrosCustosOS;
        }
        /// <summary>
        /// Builds InfoOrdemServicoModel for the order list, including the derived colour and label
        /// fields.
        /// </summary>
        private void ListaOSMobileCompleted(object sender, OrdemServicoWS.ListaOSMobileCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each page. Pages from earlier calls are not appended, so any
                // accumulation happens in the caller.
                InfoOrdemServicoModel = new List<OSInfo>();
                foreach (var i in e.Result)
                {
                    // ID is set to 0 for every row. id_estrutura takes the service's
                    // id_loc_obj_comp.
                    var fu = new OSInfo
                    {
                        id_estrutura = i.id_loc_obj_comp,
                        ID = 0,
                        descricao = i.descricao,
                        id_ordem_servico = i.id_ordem_servico,
                        id_num_os = i.id_num_os,
                        codigo = i.codigo,

                        id_cliente = i.id_cliente,
                        id_local_ordem_servico = i.id_local_ordem_servico,
                        id_objeto_ordem_servico = i.id_objeto_ordem_servico,
                        id_componente_ordem_servico = i.id_componente_ordem_servico,
                        id_peca_ordem_servico = i.id_peca_ordem_servico,
                        id_tipo_servico_ordem_servico = i.id_tipo_servico_ordem_servico,
                        id_contrato_cliente = i.id_contrato_cliente,
                        id_solicitante_ordem_servico = i.id_solicitante_ordem_servico,
                        id_art = i.id_art,
                        id_causa_ordem_servico = i.id_causa_ordem_servico,
                        texto_causa_ordem_servico = i.texto_causa_ordem_servico,
                        id_defeito_ordem_servico = i.id_defeito_ordem_servico,
                        texto_defeito_ordem_servico = i.texto_defeito_ordem_servico,
                        id_solucao_ordem_servico = i.id_solucao_ordem_servico,
                        texto_solucao_ordem_servico = i.texto_solucao_ordem_servico,

                        situacao_ordem_servico = i.situacao_ordem_servico,
                        data_solicitaca_ordem_servico = i.data_solicitaca_ordem_servico,
                        data_programa_ordem_servico = i.data_programa_ordem_servico,
                        data_fechamento_os = i.data_fechamento_os,
                        data_rejeicao_os = i.data_rejeicao_os,
                        data_previsao_final = i.data_previsao_final,
                        necessidade_ordem_servico = i.necessidade_ordem_servico,
                        tipo_ordem_servico = i.tipo_ordem_servico,
                        qtdeAtividade = i.qtdeAtividade,
                        cod_pedido = i.cod_pedido,
                        id_pedido = i.id_pedido,
                        id_prioridade = i.id_prioridade,

                        funcionario = i.funcionario,
                        nome_tipo_servico = i.nome_tipo_servico
                    };

                    // Colour and situation labels are derived from the filled OSInfo. This must
                    // run after all fields above are set.
                    CorSituacao situacao = Funcoes.CorSituacaoOS(fu);

                    fu.cor = situacao.Cor;
                    fu.situacao = situacao.Situacao;

                    // The priority colour and label depend only on id_prioridade, which may be
                    // null.
                    CorPrioridade prioridade = Funcoes.CorPrioridadeOS(fu.id_prioridade);

                    fu.cor_prioridade = prioridade.Cor;
                    fu.prioridade = prioridade.Prioridade;

                    // A row is added only after both colour lookups, so every row in the list
                    // carries its colours.
                    InfoOrdemServicoModel.Add(fu);
                }

                // Completion follows the full list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// id_ordem_servico must not be null because it is converted with ToArray. Passing an empty
        /// list sends an empty array. start and limit are forwarded for server-side paging.
        /// </summary>
        public async Task<List<OSInfo>> ListaOSMobile(int start, int limit, int idUsuario, int idEmpresa, int idSegmento, List<int> id_ordem_servico, string tipo_estrutura, int? id_estrutura, DateTime? data_inicio, DateTime? data_fim, int? id_mao_obra, bool superUsuario, int idsHasEmpSeg, int? id_tipo_servico, string filtro_data_atendimento, int? id_num_os, bool agendada, string situacao_ordem_servico, string codigo, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // start and limit go first, and the id list is converted to an array for the
                // service. A null list throws here inside the try, so the method returns the
                // previous InfoOrdemServicoModel.
                _service.ListaOSMobileAsync(start, limit, idUsuario, idEmpresa, idSegmento, id_ordem_servico.ToArray(), tipo_estrutura, id_estrutura, data_inicio, data_fim, id_mao_obra, superUsuario, idsHasEmpSeg, id_tipo_servico, filtro_data_atendimento, id_num_os, agendada, situacao_ordem_servico, codigo, id_prioridade);
                await getRequestComplete.Task;

                // The list built by ListaOSMobileCompleted for this page.
                return InfoOrdemServicoModel;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // On failure this is the previous list, possibly the id-only rows from
            // BuscaOSAssinarFechar, or null.
            return InfoOrdemServicoModel;
        }
        /// <summary>
        /// Builds id-only OSInfo rows for the orders to sign and close.
        /// </summary>
        private void BuscaOSAssinarFecharCompleted(object sender, OrdemServicoWS.BuscaOSAssinarFecharCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // This reuses InfoOrdemServicoModel, so it replaces any list loaded by
                // ListaOSMobile. Only id_ordem_servico is filled.
                InfoOrdemServicoModel = new List<OSInfo>();
                foreach (var i in e.Result)
                {
                    InfoOrdemServicoModel.Add(new OSInfo
                    {
                        id_ordem_servico = i.id_ordem_servico
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        /// <summary>
        /// Unlike ListaOSMobile, the date range here is required.
        /// </summary>
        public async Task<List<OSInfo>> BuscaOSAssinarFechar(int idUsuario, int idEmpresa, int idSegmento, string tipo_estrutura, int? id_estrutura, DateTime data_inicio, DateTime data_fim, bool superUsuario, int idsHasEmpSeg, string situacao_ordem_servico, string filtro_data_atendimento, int? id_prioridade)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The dates go as required DateTime values, while the structure and priority
                // filters stay nullable.
                _service.BuscaOSAssinarFecharAsync(idUsuario, idEmpresa, idSegmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, superUsuario, idsHasEmpSeg, situacao_ordem_servico, filtro_data_atendimento, id_prioridade);
                await getRequestComplete.Task;
                // Each row has only id_ordem_servico set, with all other OSInfo fields at their
                // defaults.
                return InfoOrdemServicoModel;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous InfoOrdemServicoModel, possibly a full ListaOSMobile page, when the
            // call failed.
            return InfoOrdemServicoModel;
        }
        /// <summary>
        /// Turns the objetos reply into ComboBox items tagged "O" in the shared InfoComboBox.
        /// </summary>
        private void ListaObjetoManutencaoCompleted(object sender, OrdemServicoWS.ListaObjetoManutencaoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Replaces the InfoComboBox object left by a peça or localização lookup.
                InfoComboBox = new List<ComboBox>();
                foreach (var i in e.Result)
                {
                    // A null tag contributes nothing to the concatenation, so "Bomba" alone yields
                    // "-Bomba" before limpaString runs.
                    var descricao = JalleNex.Portable.Controls.Util.limpaString(i.tag_objeto_manutencao + "-" + i.descricao_objeto_manutencao);

                    InfoComboBox.Add(new ComboBox()
                    {
                        Tipo = "O",
                        Id = i.id_objeto_manutencao,
                        Codigo = i.tag_objeto_manutencao,
                        Descricao = descricao
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboBox>> ListaObjetoManutencao(int idEmpresa, int idSegmento, int id_localizacao)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The arguments go in the order company, segment, localização.
                _service.ListaObjetoManutencaoAsync(idEmpresa, idSegmento, id_localizacao);
                await getRequestComplete.Task;

                return InfoComboBox;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The current InfoComboBox on failure, whatever lookup last filled it.
            return InfoComboBox;
        }
        /// <summary>
        /// Builds id and grouping-filter pairs from the reply. The other ComboMaterial fields stay
        /// at their defaults.
        /// </summary>
        private void ListaComboFiltroAgrupamentoCompleted(object sender, OrdemServicoWS.ListaComboFiltroAgrupamentoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Writes to InfoComboMaterial, the same list ListaComboMateriais fills. Whichever
                // call completes last decides its content.
                InfoComboMaterial = new List<ComboMaterial>();
                foreach (var i in e.Result)
                {
                    InfoComboMaterial.Add(new ComboMaterial()
                    {
                        id_material = i.id_materiais,
                        filtro_agrupamento = i.filtro_agrupamento
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboMaterial>> ListaComboFiltroAgrupamento(int idEmpresa, int idSegmento, int idsHasEmpSeg, int id_usuario, bool superUsuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The user id and superUsuario flag follow the three ids used by the combo
                // lookups.
                _service.ListaComboFiltroAgrupamentoAsync(idEmpresa, idSegmento, idsHasEmpSeg, id_usuario, superUsuario);
                await getRequestComplete.Task;
                return InfoComboMaterial;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The current InfoComboMaterial on failure, which may be a full material list from
            // ListaComboMateriais.
            return InfoComboMaterial;
        }
        /// <summary>
        /// Builds the material choices with barcode, lot flag, stock and price.
        /// </summary>
        private void ListaComboMateriaisCompleted(object sender, OrdemServicoWS.ListaComboMateriaisCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply. It replaces any grouping-filter list stored in the
                // same property.
                InfoComboMaterial = new List<ComboMaterial>();
                foreach (var i in e.Result)
                {
                    // possui_lote takes the service's lote field. A null estoque_atual becomes 0,
                    // so 7.5 stays 7.5 and a missing stock reads as 0.
                    InfoComboMaterial.Add(new ComboMaterial()
                    {
                        id_material = i.id_materiais,
                        descr_materiais = i.descr_materiais,
                        codigo_barra = i.codigo_barra,
                        possui_lote = i.lote,
                        estoque_atual = i.estoque_atual ?? 0,
                        valor_material = i.valor_material,
                        filtro_agrupamento = i.filtro_agrupamento
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboMaterial>> ListaComboMateriais(int id_ordem_servico, int? id_loja, int idEmpresa, int idSegmento, int idsHasEmpSeg, int id_usuario, bool superUsuario, string filtro_agrupamento)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_loja may be null and goes as null. filtro_agrupamento goes last as the string
                // given.
                _service.ListaComboMateriaisAsync(id_ordem_servico, id_loja, idEmpresa, idSegmento, idsHasEmpSeg, id_usuario, superUsuario, filtro_agrupamento);
                await getRequestComplete.Task;

                return InfoComboMaterial;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous InfoComboMaterial, or null, when the call failed.
            return InfoComboMaterial;
        }
        /// <summary>
        /// Builds InfoMaterialOS from the materials used on one work order.
        /// </summary>
        private void ListaMaterialOSCompleted(object sender, OrdemServicoWS.ListaMaterialOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoMaterialOS = new List<MaterialOSInfo>();
                foreach (var i in e.Result)
                {
                    // Only the two money fields are clamped: a unit value of -3.0 is stored as 0,
                    // while 12.0 stays 12.0. Quantities are copied as sent.
                    InfoMaterialOS.Add(new MaterialOSInfo()
                    {
                        id_loja = i.id_loja,
                        id_ordem_servico_tempo_materiais = i.id_ordem_servico_tempo_materiais,
                        id_tempo_materiais = i.id_tempo_materiais,
                        id_material_tempo_materiais = i.id_material_tempo_materiais,
                        qtd_material_tempo_materiais = i.qtd_material_tempo_materiais,
                        descr_materiais = i.descr_materiais,
                        valor_material = i.valor_material > 0 ? i.valor_material : 0,
                        valor_total = i.valor_total > 0 ? i.valor_total : 0,
                        usado = i.usado
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<MaterialOSInfo>> ListaMaterialOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaMaterialOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;
                // The list built by ListaMaterialOSCompleted for this work order.
                return InfoMaterialOS;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoMaterialOS;
        }
        /// <summary>
        /// Builds InfoComboMaoObra from the selectable collaborators.
        /// </summary>
        private void ListaComboColaboradorCompleted(object sender, OrdemServicoWS.ListaComboColaboradorCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoComboMaoObra = new List<ComboMaoObra>();
                foreach (var i in e.Result)
                {
                    // id_especialidade takes the service's id_especialista field.
                    InfoComboMaoObra.Add(new ComboMaoObra()
                    {
                        idfuncionario = i.idfuncionario,
                        nome_funcionario = i.nome_funcionario,
                        id_especialidade = i.id_especialista,
                        valor_hora = i.valor_hora
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboMaoObra>> ListaComboColaborador(int idEmpresa, int idSegmento, bool pmoc, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // pmoc is forwarded as given between the segment id and idsHasEmpSeg.
                _service.ListaComboColaboradorAsync(idEmpresa, idSegmento, pmoc, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboMaoObra;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous collaborator list, or null, when the call failed.
            return InfoComboMaoObra;
        }
        /// <summary>
        /// Builds InfoMaoObraOS from the labour time entries of the work order.
        /// </summary>
        private void ListaMaoObraOSCompleted(object sender, OrdemServicoWS.ListaMaoObraOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoMaoObraOS = new List<MaoObraOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoMaoObraOS.Add(new MaoObraOSInfo()
                    {
                        id_ordem_servico_tempo_maodeobra = i.id_ordem_servico_tempo_maodeobra,
                        id_tempo_mao_de_obra = i.id_tempo_mao_de_obra,
                        id_funcionario_tempo_mao_de_obra = i.id_funcionario_tempo_mao_de_obra,
                        nome_colaborador = i.nome_colaborador,
                        id_usuario = i.id_usuario,
                        data_inicio_tempo_mao_de_obra = i.data_inicio_tempo_mao_de_obra,
                        data_final_tempo_mao_de_obra = i.data_final_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra = i.custo_hora_tempo_mao_de_obra,
                        custo_total_tempo_mao_de_obra = i.custo_total_tempo_mao_de_obra,
                        atividade_detalhada = i.atividade_detalhada,
                        verificaTempo_intervalor = i.verificaTempo_intervalor,
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<MaoObraOSInfo>> ListaMaoObraOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaMaoObraOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;
                // The list built by ListaMaoObraOSCompleted for this work order.
                return InfoMaoObraOS;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoMaoObraOS;
        }
        /// <summary>
        /// Builds InfoComboLojaUnidade from the stores in the reply.
        /// </summary>
        private void ListaComboLojaUnidadeCompleted(object sender, OrdemServicoWS.ListaComboLojaUnidadeCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoComboLojaUnidade = new List<ComboLojaUnidade>();
                foreach (var i in e.Result)
                {
                    InfoComboLojaUnidade.Add(new ComboLojaUnidade()
                    {
                        id_loja = i.id_loja,
                        nome_loja = i.nome_loja
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboLojaUnidade>> ListaComboLojaUnidade(int idEmpresa, int idSegmento, int idUsuario, bool super_usuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // super_usuario is forwarded as given after the user id.
                _service.ListaComboLojaUnidadeAsync(idEmpresa, idSegmento, idUsuario, super_usuario);
                await getRequestComplete.Task;

                return InfoComboLojaUnidade;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous store list, or null, when the call failed.
            return InfoComboLojaUnidade;
        }
        /// <summary>
        /// Turns the localizações reply into ComboBox items tagged "L" in the shared InfoComboBox.
        /// </summary>
        private void ListaLocalizacoesCompleted(object sender, OrdemServicoWS.ListaLocalizacoesCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Replaces the InfoComboBox object left by a peça or objeto lookup.
                InfoComboBox = new List<ComboBox>();
                foreach (var i in e.Result)
                {
                    // For example, tag "L1" and description "Sala" form "L1-Sala" before
                    // limpaString runs.
                    var descricao = JalleNex.Portable.Controls.Util.limpaString(i.tag_localizacao + "-" + i.descricao_localizacao);

                    InfoComboBox.Add(new ComboBox()
                    {
                        Tipo = "L",
                        Id = i.id_localizacao,
                        Codigo = i.tag_localizacao,
                        Descricao = descricao
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboBox>> ListaLocalizacoes(int idEmpresa, int? id_cliente, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_cliente may be null and is sent as null.
                _service.ListaLocalizacoesAsync(idEmpresa, id_cliente, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboBox;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The current InfoComboBox on failure, whatever lookup last filled it.
            return InfoComboBox;
        }
        /// <summary>
        /// Builds InfoComboInstrucaoTrabalho from the instructions offered for selection.
        /// </summary>
        private void ListaComboInstrucaoTrabalhoCompleted(object sender, OrdemServicoWS.ListaComboInstrucaoTrabalhoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoComboInstrucaoTrabalho = new List<ComboInstrucaoTrabalho>();
                foreach (var i in e.Result)
                {
                    InfoComboInstrucaoTrabalho.Add(new ComboInstrucaoTrabalho()
                    {
                        id_instrucao_trabalho = i.id_instrucao_trabalho,
                        titulo_instrucao_trabalho = i.titulo_instrucao_trabalho
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboInstrucaoTrabalho>> ListaComboInstrucaoTrabalho(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaComboInstrucaoTrabalhoAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboInstrucaoTrabalho;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoComboInstrucaoTrabalho;
        }
        /// <summary>
        /// Builds InfoInstrucaoOS from the instructions attached to the work order.
        /// </summary>
        private void ListaInstrucaoTrabalhoOSCompleted(object sender, OrdemServicoWS.ListaInstrucaoTrabalhoOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoInstrucaoOS = new List<InstrucaoOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoInstrucaoOS.Add(new InstrucaoOSInfo()
                    {
                        descricao_instrucao_trabalho = i.descricao_instrucao_trabalho,
                        titulo_instrucao_trabalho = i.titulo_instrucao_trabalho,
                        id_instrucao = i.id_instrucao,
                        id_instrucao_trabalho_ordem_servico = i.id_instrucao_trabalho_ordem_servico
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<InstrucaoOSInfo>> ListaInstrucaoTrabalhoOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaInstrucaoTrabalhoOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoInstrucaoOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoInstrucaoOS;
        }
        /// <summary>
        /// Builds InfoComboEspecialidade from the specialities offered for selection.
        /// </summary>
        private void ListaComboEspecialidadeCompleted(object sender, OrdemServicoWS.ListaComboEspecialidadeCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // A fresh list for each reply.
                InfoComboEspecialidade = new List<ComboEspecialidade>();
                foreach (var i in e.Result)
                {
                    InfoComboEspecialidade.Add(new ComboEspecialidade()
                    {
                        id_especialidade = i.id_especialidade,
                        nome_especialista = i.nome_especialista
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboEspecialidade>> ListaComboEspecialidade(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaComboEspecialidadeAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoComboEspecialidade;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoComboEspecialidade;
        }
        /// <summary>
        /// Builds InfoEspecialidadeOS from the specialities attached to the work order.
        /// </summary>
        private void ListaEspecialidadeOSCompleted(object sender, OrdemServicoWS.ListaEspecialidadeOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                InfoEspecialidadeOS = new List<EspecialidadeOSInfo>();
                foreach (var i in e.Result)
                {
                    // nome_especialidade on the model takes the service's nome_especialista field.
                    InfoEspecialidadeOS.Add(new EspecialidadeOSInfo()
                    {
                        id_especialista_ordem_servico = i.id_especialista_ordem_servico,
                        id_especialidade = i.id_especialidade,
                        id_ordem_servico = i.id_ordem_servico,
                        nome_especialidade = i.nome_especialista,
                        verificaTempo_especialista_ordem_servico = i.verificaTempo_especialista_ordem_servico
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<EspecialidadeOSInfo>> ListaEspecialidadeOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaEspecialidadeOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                return InfoEspecialidadeOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoEspecialidadeOS;
        }
        /// <summary>
        /// Builds InfoComboDefeito from the defects in the reply.
        /// </summary>
        private void ListaDefeitoCompleted(object sender, OrdemServicoWS.ListaDefeitoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // A fresh list for each reply.
                InfoComboDefeito = new List<ComboDefeito>();
                foreach (var i in e.Result)
                {
                    InfoComboDefeito.Add(new ComboDefeito()
                    {
                        id_defeito = i.id_defeito,
                        descricao_defeito = i.descricao_defeito
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboDefeito>> ListaDefeito(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaDefeitoAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;
                return InfoComboDefeito;
            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous defect list, or null, when the call failed.
            return InfoComboDefeito;
        }
        /// <summary>
        /// Builds InfoContador, copying each counter reading field by field as the service sent it.
        /// </summary>
        private void ListaComboContadorCompleted(object sender, OrdemServicoWS.ListaComboContadorCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoContador = new List<ContadorInfo>();
                foreach (var i in e.Result)
                {
                    InfoContador.Add(new ContadorInfo()
                    {
                        atividade = i.atividade,
                        id_tipo_horimetro = i.id_tipo_horimetro,
                        descricao_contador = i.descricao_contador,
                        id_contador_localizacao_objeto_componente = i.id_contador_localizacao_objeto_componente,
                        id_contador = i.id_contador,
                        id_lancamento_dados_contadores = i.id_lancamento_dados_contadores,
                        id_extrutura_geral = i.id_extrutura_geral,
                        id_unidade_medida = i.id_unidade_medida,
                        grand_min = i.grand_min,
                        grand_max = i.grand_max,
                        id_num_os = i.id_num_os,
                        id_unidades = i.id_unidades,
                        descricao_unidades = i.descricao_unidades,
                        data_apontamento_contador = i.data_apontamento_contador,
                        verifica_data_apontamento_contador = i.verifica_data_apontamento_contador,
                        data_hora_leitura_contador = i.data_hora_leitura_contador,
                        verifica_data_hora_leitura_contador = i.verifica_data_hora_leitura_contador,
                        valor_anterior_contador = i.valor_anterior_contador,
                        valor_proximo_contador = i.valor_proximo_contador,
                        operador_contador = i.operador_contador,
                        data_hora_saida = i.data_hora_saida,
                        verifica_data_hora_saida = i.verifica_data_hora_saida,
                        data_hora_chegada = i.data_hora_chegada,
                        verifica_data_hora_chegada = i.verifica_data_hora_chegada,
                        origem_contador = i.origem_contador,
                        destino_contador = i.destino_contador,
                        obs_contador = i.obs_contador,
                        tipo = i.tipo,
                        tarefa_unidade = i.tarefa_unidade
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ContadorInfo>> ListaComboContador(int idEmpresa, int id_loc_obj_comp, string tipo)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // tipo is forwarded as the string given. id_loc_obj_comp identifies the structure
                // whose counters are listed.
                _service.ListaComboContadorAsync(idEmpresa, id_loc_obj_comp, tipo);
                await getRequestComplete.Task;

                return InfoContador;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous counter list, or null, when the call failed.
            return InfoContador;
        }
        /// <summary>
        /// Turns the componentes reply into ComboBox items tagged "C".
        /// </summary>
        private void ListaComponenteCompleted(object sender, OrdemServicoWS.ListaComponenteCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // Componentes use their own list instead of InfoComboBox, so they survive later
                // peça or objeto lookups.
                InfoComponente = new List<ComboBox>();
                foreach (var i in e.Result)
                {
                    // Uses the componente code instead of a tag, for example "C7" and "Motor" form
                    // "C7-Motor" before limpaString.
                    var descricao = JalleNex.Portable.Controls.Util.limpaString(i.codigo_componentes + "-" + i.descricao_componentes);

                    InfoComponente.Add(new ComboBox()
                    {
                        Tipo = "C",
                        Id = i.id_componentes,
                        Codigo = i.codigo_componentes,
                        Descricao = descricao
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboBox>> ListaComponente(int id_objeto, int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The objeto id comes before the company id here.
                _service.ListaComponenteAsync(id_objeto, idEmpresa);
                await getRequestComplete.Task;

                return InfoComponente;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous componente list, or null, when the call failed.
            return InfoComponente;
        }
        /// <summary>
        /// Builds InfoFuncionario from the collaborators linked to the work order.
        /// </summary>
        private void ListaColaboradorOSCompleted(object sender, OrdemServicoWS.ListaColaboradorOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoFuncionario = new List<FuncionarioInfo>();
                foreach (var i in e.Result)
                {
                    InfoFuncionario.Add(new FuncionarioInfo()
                    {
                        idfuncionario = i.idfuncionario,
                        nome_funcionario = i.nome_funcionario,
                        valor_hora = i.valor_hora
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<FuncionarioInfo>> ListaColaboradorOS(int idEmpresa, int idSegmento, int id_ordem_servico, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The work-order id sits between the segment id and idsHasEmpSeg.
                _service.ListaColaboradorOSAsync(idEmpresa, idSegmento, id_ordem_servico, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoFuncionario;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoFuncionario;
        }
        /// <summary>
        /// This is the only handler wrapped in try/catch. An exception while building the list is
        /// logged, and the task is then never completed.
        /// </summary>
        private void ListaClienteCompleted(object sender, OrdemServicoWS.ListaClienteCompletedEventArgs e)
        {
            // The try wraps all three branches, so an error while logging or mapping is caught
            // here instead of escaping the event.
            try
            {
                if (e.Cancelled)
                {
                    Console.WriteLine("Ping canceled.");
                    getRequestComplete?.TrySetCanceled();
                }
                else if (e.Error != null)
                {
                    Console.WriteLine(e.Error.Message.ToString());
                    getRequestComplete?.TrySetException(e.Error);
                }
                else
                {
                    getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                    // A fresh list for each reply.
                    InfoCliente = new List<ComboBox>();
                    foreach (var i in e.Result)
                    {
                        // The client's nome_fantasia becomes the display text, with no cleaning
                        // step as used for the structure combos.
                        InfoCliente.Add(new ComboBox()
                        {
                            Tipo = "X",
                            Id = i.id_cliente,
                            Descricao = i.nome_fantasia
                        });
                    }

                    getRequestComplete?.TrySetResult(true);
                }
            }
            catch (Exception error)
            {
                // Only the message is logged, and the source keeps whatever state it had.
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
        }
        public async Task<List<ComboBox>> ListaCliente(int idEmpresa, int idSegmento, int idUsuario, bool super_usuario)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // super_usuario is forwarded as given after the user id.
                _service.ListaClienteAsync(idEmpresa, idSegmento, idUsuario, super_usuario);
                await getRequestComplete.Task;

                return InfoCliente;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous client list, or null, when the call failed.
            return InfoCliente;
        }
        /// <summary>
        /// Builds InfoCausa from the causes in the reply.
        /// </summary>
        private void ListaCausaCompleted(object sender, OrdemServicoWS.ListaCausaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoCausa = new List<ComboCausa>();
                foreach (var i in e.Result)
                {
                    InfoCausa.Add(new ComboCausa()
                    {
                        id_causa = i.id_causa,
                        descricao_causa = i.descricao_causa
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboCausa>> ListaCausa(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaCausaAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                return InfoCausa;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous cause list, or null, when the call failed.
            return InfoCausa;
        }
        /// <summary>
        /// Builds InfoCatRec from the categories in the reply.
        /// </summary>
        private void Listacategoria_receitaCompleted(object sender, OrdemServicoWS.Listacategoria_receitaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
                // A fresh list for each reply.
                InfoCatRec = new List<ComboCategoriaReceita>();
                foreach (var i in e.Result)
                {
                    InfoCatRec.Add(new ComboCategoriaReceita()
                    {
                        id_categoria_receita = i.id_categoria_receita,
                        descricao_categoria_receita = i.descricao_categoria_receita
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboCategoriaReceita>> Listacategoria_receita(int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Only the company id is sent. No segment filter applies to this lookup.
                _service.Listacategoria_receitaAsync(idEmpresa);
                await getRequestComplete.Task;

                return InfoCatRec;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous category list, or null, when the call failed.
            return InfoCatRec;
        }
        /// <summary>
        /// Builds InfoCheckListAtividade from the activity groups in the reply.
        /// </summary>
        private void ListaGrupoAtividadeCompleted(object sender, OrdemServicoWS.ListaGrupoAtividadeCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoCheckListAtividade = new List<ComboCheckListAtividade>();
                foreach (var i in e.Result)
                {
                    InfoCheckListAtividade.Add(new ComboCheckListAtividade()
                    {
                        id_preventiva = i.id_preventiva,
                        descricao_preventiva = i.descricao_preventiva,
                        obs_preventiva = i.obs_preventiva,
                        ativo_preventiva = i.ativo_preventiva
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboCheckListAtividade>> ListaGrupoAtividade(int idEmpresa, int id_emp_has_seg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // id_emp_has_seg is the company-segment id, sent after the company id.
                _service.ListaGrupoAtividadeAsync(idEmpresa, id_emp_has_seg);
                await getRequestComplete.Task;

                return InfoCheckListAtividade;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoCheckListAtividade;
        }
        /// <summary>
        /// Builds InfoAtvOS from the activities of the work order.
        /// </summary>
        private void ListaAtividadeOSCompleted(object sender, OrdemServicoWS.ListaAtividadeOSCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoAtvOS = new List<AtvOSInfo>();
                foreach (var i in e.Result)
                {
                    InfoAtvOS.Add(new AtvOSInfo()
                    {
                        id_atividades_ordem_servico = i.id_atividades_ordem_servico,
                        id_ordem_servico = i.id_ordem_servico,
                        id_unidade = i.id_unidade,
                        executado_atvidade_os = i.executado_atvidade_os,
                        tarefa_verificar_atividades = i.tarefa_verificar_atividades,
                        tempo_previsto_atividades = i.tempo_previsto_atividades,
                        instrucao_trabalho_atividades = i.instrucao_trabalho_atividades,
                        exige_parada_atividades = i.exige_parada_atividades,
                        obs_atividades = i.obs_atividades,
                        especialidade_id_especialista = i.especialidade_id_especialista,
                        nome_especialista = i.nome_especialista,
                    });
                }

                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<AtvOSInfo>> ListaAtividadeOS(int idEmpresa, int id_ordem_servico)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaAtividadeOSAsync(idEmpresa, id_ordem_servico);
                await getRequestComplete.Task;

                // The list built by ListaAtividadeOSCompleted for this work order.
                return InfoAtvOS;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoAtvOS;
        }
        /// <summary>
        /// Builds InfoArt from the id and number pairs in the reply.
        /// </summary>
        private void ListaArtCompleted(object sender, OrdemServicoWS.ListaArtCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
            }
            else if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
            }
            else
            {
                getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();

                // A fresh list for each reply.
                InfoArt = new List<ComboArt>();
                foreach (var i in e.Result)
                {
                    InfoArt.Add(new ComboArt()
                    {
                        id_art = i.id_art,
                        num_art = i.num_art
                    });
                }

                // Completion follows the list build.
                getRequestComplete?.TrySetResult(true);
            }
        }
        public async Task<List<ComboArt>> ListaArt(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaArtAsync(idEmpresa, idSegmento, idsHasEmpSeg);
                await getRequestComplete.Task;

                // The list built by ListaArtCompleted for this request.
                return InfoArt;

            }
            catch (Exception error)
            {
                Debug.WriteLine(@"		ERROR {0}", error.Message);
            }
            // The previous list, or null, when the call failed.
            return InfoArt;
        }
    }
}

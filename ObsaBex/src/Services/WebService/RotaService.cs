/*
 * Adapts a generated SOAP proxy for route work into awaitable calls: the monthly schedule list,
 * schedule details, order lookup and download, bulk download of reference records, upload of
 * worked orders, and confirmation of a download or upload. The constructor wires one completed
 * handler per proxy operation. A public method creates a fresh completion source, starts the
 * matching proxy call and awaits it. The handler converts the reply, stores it in a public
 * property and completes the source, and the method then reads that property back. The source and
 * result properties are shared instance state, so requests on one instance must run one at a time.
 */
using JalleNex.Portable.Interfaces.WebService;
using JalleNex.Portable.Models;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading.Tasks;
using static JalleNex.Portable.App;
using JalleNex.Portable.Helpers;
using ObsaBex.RotasWS;
using static ObsaBex.RotasWS.Rotas;
using Newtonsoft.Json;
using ObsaBex.Services.WebService;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.RotaService))]
namespace ObsaBex.Services.WebService
{
    /// <summary>
    /// Wraps the SOAP route service. Each public method turns the event-based async call into an
    /// awaitable one and converts service types to local models, or the reverse for upload.
    /// </summary>
    public class RotaService :  IRotaService
    {
        /// <summary>
        /// The single proxy that every operation goes through. It is created and configured only in
        /// the constructor and is never replaced. The handlers attached there therefore stay in
        /// effect for the life of the instance, and each completed event reaches the one handler of
        /// this class attached for it.
        /// </summary>
        private ObsaBex.RotasWS.Rotas _service;
        /// <summary>
        /// One completion source is shared by every operation. Each public method replaces it just
        /// before starting its call, and whichever handler fires next completes the current one.
        /// Only one request may be in flight per instance, or a response could complete another
        /// caller's wait.
        /// </summary>
        private TaskCompletionSource<Boolean> getRequestComplete;

        /// <summary>
        /// Reply of the most recent successful confirmation. Only
        /// ConfirmaBaixarEnviarOSAgendamentoCompleted writes it, and nothing resets it before a new
        /// request. A value from one confirmation stays readable until the next successful reply
        /// replaces it.
        /// </summary>
        public bool salvou { get; private set; }
        /// <summary>
        /// Text reply of the most recent upload. The upload handler overwrites it on success and
        /// sets it to null on an error reply. A canceled upload leaves the earlier text in place.
        /// </summary>
        public string s_salvou { get; private set; }
        /// <summary>
        /// Order entries from the latest order lookup or download. Both handlers replace the whole
        /// list. After a lookup it holds only ids; after a download it holds full orders followed
        /// by schedule-only entries.
        /// </summary>
        public List<TabelaOSInfo> InfoOS { get; private set; }
        /// <summary>
        /// Schedule entries from the latest calendar or detail reply. The two handlers fill
        /// different subsets of fields, so which call ran last decides which fields are populated.
        /// </summary>
        public List<AgendamentoInfo> InfoAgendamento { get; private set; }
        /// <summary>
        /// Reference records from the latest reference download, rebuilt as a whole for each reply.
        /// It stays null until the first BaixarCadastro reply is handled on this instance.
        /// </summary>
        public InfoCadastroLocal CadastroLocalInfo { get; private set; }

        /// <summary>
        /// Handlers are attached once per instance, so the same instance is reused for every call.
        /// Creating several instances each holds its own client.
        /// </summary>
        public RotaService()
        {
            _service = new ObsaBex.RotasWS.Rotas();
            // Every request uses the endpoint read from Constants.SoapUrlRotas at construction.
            // The string is assigned once, so a later change to that value does not reach an
            // existing instance.
            _service.Url = Constants.SoapUrlRotas;
            // Seven handlers are attached, one for each proxy operation the public methods below
            // start. Each event reaches only the handler for its operation, but every one of these
            // handlers completes the same shared source.
            _service.BuscaOSAgendamentoCompleted += BuscaOSAgendamentoCompleted;
            _service.DownloadOSAgendamentoCompleted += DownloadOSAgendamentoCompleted;
            _service.UploadOSRotaCompleted  += UploadOSRotaCompleted;
            _service.BaixarCadastroCompleted += BaixarCadastroCompleted;
            _service.ConfirmaBaixarEnviarOSAgendamentoCompleted += ConfirmaBaixarEnviarOSAgendamentoCompleted;
            _service.ListaCalendarioCompleted += ListaCalendarioCompleted;
            _service.DetalhesAgendamentoCompleted += DetalhesAgendamentoCompleted;
        }

        /// <summary>
        /// Converts a monthly calendar reply into InfoAgendamento. Cancellation is checked first
        /// and then error, both before the result is touched, so a failed or canceled reply leaves
        /// the previous InfoAgendamento as it was. Only the success path replaces the list.
        /// </summary>
        private void ListaCalendarioCompleted(object sender, ListaCalendarioCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                // A canceled source makes the awaiting ListaCalendario throw
                // TaskCanceledException. Its catch handles that the same way as any other failure,
                // so the caller cannot tell cancellation apart from an error.
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                // The await in the public method rethrows this same exception object. The method's
                // catch then logs its message and falls back to the current list.
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            // This guarantees TrySetResult has a target if a response arrives when no method has
            // prepared a source. TrySetResult is used so a source already completed raises no
            // exception.
            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }

            // Each response replaces the previous list rather than appending to it.
            InfoAgendamento = new List<AgendamentoInfo>();

       

            // Rows are converted in reply order, one entry per row, so the returned list keeps the
            // order the service chose.
            foreach (var result in e.Result)
            {
                // string.Join turns id_ordem_servico into text. A reply carrying the single id 21
                // becomes "21" with no separator.
                var idDaString = string.Join(";", result.id_ordem_servico);        

                // The calendar copies id_agendamento_sicronizacao, which the detail handler does
                // not. It leaves out id_equipe, the download and upload times and observacao,
                // which the detail handler fills. Any field not listed here is not set by this
                // conversion.
                InfoAgendamento.Add(new AgendamentoInfo
                {
                    id_agendamento = result.id_agendamento,
                    id_agendamento_sicronizacao = result.id_agendamento_sicronizacao,
                    codigo_agendamento = result.codigo_agendamento,
                    datahora_atendimento = result.datahora_atendimento,
                    endereco_atendimento = result.endereco_atendimento,
                    status = result.status,
                    tipo_check_in = result.tipo_check_in,
                    prioridade = result.prioridade,
                    nome_atendimento = result.nome_atendimento,
                    idsOS = idDaString,
                    totalOS = result.totalOS,
                    
                });
                
            }
            // The result is published through InfoAgendamento before completion, so the awaiting
            // method reads the filled list.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Returns the schedule entries for the given month and year. Each entry's order ids are
        /// flattened into one ';'-separated string.
        /// </summary>
        public async Task<List<AgendamentoInfo>> ListaCalendario(
            int id_empresa,
            int id_segmento,
            int id_usuario,
            int mes,
            int ano,
            string nome_empresa,
            string endereco_empresa,
            string todas
            )
        {
          
            List<AgendamentoInfo> InfoCalendario;

            // The whole start-and-wait sequence sits inside the try. An exception from starting
            // the call and a failed or canceled reply therefore end in the same catch.
            try
            {
               
                // The new source has to exist before the async call starts. Otherwise a fast
                // response could complete the previous source and this await would be left waiting
                // on the fresh one.
                getRequestComplete = new TaskCompletionSource<bool>();       
                // The proxy call returns at once. The reply arrives later through
                // ListaCalendarioCompleted, and that handler is what completes the task awaited
                // below. All eight arguments are forwarded unchanged.
                _service.ListaCalendarioAsync(id_empresa, id_segmento, id_usuario, mes, ano, nome_empresa, endereco_empresa,todas);
                // No timeout or cancellation token is used in this method, so this await ends only
                // when a completed handler settles the current source.
                await getRequestComplete.Task;
                // The method returns the property the handler set, not a value passed through the
                // task.
                InfoCalendario = InfoAgendamento;
            }
            catch (Exception ex)
            {
                // Only the message is logged, to Debug output. The caller learns nothing of the
                // failure beyond the list that is returned.
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                // On an exception the method returns whatever InfoAgendamento currently holds.
                // That may be the list from an earlier call, or null if none ran.
                InfoCalendario = InfoAgendamento;
            }

            // The returned reference is the list object held by InfoAgendamento. A later calendar
            // or detail reply assigns a new list to the property, so it does not alter a list
            // already handed out.
            return InfoCalendario;
        }

        /// <summary>
        /// Converts a schedule detail reply into InfoAgendamento. It checks cancellation, then
        /// error, then success in the same order as the calendar handler, and on success it
        /// rebuilds the list from scratch.
        /// </summary>
        private void DetalhesAgendamentoCompleted(object sender, DetalhesAgendamentoCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            // Same fallback as the calendar handler: a source is made if none exists, so
            // completion has a target.
            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }

            // Detail responses overwrite the same InfoAgendamento used by the calendar call. The
            // two must not run concurrently on one instance.
            InfoAgendamento = new List<AgendamentoInfo>();

            // Each reply row becomes one entry, in reply order. A reply with zero rows gives an
            // empty list; no earlier entries are kept.
            foreach (var result in e.Result)
            {

                // Order ids are flattened the same way as in the calendar, for example 3 and 9
                // become "3;9".
                var idDaString = string.Join(";", result.idsOS);

                // Unlike the calendar conversion, this copies id_equipe, both transfer timestamps
                // and observacao, and it takes the order ids from idsOS instead of
                // id_ordem_servico. totalOS is copied from the reply, not counted.
                InfoAgendamento.Add(new AgendamentoInfo
                {
                    id_agendamento = result.id_agendamento,
                    codigo_agendamento = result.codigo_agendamento,
                    nome_atendimento = result.nome_atendimento,
                    endereco_atendimento = result.endereco_atendimento,
                    id_equipe = result.id_equipe,
                    datahora_atendimento = result.datahora_atendimento,
                    datahora_download = result.datahora_download,
                    datahora_upload = result.datahora_upload,
                    totalOS = result.totalOS,
                    prioridade = result.prioridade,
                    idsOS = idDaString,
                    tipo_check_in = result.tipo_check_in,
                    status = result.status,
                    observacao = result.observacao,                    
                    
                });
            }
            // The detail list is published before the waiting method resumes.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Método que busca os itens do calendario/agendamento
        /// </summary>
        /// <param name="start"></param>
        /// <param name="limit"></param>
        /// <param name="idEmpresa"></param>
        /// <param name="idSegmento"></param>
        /// <param name="idsAgendamento"></param>
        /// <returns></returns>
        public async Task<List<AgendamentoInfo>> DetalhesAgendamento(
            int start,
            int limit,
            int idEmpresa,
            int idSegmento,
            List<int> idsAgendamento
            )
        {
     

            List<AgendamentoInfo> InfoAgendamentos;

            try
            {

                // start and limit are forwarded unchanged along with the ids. This method does
                // nothing with them itself, so the rows returned depend only on how the service
                // treats them.
                getRequestComplete = new TaskCompletionSource<bool>();
                // The id list is copied to an array because the service method takes int[]. A null
                // idsAgendamento throws before the call and the catch returns the current list.
                _service.DetalhesAgendamentoAsync(
                    start,
                    limit,
                    idEmpresa,
                    idSegmento,
                    idsAgendamento.ToArray()
                );
                // Resumes when the source is settled. Because every handler completes whichever
                // source is current, only the detail handler should be able to fire at this point.
                await getRequestComplete.Task;
                // Reads the list the detail handler just published. This is the same object as
                // InfoAgendamento, so the next schedule reply replaces it rather than changing it.
                InfoAgendamentos = InfoAgendamento;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                // On an exception the current InfoAgendamento is returned, which may belong to
                // another request.
                InfoAgendamentos = InfoAgendamento;
            }

            return InfoAgendamentos;
        }

        /// <summary>
        /// Converts the bulk reference download into a new InfoCadastroLocal, one region per
        /// reference kind. Each region builds its own list and then assigns it to the container.
        /// The regions run in a fixed order, ending with contadores, and the source is completed
        /// only after that last region.
        /// </summary>
        private void BaixarCadastroCompleted(object sender, BaixarCadastroCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }

            // Every reference list inside the result is enumerated without a null check. Each one
            // must be present, even if empty.
            InfoCadastro resul = e.Result;
            // A new container is built per response, so earlier downloaded references are not
            // mixed in.
            CadastroLocalInfo = new InfoCadastroLocal();

            #region FUNCIONARIO

            // Employees are copied field by field into FuncionarioInfo. This is the only region
            // that also sets a flag that exists only locally.
            List<FuncionarioInfo> listFuncionario = new List<FuncionarioInfo>();

            // Iterates resul.funcionario in reply order. An empty array produces an empty employee
            // list in the container.
            foreach (var itemAPI in resul.funcionario)
            {
                FuncionarioInfo funcionarioObject = new FuncionarioInfo();
                funcionarioObject.idfuncionario = itemAPI.idfuncionario;
                funcionarioObject.id_especialista = itemAPI.id_especialista;
                funcionarioObject.nome_funcionario = itemAPI.nome_funcionario;
                funcionarioObject.endereco_funcionario = itemAPI.endereco_funcionario;
                funcionarioObject.bairro_funcionario = itemAPI.bairro_funcionario;
                funcionarioObject.telefone_funcionario = itemAPI.telefone_funcionario;
                funcionarioObject.email_funcionario = itemAPI.email_funcionario;
                funcionarioObject.cidade_funcionario = itemAPI.cidade_funcionario;
                funcionarioObject.estado_funcionario = itemAPI.estado_funcionario;
                funcionarioObject.matricula = itemAPI.matricula;
                funcionarioObject.num_crea = itemAPI.num_crea;
                funcionarioObject.cpf_cnpj = itemAPI.cpf_cnpj;
                funcionarioObject.valor_hora = itemAPI.valor_hora;
                funcionarioObject.valor_venda = itemAPI.valor_venda;
                funcionarioObject.permite_hora_extra = itemAPI.permite_hora_extra;
                funcionarioObject.tipo_cadastro_funcionario = itemAPI.tipo_cadastro_funcionario;
                funcionarioObject.id_localizacao = itemAPI.id_localizacao;
                funcionarioObject.id_turno = itemAPI.id_turno;
                funcionarioObject.id_cliente = itemAPI.id_cliente;
                funcionarioObject.comissao = itemAPI.comissao;
                funcionarioObject.id_usuario = itemAPI.id_usuario;
                // Downloaded employees always start unselected.
                funcionarioObject.selecionar = false;

                listFuncionario.Add(funcionarioObject);              

            }

            // Each region's list is attached only after its loop finishes. The container therefore
            // gains whole sections one at a time, never a half-built list.
            CadastroLocalInfo.funcionario = listFuncionario;

            #endregion

            #region TIPOSERVICO

            // Service types keep only their id and name.
            var list_tipoServico = new List<TipoServicoInfo>();

            foreach (var itemAPI in resul.tiposervico)
            {
                var item_tipoServico = new TipoServicoInfo()
                {
                    id_tipo_servico = itemAPI.id_tipo_servico,
                    nome_tipo_servico = itemAPI.nome_tipo_servico
                };
                list_tipoServico.Add(item_tipoServico);               

            }

            CadastroLocalInfo.tiposervico = list_tipoServico;

            #endregion

            #region TIPOFALHA            

               // Failure-stop types are reduced to an id and a description.
               var list_tipoFalha = new List<TipoFalhaInfo>();

                foreach (var itemAPI in resul.tipofalha)
                {
                    var item_tipoFalha = new TipoFalhaInfo()
                    {
                        id_tipo_falha_parada = itemAPI.id_tipo_falha_parada,
                        descricao_tipo_falha_parada = itemAPI.descricao_tipo_falha_parada
                    };
                    list_tipoFalha.Add(item_tipoFalha);
                    
                }

                CadastroLocalInfo.tipofalha = list_tipoFalha;


            #endregion

            #region INSTRUCAOTRABALHO

           

                // Work instructions keep their id, title and description.
                var list_instTrabalho = new List<InstrucaoTrabalhoInfo>();

                foreach (var itemAPI in resul.instrucaotrabalho)
                {
                    var item_instTrabalho = new InstrucaoTrabalhoInfo()
                    {
                        id_instrucao_trabalho = itemAPI.id_instrucao_trabalho,
                        titulo_instrucao_trabalho = itemAPI.titulo_instrucao_trabalho,
                        descricao_instrucao_trabalho = itemAPI.descricao_instrucao_trabalho
                    };
                    list_instTrabalho.Add(item_instTrabalho);
                    
                }

                CadastroLocalInfo.instrucaotrabalho = list_instTrabalho;
 

            #endregion

            #region ESPECIALIDADE          

                // Specialties keep their id and nome_especialista.
                var list_especialidades = new List<EspecialidadeInfo>();

                foreach (var itemAPI in resul.especialidade)
                {
                    var item_especialidade = new EspecialidadeInfo()
                    {
                        id_especialidade = itemAPI.id_especialidade,
                        nome_especialista = itemAPI.nome_especialista
                    };
                    list_especialidades.Add(item_especialidade);
                   
                }

                CadastroLocalInfo.especialidade = list_especialidades;

            #endregion

            #region CLIENTES           

                // Clients keep their id and both names, razao_social and nome_fantasia.
                var list_cliente = new List<ClienteInfo>();

                foreach (var itemAPI in resul.cliente)
                {
                    var item_cliente = new ClienteInfo()
                    {
                        id_cliente = itemAPI.id_cliente,
                        razao_social = itemAPI.razao_social,
                        nome_fantasia = itemAPI.nome_fantasia,
                    };
                    list_cliente.Add(item_cliente);                    
                }

                CadastroLocalInfo.cliente = list_cliente;

            #endregion

            #region LOCALIZACAO

                var list_localizacao = new List<LocalizacaoInfo>();

                foreach (var itemAPI in resul.localizacao)
                {
                    // id_cliente and idParent arrive as nullable values. A lifted comparison with
                    // 0 is false for null, so null becomes 0, and so does any value at or below 0.
                    // For example, 15 passes through as 15, while null and -2 both become 0.
                    // idParent links a location to another location by id.
                    var item_localizacao = new LocalizacaoInfo()
                    {
                        id_localizacao = itemAPI.id_localizacao,                       
                        id_cliente = itemAPI.id_cliente > 0 ? itemAPI.id_cliente.Value : 0,
                        tag_localizacao = itemAPI.tag_localizacao,
                        descricao_localizacao = itemAPI.descricao_localizacao,  
                        idParent = itemAPI.idParent > 0 ? itemAPI.idParent.Value : 0,
                        id_segmento = itemAPI.id_segmento,
                    };
                    list_localizacao.Add(item_localizacao);                    
                }

                CadastroLocalInfo.localizacao = list_localizacao;

            #endregion

            #region OBJETOS

            var list_objeto = new List<ObjetoInfo>();

            foreach (var itemAPI in resul.objeto)
            {
                // Objects carry their location through localizacao_id_localizacao. Components
                // point to objects and parts point to components, so these records form a chain by
                // id rather than by nesting.
                var item_objeto = new ObjetoInfo()
                {
                    id_objeto_manutencao = itemAPI.id_objeto_manutencao,
                    localizacao_id_localizacao = itemAPI.localizacao_id_localizacao,
                    tag_objeto_manutencao = itemAPI.tag_objeto_manutencao,
                    descricao_objeto_manutencao = itemAPI.descricao_objeto_manutencao,
                    id_segmento = itemAPI.id_segmento,
                };
                list_objeto.Add(item_objeto);
                
            }

            CadastroLocalInfo.objeto = list_objeto;

            #endregion

            #region COMPONENTES           

                var list_componente = new List<ComponenteInfo>();

                foreach (var itemAPI in resul.componente)
                {
                    // Components point at their object through
                    // objeto_manutencao_id_objeto_manutencao and carry the segment id, as objects
                    // do.
                    var item_componente = new ComponenteInfo()
                    {
                        id_componentes = itemAPI.id_componentes,
                        objeto_manutencao_id_objeto_manutencao = itemAPI.objeto_manutencao_id_objeto_manutencao,
                        codigo_componentes = itemAPI.codigo_componentes,
                        descricao_componentes = itemAPI.descricao_componentes,
                        id_segmento = itemAPI.id_segmento,
                    };
                    list_componente.Add(item_componente);
                    
                }

                CadastroLocalInfo.componente = list_componente;

            #endregion

            #region PECAS            

                var list_pecas = new List<PecaInfo>();

                foreach (var itemAPI in resul.peca)
                {
                    // Parts point at their component through id_componente and also carry the
                    // segment id.
                    var item_peca = new PecaInfo()
                    {
                        id_pecas = itemAPI.id_pecas,
                        id_componente = itemAPI.id_componente,
                        tag_pecas = itemAPI.tag_pecas,
                        descricao_pecas = itemAPI.descricao_pecas,
                        id_segmento = itemAPI.id_segmento,
                    };
                    list_pecas.Add(item_peca);                   
                }

                CadastroLocalInfo.peca = list_pecas;

            #endregion

            #region DEFEITO

                // Defects, causes and solutions below share one shape, an id and a description.
                // Each is kept as its own list in the container.
                var list_defeito = new List<DefeitoInfo>();

                foreach (var itemAPI in resul.defeito)
                {
                    var item_defeito = new DefeitoInfo()
                    {
                        id_defeito = itemAPI.id_defeito,
                        descricao_defeito = itemAPI.descricao_defeito,
                    };
                    list_defeito.Add(item_defeito);                    
                }

                CadastroLocalInfo.defeito = list_defeito;

            #endregion

            #region CAUSA

                var list_causa = new List<CausaInfo>();

                foreach (var itemAPI in resul.causa)
                {
                    var item_causa = new CausaInfo()
                    {
                        id_causa = itemAPI.id_causa,
                        descricao_causa = itemAPI.descricao_causa,
                    };
                    list_causa.Add(item_causa);
                    
                }

                CadastroLocalInfo.causa = list_causa;

            #endregion

            #region SOLUCAO

                var list_solucao = new List<SolucaoInfo>();

                foreach (var itemAPI in resul.solucao)
                {
                    var item_solucao = new SolucaoInfo()
                    {
                        id_solucao = itemAPI.id_solucao,
                        descricao_solucao = itemAPI.descricao_solucao,
                    };
                    list_solucao.Add(item_solucao);
                    
                }

                CadastroLocalInfo.solucao = list_solucao;

            #endregion

            #region RECURSO

                // Resources keep only their id and description.
                var list_recurso = new List<RecursoInfo>();

                foreach (var itemAPI in resul.recurso)
                {
                    var item_recurso = new RecursoInfo()
                    {
                        id_recurso = itemAPI.id_recurso,
                        descricao_recurso = itemAPI.descricao_recurso
                    };
                    list_recurso.Add(item_recurso);
                   
                }

                CadastroLocalInfo.recurso = list_recurso;

            #endregion

            #region ART

                var list_art = new List<ArtInfo>();

                // ART records keep their number, description, and start and end dates, assigned
                // directly from the reply with no conversion in this code.
                foreach (var itemAPI in resul.art)
                {
                    var item_art = new ArtInfo()
                    {
                        id_art = itemAPI.id_art,
                        num_art = itemAPI.num_art,
                        descricao = itemAPI.descricao,
                        data_inicio =itemAPI.data_inicio,
                        data_fim = itemAPI.data_fim

                    };
                    list_art.Add(item_art);                   
                }

                CadastroLocalInfo.art = list_art;

            #endregion

            #region CONTAS

            // Accounts keep their id and name.
            var list_contas = new List<ContaInfo>();

            foreach (var itemAPI in resul.contas)
            {
                var item_conta = new ContaInfo()
                {
                    id_conta = itemAPI.id_conta,
                    nome_conta = itemAPI.nome_conta

                };
                list_contas.Add(item_conta);               
            }

            CadastroLocalInfo.contas = list_contas;

            #endregion

            #region CONTRATOS

                // Contracts keep the client contract id and the contract number.
                var list_contratos = new List<ContratoInfo>();

                foreach (var itemAPI in resul.contrato)
                {
                    var item_conta = new ContratoInfo()
                    {
                        id_contrato_cliente = itemAPI.id_contrato_cliente,
                        numero_contrato = itemAPI.numero_contrato

                    };

                    list_contratos.Add(item_conta);                    
                }

                CadastroLocalInfo.contrato = list_contratos;

            #endregion

            #region FORMAPAGAMENTO

                // Payment forms keep their id and description.
                var list_pgto = new List<FormaPagamentoInfo>();

                foreach (var itemAPI in resul.formapagamento)
                {
                    var item_pgto = new FormaPagamentoInfo()
                    {
                        id_forma_pagamento = itemAPI.id_forma_pagamento,
                        descricao_forma_pagamento = itemAPI.descricao_forma_pagamento
                    };
                    list_pgto.Add(item_pgto);                   
                }

                CadastroLocalInfo.formapagamento = list_pgto;

            #endregion

            #region CONTADORES

                // Counters are the last region converted. They keep the unit, type, limits
                // grand_min and grand_max, the hour-meter type, the activity and
                // valor_proximo_contador as sent.
                var list_contador = new List<ContadorInfo>();

                foreach (var itemAPI in resul.contadores)
                {
                    var item_contador = new ContadorInfo() {
                        id_contador = itemAPI.id_contador,
                        id_unidades = itemAPI.id_unidades,
                        tipo = itemAPI.tipo,
                        id_loc_obj_comp_pec = itemAPI.id_loc_obj_comp_pec,
                        descricao_unidades = itemAPI.descricao_unidades,
                        grand_min = itemAPI.grand_min,
                        grand_max = itemAPI.grand_max,
                        id_tipo_horimetro = itemAPI.id_tipo_horimetro,
                        atividade = itemAPI.atividade,
                        valor_proximo_contador = itemAPI.valor_proximo_contador,
                    };
                    list_contador.Add(item_contador);
                    
                }

                CadastroLocalInfo.contadores = list_contador;

            #endregion

            // Completion comes only after every reference section has been converted.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Downloads all reference records (employees, locations, objects, counters and so on) for
        /// the company, segment and user in a single call.
        /// </summary>
        public async Task<InfoCadastroLocal> BaixarCadastro(int idEmpresa, int idSegmento, int idUsuario, int idsHasEmpSeg, bool superUsuario)
        {
          
            InfoCadastroLocal InfoCadLocal;

            try
            {
             
                getRequestComplete = new TaskCompletionSource<bool>();
                // idsHasEmpSeg and superUsuario are forwarded unchanged. This method applies no
                // filtering of its own, so what the container holds depends only on the service's
                // reply.
                _service.BaixarCadastroAsync(idEmpresa, idSegmento, idUsuario, idsHasEmpSeg, superUsuario);
                // Resumes after the reference handler has filled every region. It throws here
                // instead if the reply was canceled or failed.
                await getRequestComplete.Task;
                // This returns the container the handler built. In the catch it is whatever the
                // last successful download left, or null.
                InfoCadLocal = CadastroLocalInfo;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                InfoCadLocal = CadastroLocalInfo;
            }

            // The returned container is the object held in CadastroLocalInfo. A later download
            // assigns a new container to the property, so it leaves the returned object as it was.
            return InfoCadLocal;
        }

        /// <summary>
        /// Converts an order lookup into InfoOS entries that hold only ids. Unlike the other
        /// handlers, it copes with a null reply array.
        /// </summary>
        private void BuscaOSAgendamentoCompleted(object sender, BuscaOSAgendamentoCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }


            // Only the order id and schedule id are kept from this lookup. The rest of each order
            // is fetched by the download call.
            InfoOrdemServico[] resul = e.Result;
            // InfoOS is replaced before the null check, so a null reply clears any earlier orders
            // held by this instance.
            InfoOS = new List<TabelaOSInfo>();

            // A null result yields an empty list rather than null. The other handlers here
            // enumerate e.Result without this check, so they need a non-null result.
            if (resul != null)
            {
                foreach (var itemAPI in resul)
                {
                    // Each entry gets only id_ordem_servico and id_agendamento. For example, a
                    // reply with three orders under one schedule gives three entries that repeat
                    // the same id_agendamento.
                    InfoOS.Add(new TabelaOSInfo
                    {
                        id_ordem_servico = itemAPI.id_ordem_servico,
                        id_agendamento = itemAPI.id_agendamento

                    });
                }
            }

            // InfoOS is shared with the download call, so this lookup and a download must not
            // overlap.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Método que busca as informações da OS do agendamento
        /// </summary>
        /// <param name="idsOS"></param>
        /// <param name="idEmpresa"></param>
        /// <param name="idSegmento"></param>
        /// <returns></returns>
        public async Task<List<TabelaOSInfo>> BuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario)
        {
         

            List<TabelaOSInfo> InfoTablet;

            try
            {
             
                getRequestComplete = new TaskCompletionSource<bool>();
                // The array is passed as is. A null or empty idsOS is left to the service to
                // interpret.
                _service.BuscaOSAgendamentoAsync(
                    idsOS,
                    idEmpresa,
                    idSegmento,
                    idUsuario

                );
                // Resumes once the lookup handler has rebuilt InfoOS, or throws if the reply
                // failed or was canceled.
                await getRequestComplete.Task;
                InfoTablet = InfoOS;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                // On an exception the method returns null, not the InfoOS left by the last lookup
                // or download.
                InfoTablet = null;
            }

            // Callers have to handle three outcomes: a filled list, an empty list for a null or
            // empty reply, and null on any failure.
            return InfoTablet;
        }
    
        /// <summary>
        /// Converts a download reply into InfoOS in two passes over the same array. The first pass
        /// adds one full entry per order with its child lists. The second adds one extra entry for
        /// each order that carries a schedule.
        /// </summary>
        private void DownloadOSAgendamentoCompleted(object sender, DownloadOSAgendamentoCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }


            InfoOrdemServico[] resul = e.Result;
            // The list is rebuilt per response. Order entries come first, then the schedule-only
            // entries added below.
            InfoOS = new List<TabelaOSInfo>();

            // e.Result must be non-null here, because it is enumerated both in this loop and again
            // for schedules below.
            foreach (var itemAPI in resul)
            {
                // Order fields are copied one to one. sicronizar starts false on every downloaded
                // order, and funcionario is assigned the reply's value directly.
                var item = new TabelaOSInfo()
                {
                    id_ordem_servico = itemAPI.id_ordem_servico,
                    descricao = itemAPI.descricao,
                    id_num_os = itemAPI.id_num_os,
                    id_empresa = itemAPI.id_empresa,
                    id_segmento = itemAPI.id_segmento,
                    id_cliente = itemAPI.id_cliente,
                    id_local_ordem_servico = itemAPI.id_local_ordem_servico,
                    id_objeto_ordem_servico = itemAPI.id_objeto_ordem_servico,
                    id_componente_ordem_servico = itemAPI.id_componente_ordem_servico,
                    id_peca_ordem_servico = itemAPI.id_peca_ordem_servico,
                    data_solicitaca_ordem_servico = itemAPI.data_solicitaca_ordem_servico,
                    data_programa_ordem_servico = itemAPI.data_programa_ordem_servico,
                    data_fechamento_os = itemAPI.data_fechamento_os,
                    data_rejeicao_os = itemAPI.data_rejeicao_os,
                    necessidade_ordem_servico = itemAPI.necessidade_ordem_servico,
                    situacao_ordem_servico = itemAPI.situacao_ordem_servico,
                    tipo_ordem_servico = itemAPI.tipo_ordem_servico,
                    id_solicitante_ordem_servico = itemAPI.id_solicitante_ordem_servico,
                    nome_solicitante = itemAPI.nome_solicitante,
                    id_tipo_servico_ordem_servico = itemAPI.id_tipo_servico_ordem_servico,
                    nome_tipo_servico = itemAPI.nome_tipo_servico,
                    obs_ordem_servico = itemAPI.obs_ordem_servico,
                    recomendacoes_ordem_servico = itemAPI.recomendacoes_ordem_servico,
                    id_causa_ordem_servico = itemAPI.id_causa_ordem_servico,
                    id_solucao_ordem_servico = itemAPI.id_solucao_ordem_servico,
                    id_defeito_ordem_servico = itemAPI.id_defeito_ordem_servico,
                    texto_causa_ordem_servico = itemAPI.texto_causa_ordem_servico,
                    texto_solucao_ordem_servico = itemAPI.texto_solucao_ordem_servico,
                    texto_defeito_ordem_servico = itemAPI.texto_defeito_ordem_servico,
                    id_art = itemAPI.id_art,
                    id_contrato_cliente = itemAPI.id_contrato_cliente,
                    valor_ordem_servico = itemAPI.valor_ordem_servico,
                    valor_material_os = itemAPI.valor_material_os,
                    id_conta = itemAPI.id_conta,
                    id_forma_pagamento = itemAPI.id_forma_pagamento,
                    id_categoria_receita = itemAPI.id_categoria_receita,
                    tipo_estrutura = itemAPI.tipo_estrutura,
                    sicronizar = false,
                    qtdeAtividade = itemAPI.qtdeAtividade,
                    id_prioridade = itemAPI.id_prioridade,
                    funcionario = itemAPI.funcionario,
                   
                };

                //ATIVIDADES
                if (itemAPI.atividades != null)
                {
                    // Each child collection is converted only when the reply includes it. A
                    // missing collection leaves that property unset on the entry, and the rest of
                    // the order is still built.
                    var list_atividades = new List<AtvOSInfo>();

                    foreach (var item_atividadesAPI in itemAPI.atividades)
                    {
                        var item_atividade = new AtvOSInfo()
                        {
                            id_atividades_ordem_servico = item_atividadesAPI.id_atividades_ordem_servico,
                            tarefa_verificar_atividades = item_atividadesAPI.tarefa_verificar_atividades,
                            tempo_previsto_atividades = item_atividadesAPI.tempo_previsto_atividades,
                            instrucao_trabalho_atividades = item_atividadesAPI.instrucao_trabalho_atividades,
                            exige_parada_atividades = item_atividadesAPI.exige_parada_atividades,
                            obs_atividades = item_atividadesAPI.obs_atividades,
                            especialidade_id_especialista = item_atividadesAPI.especialidade_id_especialista,
                            executado_atvidade_os = item_atividadesAPI.executado_atvidade_os,
                            id_ordem_servico = item_atividadesAPI.id_ordem_servico,
                            id_unidade = item_atividadesAPI.id_unidade,
                            frequencia = item_atividadesAPI.frequencia
                        };
                        list_atividades.Add(item_atividade);
                    }

                    item.atividades = list_atividades;
                }
                //RECURSOS
                if (itemAPI.recursos != null)
                {
                    // Resources keep both link ids, the description and the quantity.
                    var list_recursos = new List<RecursoOSInfo>();
                    foreach (var item_recursoAPI in itemAPI.recursos)
                    {
                        var item_recurso = new RecursoOSInfo()
                        {
                            id_ordem_servico_has_recurso = item_recursoAPI.id_ordem_servico_has_recurso,
                            id_ordem_servico = item_recursoAPI.id_ordem_servico,
                            id_recurso = item_recursoAPI.id_recurso,
                            descricao_recurso = item_recursoAPI.descricao_recurso,
                            qtd_recurso = item_recursoAPI.qtd_recurso,
                        };
                        list_recursos.Add(item_recurso);
                    }

                    item.recursos = list_recursos;
                }
                //MATERIAIS
                if (itemAPI.material != null)
                {
                    var list_materiais = new List<MaterialOSInfo>();
                    foreach (var item_materiaisAPI in itemAPI.material)
                    {
                        // valor_material and valor_total follow the same nullable rule as
                        // locations: null, or any amount at or below 0, becomes 0, while 18.4
                        // stays 18.4. idEmpresa and idSegmento are taken from Dadosusuario at the
                        // time the reply is handled, not from the reply.
                        var item_material = new MaterialOSInfo()
                        {
                            id_ordem_servico_tempo_materiais = item_materiaisAPI.id_ordem_servico_tempo_materiais,                           
                            id_loja = item_materiaisAPI.id_loja,
                            id_tempo_materiais = item_materiaisAPI.id_tempo_materiais,
                            id_material_tempo_materiais = item_materiaisAPI.id_material_tempo_materiais,
                            qtd_material_tempo_materiais = item_materiaisAPI.qtd_material_tempo_materiais,
                            descr_materiais = item_materiaisAPI.descr_materiais,
                            valor_material = item_materiaisAPI.valor_material > 0?  item_materiaisAPI.valor_material.Value : 0,
                            valor_total = item_materiaisAPI.valor_total > 0 ? item_materiaisAPI.valor_total.Value : 0,
                            usado = item_materiaisAPI.usado,
                            idEmpresa = Dadosusuario.id_empresa,
                            idSegmento = Dadosusuario.id_segmento
                                                      
                        };
                        list_materiais.Add(item_material);
                    }

                    item.material = list_materiais;
                }
                //ESPECIALIDADES
                if (itemAPI.especialidades != null)
                {
                    // Specialty links keep their own id, the specialty id and the order id.
                    var list_especialidades = new List<EspecialidadeOSInfo>();
                    foreach (var item_especialidadesAPI in itemAPI.especialidades)
                    {
                        var item_especialidade = new EspecialidadeOSInfo()
                        {
                            id_especialista_ordem_servico = item_especialidadesAPI.id_especialista_ordem_servico,
                            id_especialidade = item_especialidadesAPI.id_especialidade,
                            id_ordem_servico = item_especialidadesAPI.id_ordem_servico,
                        };
                        list_especialidades.Add(item_especialidade);
                    }

                    item.especialidades = list_especialidades;
                  
                }
                //INSTRUCOES
                if (itemAPI.instrucao != null)
                {
                    // Instruction links keep their own id, the instruction id and the order id.
                    var list_instrucoes = new List<InstrucaoOSInfo>();
                    foreach (var item_instrucoesAPI in itemAPI.instrucao)
                    {
                        var item_instrucao = new InstrucaoOSInfo()
                        {
                            id_instrucao_trabalho_ordem_servico = item_instrucoesAPI.id_instrucao_trabalho_ordem_servico,
                            id_instrucao = item_instrucoesAPI.id_instrucao,
                            id_ordem_servico = item_instrucoesAPI.id_ordem_servico,
                        };
                        list_instrucoes.Add(item_instrucao);
                    }

                    item.instrucao = list_instrucoes;
                   
                }
                //MAO DE OBRA
                if (itemAPI.mao_obra != null)
                {
                    var list_maoObra = new List<MaoObraOSInfo>();
                    foreach (var item_maoObraAPI in itemAPI.mao_obra)
                    {
                        // Labor entries keep the start and end, travel, commission and both cost
                        // figures exactly as sent. No cost is recomputed here.
                        var item_maoObra = new MaoObraOSInfo()
                        {
                            id_tempo_mao_de_obra = item_maoObraAPI.id_tempo_mao_de_obra,
                            id_ordem_servico_tempo_maodeobra = item_maoObraAPI.id_ordem_servico_tempo_maodeobra,
                            id_funcionario_tempo_mao_de_obra = item_maoObraAPI.id_funcionario_tempo_mao_de_obra,
                            data_inicio_tempo_mao_de_obra = item_maoObraAPI.data_inicio_tempo_mao_de_obra,
                            data_final_tempo_mao_de_obra = item_maoObraAPI.data_final_tempo_mao_de_obra,
                            id_especialidade = item_maoObraAPI.id_especialidade,
                            deslocamento = item_maoObraAPI.deslocamento,
                            valor_comissao = item_maoObraAPI.valor_comissao,
                            custo_total_tempo_mao_de_obra = item_maoObraAPI.custo_total_tempo_mao_de_obra,
                            custo_hora_tempo_mao_de_obra = item_maoObraAPI.custo_hora_tempo_mao_de_obra,                         
                        };
                        list_maoObra.Add(item_maoObra);
                    }

                    item.mao_obra = list_maoObra;
                   
                }
                //OUTROS CUSTOS
                if (itemAPI.outros_custos != null)
                {
                    var list_outrosCustos = new List<OutrosCustosOSInfo>();
                    foreach (var item_outrosApi in itemAPI.outros_custos)
                    {
                        // Other-cost entries keep their ids, description and cost as sent.
                        var item_outros = new OutrosCustosOSInfo()
                        {
                            id_tempo_outros_custos = item_outrosApi.id_tempo_outros_custos,
                            id_ordem_servico_tempo_outros_custos = item_outrosApi.id_ordem_servico_tempo_outros_custos,
                            descricao_tempo_outros_custos = item_outrosApi.descricao_tempo_outros_custos,
                            custo_tempo_outros_custos = item_outrosApi.custo_tempo_outros_custos,
                        };
                        list_outrosCustos.Add(item_outros);
                    }

                    item.outros_custos = list_outrosCustos;

                   
                }
                //PENDENCIA
                if (itemAPI.pendencia != null)
                {
                    var list_pendencia = new List<PendenciaOSInfo>();
                    foreach (var item_pendenciaApi in itemAPI.pendencia)
                    {
                        // Pending items keep the reason, the expected repair date and the repaired
                        // flag.
                        var item_pendencia = new PendenciaOSInfo()
                        {
                            id_pendencia_ordem_servico = item_pendenciaApi.id_pendencia_ordem_servico,
                            id_ordem_servico_pendencia_ordem_servico = item_pendenciaApi.id_ordem_servico_pendencia_ordem_servico,
                            motivo_pendecia_ordem_servico = item_pendenciaApi.motivo_pendecia_ordem_servico,
                            previsao_conserto_pendencia_ordem_servico = item_pendenciaApi.previsao_conserto_pendencia_ordem_servico,
                            consertado = item_pendenciaApi.consertado,
                        };
                        list_pendencia.Add(item_pendencia);
                    }

                    item.pendencia = list_pendencia;                   
                }
                //PARADA
                if (itemAPI.parada != null)
                {
                    var list_parada = new List<ParadaOSInfo>();
                    foreach (var item_paradaAPi in itemAPI.parada)
                    {
                        // Downtime entries keep the seven weekday flags segunda through domingo
                        // separately, together with the failure flag, the failure type, the total
                        // time and observacao.
                        var item_parada = new ParadaOSInfo()
                        {
                            id_tempo_parada_obj_manut = item_paradaAPi.id_tempo_parada_obj_manut,
                            id_ordem_servico = item_paradaAPi.id_ordem_servico,
                            data_inicio_tempo_parada_obj_manut = item_paradaAPi.data_inicio_tempo_parada_obj_manut,
                            data_final_tempo_parada_obj_manut = item_paradaAPi.data_final_tempo_parada_obj_manut,
                            tempototal_tempo_parada_obj_manut = item_paradaAPi.tempototal_tempo_parada_obj_manut,
                            falha = item_paradaAPi.falha,
                            id_tipo_falha_parada = item_paradaAPi.id_tipo_falha_parada,
                            segunda = item_paradaAPi.segunda,
                            terca = item_paradaAPi.terca,
                            quarta = item_paradaAPi.quarta,
                            quinta = item_paradaAPi.quinta,
                            sexta = item_paradaAPi.sexta,
                            sabado = item_paradaAPi.sabado,
                            domingo = item_paradaAPi.domingo,
                            observacao = item_paradaAPi.observacao,
                        };
                        list_parada.Add(item_parada);
                    }

                    item.parada = list_parada;      
                    
                }

                //LISTA DE ITENS DA OS
                InfoOS.Add(item);
            }

            //OS QUE POSSUEM AGENDAMENTO
            foreach (var osAgendamento in resul.Where(c => c.agendamento != null))
            {
                // Schedule entries are new TabelaOSInfo objects with only agendamento set, so they
                // carry no order id. An order with a schedule therefore appears twice in InfoOS,
                // once as an order and once as a schedule. Two orders that share one schedule add
                // that schedule twice.
                var item_agendamento = new TabelaOSInfo();
                    // The ids are joined with ';' into one string; for example, ids 12, 40 and 7
                    // become "12;40;7".
                    var idDaString = string.Join(";", osAgendamento.agendamento.idsOS);
                // totalOS is counted from idsOS, not copied, so three ids such as 12, 40 and 7
                // give 3.
                item_agendamento.agendamento = new AgendamentoInfo
                {
                    id_agendamento = osAgendamento.agendamento.id_agendamento,
                    codigo_agendamento = osAgendamento.agendamento.codigo_agendamento,
                    nome_atendimento = osAgendamento.agendamento.nome_atendimento,
                    endereco_atendimento = osAgendamento.agendamento.endereco_atendimento,
                    status = osAgendamento.agendamento.status,
                    prioridade = osAgendamento.agendamento.prioridade,
                    id_equipe = osAgendamento.agendamento.id_equipe,
                    tipo_check_in = osAgendamento.agendamento.tipo_check_in,
                    datahora_atendimento = osAgendamento.agendamento.datahora_atendimento,
                    idsOS = idDaString,
                    totalOS = osAgendamento.agendamento.idsOS.Count()
                };               
                // Schedule entries are appended after all order entries, in the order their orders
                // appear in the reply.
                InfoOS.Add(item_agendamento);
            }

            // Completion follows both passes, so the caller sees orders and schedule entries
            // together.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Método que download da OS para executar a rota
        /// </summary>
        /// <param name="idsOS"></param>
        /// <param name="idEmpresa"></param>
        /// <param name="idSegmento"></param>
        /// <returns></returns>
        public async Task<List<TabelaOSInfo>> DownloadOSAgendamento(int[] idsOS,int[] idsAgendamento, int idEmpresa, int idSegmento)
        {          

            List<TabelaOSInfo> InfoTablet;

            try
            {

                // The source is replaced before the call, so the next handler to fire after this
                // point settles this download's wait.
                getRequestComplete = new TaskCompletionSource<bool>();
                // Both order ids and schedule ids go in one call, and the response carries orders
                // plus any attached schedule.
                _service.DownloadOSAgendamentoAsync(
                    idsOS,
                    idsAgendamento,
                    idEmpresa,
                    idSegmento
                );
                await getRequestComplete.Task;
                InfoTablet = InfoOS;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                // On an exception null is returned, not the InfoOS from the last lookup or download.
                InfoTablet = null;
            }

            // As with the lookup, callers get the combined list on success and null on any
            // failure.
            return InfoTablet;
        }

        /// <summary>
        /// Stores the upload's text reply in s_salvou. The error path clears it before faulting the
        /// source, so after a failed reply s_salvou is null.
        /// </summary>
        private void UploadOSRotaCompleted(object sender, UploadOSRotaCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine(e.Error.Message.ToString());
                s_salvou = null;
                getRequestComplete?.TrySetException(e.Error);
                return;
            }          

            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }

            // The service's text reply is stored as is. The caller interprets its content.
            s_salvou = e.Result;           

            // Completion follows the assignment, so UploadOSRota reads the new text when it
            // resumes.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Método que faz o UPLOAD da OS da rota para o SistemaUM
        /// </summary>
        /// <param name="osenvios"></param>
        /// <param name="idEmpresa"></param>
        /// <returns></returns>
        public async Task<string> UploadOSRota(List<TabelaOSInfo> osenvios, int idEmpresa, int id_usuario)
        {

            string retorno;

            try
            {
                // The source is prepared before the payload is built. A failure while building
                // leaves it unused until the next call replaces it.
                getRequestComplete = new TaskCompletionSource<bool>();

                // One InfoOrdemServico is built for each local order, in the order of osenvios. An
                // empty osenvios gives an empty array, and that array is still sent.
                List<InfoOrdemServico> items = new List<InfoOrdemServico>();

                foreach (var os in osenvios)
                {

                    // id_num_os.Value requires every order to have a number; a null one throws
                    // InvalidOperationException before anything is sent. Company and segment come
                    // from Dadosusuario, not from the order. id_conta and id_categoria_receita
                    // turn null or non-positive values into 0. Local fields such as id_cliente,
                    // nome_tipo_servico, funcionario, qtdeAtividade and sicronizar are not copied.
                    var item = new InfoOrdemServico()
                    {
                        id_ordem_servico = os.id_ordem_servico,
                        descricao = os.descricao,
                        id_num_os = os.id_num_os.Value,
                        id_empresa = Dadosusuario.id_empresa,
                        id_segmento = Dadosusuario.id_segmento,
                        id_local_ordem_servico = os.id_local_ordem_servico,
                        id_objeto_ordem_servico = os.id_objeto_ordem_servico,
                        id_componente_ordem_servico = os.id_componente_ordem_servico,                       
                        id_peca_ordem_servico = os.id_peca_ordem_servico,
                        data_solicitaca_ordem_servico = os.data_solicitaca_ordem_servico,
                        data_programa_ordem_servico = os.data_programa_ordem_servico,
                        data_fechamento_os = os.data_fechamento_os,
                        data_rejeicao_os = os.data_rejeicao_os,
                        necessidade_ordem_servico = os.necessidade_ordem_servico,
                        situacao_ordem_servico = os.situacao_ordem_servico,
                        tipo_ordem_servico = os.tipo_ordem_servico,
                        id_solicitante_ordem_servico = os.id_solicitante_ordem_servico,
                        nome_solicitante = os.nome_solicitante,
                        id_tipo_servico_ordem_servico = os.id_tipo_servico_ordem_servico,
                        obs_ordem_servico = os.obs_ordem_servico,
                        recomendacoes_ordem_servico = os.recomendacoes_ordem_servico,
                        id_causa_ordem_servico = os.id_causa_ordem_servico,
                        id_solucao_ordem_servico = os.id_solucao_ordem_servico,
                        id_defeito_ordem_servico = os.id_defeito_ordem_servico,
                        texto_causa_ordem_servico = os.texto_causa_ordem_servico,
                        texto_solucao_ordem_servico = os.texto_solucao_ordem_servico,
                        texto_defeito_ordem_servico = os.texto_defeito_ordem_servico,
                        id_art = os.id_art,                      
                        id_contrato_cliente = os.id_contrato_cliente,
                        valor_ordem_servico = os.valor_ordem_servico,
                        valor_material_os = os.valor_material_os,
                        id_conta = os.id_conta > 0 ? os.id_conta.Value : 0,                         
                        id_forma_pagamento = os.id_forma_pagamento,                      
                        id_categoria_receita = os.id_categoria_receita > 0 ? os.id_categoria_receita.Value : 0,
                        tipo_estrutura = os.tipo_estrutura,
                        id_prioridade = os.id_prioridade
                    };
                    //ATIVIDADES          
                    List<InfoAtividades> infoAtividades = new List<InfoAtividades>();

                    // Every child list of each order (atividades, recursos, material,
                    // especialidades, instrucao, mao_obra, outros_custos, pendencia, parada,
                    // contadores) must be non-null here. The download handler leaves a list null
                    // when the service sent none, and a null list here throws and lands in the
                    // catch.
                    foreach (var atvOS in os.atividades)
                    {
                        // Activities are mapped field for field back into the proxy's
                        // InfoAtividades type, including the executed flag and frequency.
                        InfoAtividades obj_atividade = new InfoAtividades
                        {
                            id_atividades_ordem_servico = atvOS.id_atividades_ordem_servico,
                            tarefa_verificar_atividades = atvOS.tarefa_verificar_atividades,
                            tempo_previsto_atividades = atvOS.tempo_previsto_atividades,
                            instrucao_trabalho_atividades = atvOS.instrucao_trabalho_atividades,
                            exige_parada_atividades = atvOS.exige_parada_atividades,
                            obs_atividades = atvOS.obs_atividades,
                            especialidade_id_especialista = atvOS.especialidade_id_especialista,
                            executado_atvidade_os = atvOS.executado_atvidade_os,
                            id_ordem_servico = atvOS.id_ordem_servico,
                            id_unidade = atvOS.id_unidade,
                            frequencia = atvOS.frequencia
            
                        };
                        infoAtividades.Add(obj_atividade);
                    }

                    // Lists become arrays because the service proxy types expose array fields.
                    item.atividades = infoAtividades.ToArray();


                    //RECURSOS
                    List<InfoRecursoOS> infoRecursos = new List<InfoRecursoOS>();

                    // Resources go back with both link ids, the description and the quantity.
                    foreach (var recurso in os.recursos)
                    {
                        InfoRecursoOS obj_recurso = new InfoRecursoOS
                        {
                            id_ordem_servico_has_recurso =recurso.id_ordem_servico_has_recurso,
                            id_ordem_servico = recurso.id_ordem_servico,
                            id_recurso =recurso.id_recurso,
                            descricao_recurso =recurso.descricao_recurso,
                            qtd_recurso = recurso.qtd_recurso,
                           
                        };
                        infoRecursos.Add(obj_recurso);
                    }

                    item.recursos = infoRecursos.ToArray();

                    //MATERIAIS
                    List<InfoMaterialOS> infoMateriais = new List<InfoMaterialOS>();

                    foreach (var mat in os.material)
                    {
                        // Only these fields go back to the service.
                        // id_ordem_servico_tempo_materiais, id_loja and the company and segment
                        // kept on download are not sent.
                        InfoMaterialOS obj_material = new InfoMaterialOS
                        {
                            id_tempo_materiais = mat.id_tempo_materiais,
                            id_material_tempo_materiais = mat.id_material_tempo_materiais,
                            qtd_material_tempo_materiais = mat.qtd_material_tempo_materiais,
                            descr_materiais = mat.descr_materiais,
                            valor_material = mat.valor_material,
                            valor_total = mat.valor_total,
                            usado = mat.usado
                        };
                        infoMateriais.Add(obj_material);
                    }

                    item.material = infoMateriais.ToArray();

                    //ESPECIALIDADES
                    List<InfoEspecialidadeOS> infoEspecialidades = new List<InfoEspecialidadeOS>();
                    // Specialty links go back with the same three ids they were downloaded with.
                    foreach (var equip in os.especialidades)
                    {
                        InfoEspecialidadeOS obj_especialidade = new InfoEspecialidadeOS()
                        {
                              id_especialista_ordem_servico = equip.id_especialista_ordem_servico,
                              id_especialidade = equip.id_especialidade,
                              id_ordem_servico = equip.id_ordem_servico,
                        };
                        infoEspecialidades.Add(obj_especialidade);
                    }

                    item.especialidades = infoEspecialidades.ToArray();

                    //INSTRUCOES
                    List<InfoInstrucaoTrabalhoOS> infoInstrucoes = new List<InfoInstrucaoTrabalhoOS>();
                    // Instruction links go back with their own id, the instruction id and the
                    // order id.
                    foreach (var inst in os.instrucao)
                    {
                        InfoInstrucaoTrabalhoOS obj_instrucao = new InfoInstrucaoTrabalhoOS()
                        {
                            id_instrucao_trabalho_ordem_servico = inst.id_instrucao_trabalho_ordem_servico,
                            id_instrucao = inst.id_instrucao,
                            id_ordem_servico = inst.id_ordem_servico,
                        };
                        infoInstrucoes.Add(obj_instrucao);

                    }

                    item.instrucao = infoInstrucoes.ToArray();


                    //MAO DE OBRA
                    List<InfoMaoObraOS> infoMaoObra = new List<InfoMaoObraOS>();
                    // Labor entries go back with their times, travel, commission and costs as held
                    // locally.
                    foreach (var maoObra in os.mao_obra)
                    {
                        InfoMaoObraOS obj_maoObra = new InfoMaoObraOS()
                        {
                            id_tempo_mao_de_obra = maoObra.id_tempo_mao_de_obra,
                            id_ordem_servico_tempo_maodeobra = maoObra.id_ordem_servico_tempo_maodeobra,
                            id_funcionario_tempo_mao_de_obra = maoObra.id_funcionario_tempo_mao_de_obra,
                            data_inicio_tempo_mao_de_obra = maoObra.data_inicio_tempo_mao_de_obra,
                            data_final_tempo_mao_de_obra = maoObra.data_final_tempo_mao_de_obra,
                            id_especialidade = maoObra.id_especialidade,
                            deslocamento = maoObra.deslocamento,
                            valor_comissao = maoObra.valor_comissao,
                            custo_total_tempo_mao_de_obra = maoObra.custo_total_tempo_mao_de_obra,
                            custo_hora_tempo_mao_de_obra = maoObra.custo_hora_tempo_mao_de_obra,
                        };
                        infoMaoObra.Add(obj_maoObra);
                    }

                    item.mao_obra = infoMaoObra.ToArray();


                    //OUTROS CUSTOS
                    List<InfoOutrosCustoOS> outrosInfos = new List<InfoOutrosCustoOS>();

                    // Other costs go back with their ids, description and cost.
                    foreach (var outros in os.outros_custos)
                    {
                        InfoOutrosCustoOS obj_out = new InfoOutrosCustoOS()
                        {
                            id_tempo_outros_custos = outros.id_tempo_outros_custos,
                            id_ordem_servico_tempo_outros_custos=outros.id_ordem_servico_tempo_outros_custos,
                            descricao_tempo_outros_custos=outros.descricao_tempo_outros_custos,
                            custo_tempo_outros_custos=outros.custo_tempo_outros_custos
                        };
                        outrosInfos.Add(obj_out);
                    }

                    item.outros_custos = outrosInfos.ToArray();

                    //PENDENCIAS
                    List<InfoPendenciaOS> pendenciasInfo = new List<InfoPendenciaOS>();

                    // Pending items go back with the reason, the expected repair date and the
                    // repaired flag.
                    foreach (var pend in os.pendencia)
                    {
                        InfoPendenciaOS obj_pend = new InfoPendenciaOS()
                        {
                            id_pendencia_ordem_servico = pend.id_pendencia_ordem_servico,
                            id_ordem_servico_pendencia_ordem_servico = pend.id_ordem_servico_pendencia_ordem_servico,
                            motivo_pendecia_ordem_servico = pend.motivo_pendecia_ordem_servico,
                            previsao_conserto_pendencia_ordem_servico = pend.previsao_conserto_pendencia_ordem_servico,                           
                            consertado = pend.consertado
                        };
                        pendenciasInfo.Add(obj_pend);
                    }

                    item.pendencia = pendenciasInfo.ToArray();

                    //PARADA
                    List<InfoParadaOS> paradaInfo = new List<InfoParadaOS>();
                    // Downtime entries go back with the seven weekday flags, the failure data, the
                    // total time and observacao.
                    foreach (var pend in os.parada)
                    {
                        InfoParadaOS obj_parad = new InfoParadaOS()
                        {
                            id_tempo_parada_obj_manut = pend.id_tempo_parada_obj_manut,
                            id_ordem_servico = pend.id_ordem_servico,
                            data_inicio_tempo_parada_obj_manut = pend.data_inicio_tempo_parada_obj_manut,
                            data_final_tempo_parada_obj_manut = pend.data_final_tempo_parada_obj_manut,
                            tempototal_tempo_parada_obj_manut = pend.tempototal_tempo_parada_obj_manut,
                            falha = pend.falha,
                            id_tipo_falha_parada = pend.id_tipo_falha_parada,
                            segunda = pend.segunda,
                            terca = pend.terca,
                            quarta = pend.quarta,
                            quinta = pend.quinta,
                            sexta = pend.sexta,
                            sabado = pend.sabado,
                            domingo = pend.domingo,
                            observacao=pend.observacao
                        };
                        paradaInfo.Add(obj_parad);
                    }

                    item.parada = paradaInfo.ToArray();

                    //CONTADORES APONTADOR DURANTE ATENDIMENTO
                    List<InfoContadoresOS> contadoresInfo = new List<InfoContadoresOS>();
                    foreach (var contador in os.contadores)
                    {
                        // id_loc_obj_comp_pec is sent in the proxy's id_extrutura_geral field. The
                        // readings, previous and next values, travel times, origin, destination
                        // and notes are copied directly.
                        var obj_cont = new InfoContadoresOS
                        {
                            id_contador = contador.id_contador,                            
                            id_ordem_servico = contador.id_ordem_servico,
                            data_apontamento_contador = contador.data_apontamento_contador,
                            data_hora_leitura_contador = contador.data_hora_leitura_contador,
                            valor_anterior_contador = contador.valor_anterior_contador, 
                            valor_proximo_contador = contador.valor_proximo_contador,
                            tipo = contador.tipo,
                            id_extrutura_geral = contador.id_loc_obj_comp_pec,
                            operador_contador = contador.operador_contador,
                            data_hora_saida = contador.data_hora_saida,
                            data_hora_chegada = contador.data_hora_chegada,
                            origem_contador = contador.origem_contador,
                            destino_contador = contador.destino_contador,
                            obs_contador = contador.obs_contador,
                        };
                        contadoresInfo.Add(obj_cont);
                    }

                    // contadores is the last child array set, and the order is added to items only
                    // after it.
                    item.contadores = contadoresInfo.ToArray();

                    //LISTA DE ITENS DA OS
                    items.Add(item);
                }
              
                // The call starts only after the whole payload has been built. A conversion
                // exception above jumps to the catch without contacting the service.
                _service.UploadOSRotaAsync(items.ToArray(), idEmpresa,id_usuario);
               
                // Resumes when the upload handler completes or faults the source. A canceled
                // upload also lands in the catch.
                await getRequestComplete.Task;

               // The return value is the text set by the completed handler for this upload.
               retorno = s_salvou;

            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
               // On an exception null is returned, not the text from a previous upload, and the
               // callers show the upload as failed.
               retorno = null;
            }

            // Callers get the service text on success and null on any failure, whether the failure
            // came from building the payload or from the reply.
            return retorno;
        }

        /// <summary>
        /// Stores the service's boolean confirmation in salvou. Its error path leaves salvou
        /// unchanged, unlike the upload handler, which clears its reply on error.
        /// </summary>
        private void ConfirmaBaixarEnviarOSAgendamentoCompleted(object sender, ConfirmaBaixarEnviarOSAgendamentoCompletedEventArgs e)
        {
            // Check for errors / cancellation
            if (e.Cancelled)
            {
                System.Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                System.Console.WriteLine("Ping failed:");
                System.Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null) { getRequestComplete = new TaskCompletionSource<bool>(); }

            // The service's boolean confirmation is stored for the awaiting method.
            salvou = e.Result;

            // Completion follows the assignment, so the awaiting method reads this reply and not
            // an older one.
            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Método que confimar o download e envio realizado
        /// </summary>
        /// <param name="idEmpresa"></param>
        /// <param name="idUsuario"></param>
        /// <param name="id_agendamento"></param>
        /// <returns></returns>
        public async Task<bool> ConfirmaBaixarEnviarOSAgendamento(int idEmpresa, int idUsuario, int id_agendamento, string tipo)
        {
           

            bool salvo;

            try
            {
               
                // The source is replaced before the call, as in the other methods, so this await
                // is the one the confirmation handler settles.
                getRequestComplete = new TaskCompletionSource<bool>();
                // tipo is passed through unchanged to tell the service which step is being
                // confirmed.
                _service.ConfirmaBaixarEnviarOSAgendamentoAsync(idEmpresa, idUsuario, id_agendamento,tipo);
                await getRequestComplete.Task;
                // salvou is read only after the await, once the handler has stored the new reply.
                salvo = this.salvou;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
                // On an exception the salvou left by an earlier confirmation is returned, false if
                // none ran.
                salvo = this.salvou;
            }

            // The result does not separate a service reply from a failure. A failed call returns
            // the earlier salvou, so true or false alone cannot show whether this confirmation
            // reached the service.
            return salvo;
        }
       
    }
}

/*
 * Keeps the device's local database in step with the server for the logged-in user, whose data in
 * App.Dadosusuario is read on every path. The constructor resolves one typed service per stored
 * table and opens a table-admin service on a per-company database file. BaixarCadastro drops and
 * recreates the reference tables, then fills them from one server call. BaixarOS and
 * BaixarAgendamento store a downloaded order or appointment by deleting matching ids before
 * inserting. EnviarOS works the other way: it reads a local order's child rows and appends the
 * assembled upload object to a list the caller owns.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.Services
{
    /// <summary>
    /// Each instance fixes its database path once, in the constructor, from the company id current
    /// at that moment. If App.Dadosusuario changes to another company later, this instance still
    /// drops and creates tables in the earlier company's file, so a new instance is needed after a
    /// switch. All public methods are instance methods, and none of them is static.
    /// </summary>
    public class ManipulaDatabaseServices
    {
        /// <summary>
        /// Unlike every other field, this one holds the concrete class and is built with an
        /// explicit path instead of being resolved from DependencyService. In this class it is used
        /// only by ExcluirTabelas and CriarTabelas. The FuncionarioInfo type argument does not
        /// limit which tables those two calls touch, because the table set is chosen inside
        /// excluiTabelasBase and createTabelasBase from the flag.
        /// </summary>
        private readonly LocalDatabaseService<FuncionarioInfo> _localDatabaseService;
        /// <summary>
        /// The fields from here through the counter service hold the reference tables.
        /// BaixarCadastro writes each of them once per download, in declaration order, and none of
        /// them is read in this class.
        /// </summary>
        private readonly ILocalDatabaseService<FuncionarioInfo> _localDatabaseServiceFunc;
        private readonly ILocalDatabaseService<TipoServicoInfo> _localDatabaseServiceTipoServ;
        private readonly ILocalDatabaseService<TipoFalhaInfo> _localDatabaseServiceTipoFalha;
        private readonly ILocalDatabaseService<InstrucaoTrabalhoInfo> _localDatabaseServiceInstrucao;
        private readonly ILocalDatabaseService<EspecialidadeInfo> _localDatabaseServiceEsp;
        private readonly ILocalDatabaseService<ClienteInfo> _localDatabaseServiceCliente;
        private readonly ILocalDatabaseService<LocalizacaoInfo> _localDatabaseServiceLocalizacao;
        private readonly ILocalDatabaseService<ObjetoInfo> _localDatabaseServiceObjeto;
        private readonly ILocalDatabaseService<ComponenteInfo> _localDatabaseServiceComponente;
        private readonly ILocalDatabaseService<PecaInfo> _localDatabaseServicePeca;
        private readonly ILocalDatabaseService<DefeitoInfo> _localDatabaseServiceDefeito;
        private readonly ILocalDatabaseService<CausaInfo> _localDatabaseServiceCausa;
        private readonly ILocalDatabaseService<SolucaoInfo> _localDatabaseServiceSolucao;
        private readonly ILocalDatabaseService<RecursoInfo> _localDatabaseServiceRecurso;
        private readonly ILocalDatabaseService<ArtInfo> _localDatabaseServiceArt;
        private readonly ILocalDatabaseService<ContaInfo> _localDatabaseServiceConta;
        private readonly ILocalDatabaseService<ContratoInfo> _localDatabaseServiceContrato;
        private readonly ILocalDatabaseService<FormaPagamentoInfo> _localDatabaseServiceFormaPagamento;
        private readonly ILocalDatabaseService<ContadorInfo> _localDatabaseServiceContador;
        /// <summary>
        /// BaixarOS writes the order header here. EnviarOS takes the header as an argument, so it
        /// does not read this table.
        /// </summary>
        private readonly ILocalDatabaseService<OSInfo> _localDatabaseServiceOS;
        /// <summary>
        /// The order child tables from here through ParadaOS are written by BaixarOS. EnviarOS
        /// reads them back. Each child table links to its order through its own column name.
        /// </summary>
        private readonly ILocalDatabaseService<AtvOSInfo> _localDatabaseServiceAtvOS;
        private readonly ILocalDatabaseService<RecursoOSInfo> _localDatabaseServiceRecOS;
        private readonly ILocalDatabaseService<MaterialOSInfo> _localDatabaseServiceMatOS;
        private readonly ILocalDatabaseService<EspecialidadeOSInfo> _localDatabaseServiceEspOS;
        private readonly ILocalDatabaseService<InstrucaoOSInfo> _localDatabaseServiceInstOS;
        private readonly ILocalDatabaseService<MaoObraOSInfo> _localDatabaseServiceMaoOS;
        private readonly ILocalDatabaseService<OutrosCustosOSInfo> _localDatabaseServiceCustoOS;
        private readonly ILocalDatabaseService<PendenciaOSInfo> _localDatabaseServicePendOS;
        private readonly ILocalDatabaseService<ParadaOSInfo> _localDatabaseServiceParadaOS;
        /// <summary>
        /// Written only by BaixarAgendamento, which deletes by id_agendamento and then inserts.
        /// </summary>
        private readonly ILocalDatabaseService<AgendamentoInfo> _localDatabaseServiceAgendamento;
        /// <summary>
        /// EnviarOS reads this table to fill the upload's contadores list. Nothing in this class
        /// writes to it.
        /// </summary>
        private readonly ILocalDatabaseService<LancamentoContadorInfo> _localDatabaseServiceLancContador;
        private readonly ILocalDatabaseService<AcessoApi> _localDatabaseServiceAcessoApi;

        /// <summary>
        /// The constructor reads App.Dadosusuario, so it throws a NullReferenceException if no user
        /// has been loaded yet. All resolution and path work happens here, and no method
        /// re-resolves a service later.
        /// </summary>
        public ManipulaDatabaseServices()
        {
            // DependencyService.Get returns null when no implementation is registered for that
            // closed generic interface. A field left null in that case throws only later, on its
            // first AddItem, DeleteItems or GetAllItems call, not here.
            _localDatabaseServiceFunc = DependencyService.Get<ILocalDatabaseService<FuncionarioInfo>>();
            _localDatabaseServiceTipoServ = DependencyService.Get<ILocalDatabaseService<TipoServicoInfo>>();
            _localDatabaseServiceTipoFalha = DependencyService.Get<ILocalDatabaseService<TipoFalhaInfo>>();
            _localDatabaseServiceInstrucao = DependencyService.Get<ILocalDatabaseService<InstrucaoTrabalhoInfo>>();
            _localDatabaseServiceEsp = DependencyService.Get<ILocalDatabaseService<EspecialidadeInfo>>();
            _localDatabaseServiceCliente = DependencyService.Get<ILocalDatabaseService<ClienteInfo>>();
            _localDatabaseServiceLocalizacao = DependencyService.Get<ILocalDatabaseService<LocalizacaoInfo>>();
            _localDatabaseServiceObjeto = DependencyService.Get<ILocalDatabaseService<ObjetoInfo>>();
            _localDatabaseServiceComponente = DependencyService.Get<ILocalDatabaseService<ComponenteInfo>>();
            _localDatabaseServicePeca = DependencyService.Get<ILocalDatabaseService<PecaInfo>>();
            _localDatabaseServiceDefeito = DependencyService.Get<ILocalDatabaseService<DefeitoInfo>>();
            _localDatabaseServiceCausa = DependencyService.Get<ILocalDatabaseService<CausaInfo>>();
            _localDatabaseServiceSolucao = DependencyService.Get<ILocalDatabaseService<SolucaoInfo>>();
            _localDatabaseServiceRecurso = DependencyService.Get<ILocalDatabaseService<RecursoInfo>>();
            _localDatabaseServiceArt = DependencyService.Get<ILocalDatabaseService<ArtInfo>>();
            _localDatabaseServiceConta = DependencyService.Get<ILocalDatabaseService<ContaInfo>>();
            _localDatabaseServiceContrato = DependencyService.Get<ILocalDatabaseService<ContratoInfo>>();
            _localDatabaseServiceFormaPagamento = DependencyService.Get<ILocalDatabaseService<FormaPagamentoInfo>>();
            _localDatabaseServiceContador = DependencyService.Get<ILocalDatabaseService<ContadorInfo>>();
            _localDatabaseServiceOS = DependencyService.Get<ILocalDatabaseService<OSInfo>>();
            _localDatabaseServiceAtvOS = DependencyService.Get<ILocalDatabaseService<AtvOSInfo>>();
            _localDatabaseServiceAtvOS = DependencyService.Get<ILocalDatabaseService<AtvOSInfo>>();
            _localDatabaseServiceRecOS = DependencyService.Get<ILocalDatabaseService<RecursoOSInfo>>();
            _localDatabaseServiceMatOS = DependencyService.Get<ILocalDatabaseService<MaterialOSInfo>>();
            _localDatabaseServiceEspOS = DependencyService.Get<ILocalDatabaseService<EspecialidadeOSInfo>>();
            _localDatabaseServiceInstOS = DependencyService.Get<ILocalDatabaseService<InstrucaoOSInfo>>();
            _localDatabaseServiceMaoOS = DependencyService.Get<ILocalDatabaseService<MaoObraOSInfo>>();
            _localDatabaseServiceCustoOS = DependencyService.Get<ILocalDatabaseService<OutrosCustosOSInfo>>();
            _localDatabaseServicePendOS = DependencyService.Get<ILocalDatabaseService<PendenciaOSInfo>>();
            _localDatabaseServiceParadaOS = DependencyService.Get<ILocalDatabaseService<ParadaOSInfo>>();
            _localDatabaseServiceAgendamento = DependencyService.Get<ILocalDatabaseService<AgendamentoInfo>>();
            _localDatabaseServiceLancContador = DependencyService.Get<ILocalDatabaseService<LancamentoContadorInfo>>();
            _localDatabaseServiceAcessoApi = DependencyService.Get<ILocalDatabaseService<AcessoApi>>();

            // The database file is per company, so each company's data stays in its own file. For
            // example, id_empresa 12 gives "jallenex_12.db3". App.Dadosusuario must already be set
            // when this service is built.
            var databaseName = String.Format("jallenex_{0}.db3", App.Dadosusuario.id_empresa);
            // The folder comes from the platform's IFileService implementation. Only the file name
            // is built in shared code.
            var databasePath = DependencyService.Get<IFileService>().GetDatabasePath(databaseName);
            // This instance is created directly on the company's database path and is used only to
            // drop and create tables. The per-type services above come from DependencyService.
            _localDatabaseService = new LocalDatabaseService<FuncionarioInfo>(databasePath);
        }

        /// <summary>
        /// The flag is passed to excluiTabelasBase unchanged, and that method alone decides which
        /// group of tables it selects. BaixarCadastro calls this with false.
        /// </summary>
        public void ExcluirTabelas(bool os)
        {
            // Dropping goes through the path-bound instance, so it affects the company file chosen
            // in the constructor.
            _localDatabaseService.excluiTabelasBase(os);
        }

        /// <summary>
        /// The flag is passed to createTabelasBase unchanged. Callers that rebuild tables should
        /// pass the same value here as to ExcluirTabelas, as BaixarCadastro does, so the dropped
        /// and recreated groups match.
        /// </summary>
        public void CriarTabelas(bool cadastro)
        {
            // This runs on the same path-bound instance as ExcluirTabelas.
            _localDatabaseService.createTabelasBase(cadastro);
        }

        /// <summary>
        /// This method is a full refresh, not a merge. Local reference rows that the server no
        /// longer returns disappear, because every table is dropped first. The server call gets the
        /// company, segment and user ids, the idsHasEmpSeg value and the super_usuario flag, so
        /// what is stored depends on the current user's scope.
        /// </summary>
        public async Task BaixarCadastro()
        {
            // The try block spans the drop as well. An exception there or in the server call
            // reaches the caller the same way as an insert failure.
            try
            {
                // The tables are dropped before they are recreated, so the reference lists start
                // empty and the inserts below cannot stack on an earlier download. Both calls pass
                // false, so the same table group is dropped and created.
                ExcluirTabelas(false);
                // If creation fails after the drop succeeds, the tables are gone until a later
                // call recreates them.
                CriarTabelas(false);

                // If the service returns null, nothing is inserted and the reference tables stay
                // empty after the drop above.
                var retorno = await App.RotaSoapService.BaixarCadastro(App.Dadosusuario.id_empresa, App.Dadosusuario.id_segmento, App.Dadosusuario.id_usuario, App.Dadosusuario.idsHasEmpSeg, App.Dadosusuario.super_usuario);
                // A null reply is treated as "nothing to store", not as an error. The method then
                // completes normally with the tables empty, so callers cannot tell this case from
                // an empty download.
                if (retorno != null)
                {
                    // Each list is enumerated without a null check. A null list throws, and the
                    // catch rethrows it. Tables filled before that point keep their rows.
                    foreach (var item in retorno.funcionario)
                    {
                        // Rows are inserted one at a time, each awaited before the next, so the
                        // number of database calls equals the total item count across all lists. A
                        // download with 300 employees and 50 service types makes 350 AddItem
                        // calls.
                        await _localDatabaseServiceFunc.AddItem(item);
                    }

                    foreach (var item in retorno.tiposervico)
                    {
                        // This and every later loop follow the same pattern. The reply's list is
                        // inserted into the matching service with no per-item transform, and a
                        // failed insert stops the method at that item.
                        await _localDatabaseServiceTipoServ.AddItem(item);
                    }

                    foreach (var item in retorno.tipofalha)
                    {
                        await _localDatabaseServiceTipoFalha.AddItem(item);
                    }

                    foreach (var item in retorno.instrucaotrabalho)
                    {
                        await _localDatabaseServiceInstrucao.AddItem(item);
                    }

                    foreach (var item in retorno.especialidade)
                    {
                        await _localDatabaseServiceEsp.AddItem(item);
                    }

                    foreach (var item in retorno.cliente)
                    {
                        await _localDatabaseServiceCliente.AddItem(item);
                    }

                    foreach (var item in retorno.localizacao)
                    {
                        await _localDatabaseServiceLocalizacao.AddItem(item);
                    }

                    foreach (var item in retorno.objeto)
                    {
                        await _localDatabaseServiceObjeto.AddItem(item);
                    }

                    foreach (var item in retorno.componente)
                    {
                        await _localDatabaseServiceComponente.AddItem(item);
                    }

                    foreach (var item in retorno.peca)
                    {
                        await _localDatabaseServicePeca.AddItem(item);
                    }

                    foreach (var item in retorno.defeito)
                    {
                        await _localDatabaseServiceDefeito.AddItem(item);
                    }

                    foreach (var item in retorno.causa)
                    {
                        await _localDatabaseServiceCausa.AddItem(item);
                    }

                    foreach (var item in retorno.solucao)
                    {
                        await _localDatabaseServiceSolucao.AddItem(item);
                    }

                    foreach (var item in retorno.recurso)
                    {
                        await _localDatabaseServiceRecurso.AddItem(item);
                    }

                    foreach (var item in retorno.art)
                    {
                        // Server lists do not always share the table's name. contas and contadores
                        // fill ContaInfo and ContadorInfo.
                        await _localDatabaseServiceArt.AddItem(item);
                    }

                    foreach (var item in retorno.contas)
                    {
                        await _localDatabaseServiceConta.AddItem(item);
                    }

                    foreach (var item in retorno.contrato)
                    {
                        await _localDatabaseServiceContrato.AddItem(item);
                    }

                    foreach (var item in retorno.formapagamento)
                    {
                        await _localDatabaseServiceFormaPagamento.AddItem(item);
                    }

                    foreach (var item in retorno.contadores)
                    {
                        // The last list written. If an exception occurs before this point, the
                        // tables for the remaining lists stay empty after the drop.
                        await _localDatabaseServiceContador.AddItem(item);
                    }
                }
            }
            catch(Exception e)
            {
                // A bare throw rethrows the exception with its original stack trace, so callers
                // see where it was first raised.
                throw;
            }
        }

        /// <summary>
        /// Stores one downloaded order and its child lists. The header and each child table are
        /// replaced by id, so downloading the same order again leaves one copy instead of
        /// duplicates.
        /// </summary>
        public async Task BaixarOS(TabelaOSInfo item)
        {
            // The method expects a fully populated TabelaOSInfo. Every child list (atividades,
            // recursos, material, especialidades, instrucao, mao_obra, outros_custos, pendencia,
            // parada) is read with Select, and a null list throws ArgumentNullException once the
            // header has already been written.
            try
            {
                // The order header is deleted by id before it is inserted, so a second download
                // replaces the local copy.
                await _localDatabaseServiceOS.DeleteItemFilter(c => c.id_ordem_servico == item.id_ordem_servico);

                // alterado is reset to false, so a freshly downloaded order counts as unchanged
                // locally.
                var os = new OSInfo
                {
                    id_ordem_servico = item.id_ordem_servico,
                    descricao = item.descricao,
                    id_num_os = item.id_num_os,
                    id_segmento = item.id_segmento,
                    id_cliente = item.id_cliente,
                    id_local_ordem_servico = item.id_local_ordem_servico,
                    id_objeto_ordem_servico = item.id_objeto_ordem_servico,
                    id_componente_ordem_servico = item.id_componente_ordem_servico,
                    id_peca_ordem_servico = item.id_peca_ordem_servico,
                    data_solicitaca_ordem_servico = item.data_solicitaca_ordem_servico,
                    data_programa_ordem_servico = item.data_programa_ordem_servico,
                    data_fechamento_os = item.data_fechamento_os,
                    data_rejeicao_os = item.data_rejeicao_os,
                    necessidade_ordem_servico = item.necessidade_ordem_servico,
                    situacao_ordem_servico = item.situacao_ordem_servico,
                    tipo_ordem_servico = item.tipo_ordem_servico,
                    id_solicitante_ordem_servico = item.id_solicitante_ordem_servico,
                    nome_solicitante = item.nome_solicitante,
                    id_tipo_servico_ordem_servico = item.id_tipo_servico_ordem_servico,
                    nome_tipo_servico = item.nome_tipo_servico,
                    obs_ordem_servico = item.obs_ordem_servico,
                    recomendacoes_ordem_servico = item.recomendacoes_ordem_servico,
                    id_causa_ordem_servico = item.id_causa_ordem_servico,
                    id_solucao_ordem_servico = item.id_solucao_ordem_servico,
                    id_defeito_ordem_servico = item.id_defeito_ordem_servico,
                    texto_causa_ordem_servico = item.texto_causa_ordem_servico,
                    texto_solucao_ordem_servico = item.texto_solucao_ordem_servico,
                    texto_defeito_ordem_servico = item.texto_defeito_ordem_servico,
                    id_art = item.id_art,
                    id_contrato_cliente = item.id_contrato_cliente,
                    valor_ordem_servico = item.valor_ordem_servico,
                    valor_material_os = item.valor_material_os,
                    id_conta = item.id_conta,
                    id_forma_pagamento = item.id_forma_pagamento,
                    id_categoria_receita = item.id_categoria_receita,
                    tipo_estrutura = item.tipo_estrutura,
                    alterado = false,
                    qtdeAtividade = item.qtdeAtividade,
                    funcionario = item.funcionario
                };
                // Deleting and inserting are separate calls. If AddItem throws after the delete,
                // the order has no local header until it is downloaded again.
                await _localDatabaseServiceOS.AddItem(os);

                // Only local rows whose ids appear in the incoming list are deleted before the
                // insert. Local rows for this order with other ids are kept. If the incoming list
                // is empty, nothing is deleted.
                var idsAt = item.atividades.Select(c => c.id_atividades_ordem_servico).ToList();
                // Worked example: local activity rows 5, 6 and 7, incoming ids 5 and 7. Rows 5 and
                // 7 are deleted and inserted again from the download, and row 6 stays. The
                // predicate checks only the activity id, not id_ordem_servico, so a row with the
                // same id is deleted whichever order it is linked to.
                await _localDatabaseServiceAtvOS.DeleteItems(tem => idsAt.Contains(tem.id_atividades_ordem_servico));
                // ToList takes a snapshot, so the loop does not enumerate the source list while
                // awaiting inserts.
                foreach (var atv in item.atividades.ToList())
                {
                    // Properties are copied one by one. A property added to AtvOSInfo or to the
                    // downloaded activity type must be added here too, or it is stored with its
                    // default value.
                    var novo = new AtvOSInfo
                    {
                        id_atividades_ordem_servico = atv.id_atividades_ordem_servico,
                        tarefa_verificar_atividades = atv.tarefa_verificar_atividades,
                        tempo_previsto_atividades = atv.tempo_previsto_atividades,
                        instrucao_trabalho_atividades = atv.instrucao_trabalho_atividades,
                        exige_parada_atividades = atv.exige_parada_atividades,
                        obs_atividades = atv.obs_atividades,
                        especialidade_id_especialista = atv.especialidade_id_especialista,
                        executado_atvidade_os = atv.executado_atvidade_os,
                        id_ordem_servico = atv.id_ordem_servico,
                        id_unidade = atv.id_unidade,
                        frequencia = atv.frequencia
                    };
                    // Each activity's id_ordem_servico comes from the activity row itself, not
                    // from item.id_ordem_servico. The link to the header therefore depends on the
                    // server sending matching values.
                    await _localDatabaseServiceAtvOS.AddItem(novo);
                }

                // Resources are replaced by id_ordem_servico_has_recurso, the same way as
                // activities above.
                var idsRec = item.recursos.Select(c => c.id_ordem_servico_has_recurso).ToList();
                // Resources follow the same delete-by-child-id rule as activities. For example,
                // with a download of resources 10 and 11 and local rows 10 and 12, row 12 survives
                // next to the refreshed 10 and 11.
                await _localDatabaseServiceRecOS.DeleteItems(tem => idsRec.Contains(tem.id_ordem_servico_has_recurso));
                // The snapshot guards enumeration the same way as the activity loop. Each resource
                // is inserted with its own awaited call.
                foreach (var rec in item.recursos.ToList())
                {
                    var novo = new RecursoOSInfo
                    {
                        id_ordem_servico_has_recurso = rec.id_ordem_servico_has_recurso,
                        id_ordem_servico = rec.id_ordem_servico,
                        id_recurso = rec.id_recurso,
                        descricao_recurso = rec.descricao_recurso,
                        qtd_recurso = rec.qtd_recurso
                    };
                    // qtd_recurso and descricao_recurso are stored as received. No quantity is
                    // recalculated.
                    await _localDatabaseServiceRecOS.AddItem(novo);
                }

                // Material rows are deleted by id_tempo_materiais.
                var idsMat = item.material.Select(c => c.id_tempo_materiais).ToList();
                // The key used for deletion is id_tempo_materiais, while EnviarOS later finds
                // these rows through id_ordem_servico_tempo_materiais. Both columns must be filled
                // for a material row to round-trip.
                await _localDatabaseServiceMatOS.DeleteItems(tem => idsMat.Contains(tem.id_tempo_materiais));
                // Each material row is rebuilt before insertion, so the stored object never shares
                // a reference with the downloaded one.
                foreach (var mat in item.material.ToList())
                {
                    // Company and segment are filled from the logged-in user, not from the
                    // downloaded row.
                    var novo = new MaterialOSInfo
                    {
                        id_ordem_servico_tempo_materiais = mat.id_ordem_servico_tempo_materiais,
                        id_loja = mat.id_loja,
                        id_tempo_materiais = mat.id_tempo_materiais,
                        id_material_tempo_materiais = mat.id_material_tempo_materiais,
                        qtd_material_tempo_materiais = mat.qtd_material_tempo_materiais,
                        descr_materiais = mat.descr_materiais,
                        valor_material = mat.valor_material,
                        valor_total = mat.valor_total,
                        usado = mat.usado,
                        idEmpresa = App.Dadosusuario.id_empresa,
                        idSegmento = App.Dadosusuario.id_segmento
                    };
                    // Worked example: a user of company 12, segment 3 stores every material row
                    // with idEmpresa 12 and idSegmento 3, whatever company or segment the server
                    // reply carried.
                    await _localDatabaseServiceMatOS.AddItem(novo);
                }

                // Specialities are replaced by id_especialista_ordem_servico.
                var idsEsp = item.especialidades.Select(c => c.id_especialista_ordem_servico).ToList();
                // Specialities are matched only on their own link id. The delete predicate does
                // not check the order id.
                await _localDatabaseServiceEspOS.DeleteItems(tem => idsEsp.Contains(tem.id_especialista_ordem_servico));
                // Each specialty row keeps just the three link columns: its own id, the specialty
                // and the order.
                foreach (var esp in item.especialidades.ToList())
                {
                    var novo = new EspecialidadeOSInfo
                    {
                        id_especialista_ordem_servico = esp.id_especialista_ordem_servico,
                        id_especialidade = esp.id_especialidade,
                        id_ordem_servico = esp.id_ordem_servico
                    };
                    // Specialty rows carry no values beyond the link ids, so inserting one is the
                    // whole update.
                    await _localDatabaseServiceEspOS.AddItem(novo);
                }

                // Work instructions are replaced by id_instrucao_trabalho_ordem_servico.
                var idsIns = item.instrucao.Select(c => c.id_instrucao_trabalho_ordem_servico).ToList();
                // The same rule holds: instructions are deleted by link id, not by the order they
                // belong to.
                await _localDatabaseServiceInstOS.DeleteItems(tem => idsIns.Contains(tem.id_instrucao_trabalho_ordem_servico));
                // The loop variable is named esp here too, but it holds an instruction link row.
                foreach (var esp in item.instrucao.ToList())
                {
                    var novo = new InstrucaoOSInfo
                    {
                        id_instrucao_trabalho_ordem_servico = esp.id_instrucao_trabalho_ordem_servico,
                        id_instrucao = esp.id_instrucao,
                        id_ordem_servico = esp.id_ordem_servico
                    };
                    // As with specialties, the stored row holds only its id, the instruction id
                    // and the order id.
                    await _localDatabaseServiceInstOS.AddItem(novo);
                }

                // Labour rows are replaced by id_tempo_mao_de_obra.
                var idsMao = item.mao_obra.Select(c => c.id_tempo_mao_de_obra).ToList();
                // Labour rows link to their order through id_ordem_servico_tempo_maodeobra, and
                // EnviarOS uses that same column. Deletion here still goes by id_tempo_mao_de_obra
                // alone.
                await _localDatabaseServiceMaoOS.DeleteItems(tem => idsMao.Contains(tem.id_tempo_mao_de_obra));
                foreach (var mao in item.mao_obra.ToList())
                {
                    // Start date, end date, hourly cost and total cost are all copied from the
                    // download. The total is not derived from the duration or the hourly rate
                    // here.
                    var novo = new MaoObraOSInfo
                    {
                        id_tempo_mao_de_obra = mao.id_tempo_mao_de_obra,
                        id_ordem_servico_tempo_maodeobra = mao.id_ordem_servico_tempo_maodeobra,
                        id_funcionario_tempo_mao_de_obra = mao.id_funcionario_tempo_mao_de_obra,
                        data_inicio_tempo_mao_de_obra = mao.data_inicio_tempo_mao_de_obra,
                        data_final_tempo_mao_de_obra = mao.data_final_tempo_mao_de_obra,
                        id_especialidade = mao.id_especialidade,
                        deslocamento = mao.deslocamento,
                        valor_comissao = mao.valor_comissao,
                        custo_total_tempo_mao_de_obra = mao.custo_total_tempo_mao_de_obra,
                        custo_hora_tempo_mao_de_obra = mao.custo_hora_tempo_mao_de_obra
                    };
                    // Each labour row is inserted separately. A failure partway leaves the earlier
                    // rows of this list stored and the later ones missing.
                    await _localDatabaseServiceMaoOS.AddItem(novo);
                }

                // Other-cost rows are replaced by id_tempo_outros_custos.
                var idsOutros = item.outros_custos.Select(c => c.id_tempo_outros_custos).ToList();
                // Other costs are deleted by their own id. The order link column,
                // id_ordem_servico_tempo_outros_custos, is the one EnviarOS reads.
                await _localDatabaseServiceCustoOS.DeleteItems(tem => idsOutros.Contains(tem.id_tempo_outros_custos));
                // Worked example: an incoming row with custo_tempo_outros_custos 50 and quantidade
                // 2 is stored with both cost fields at 50 and quantidade 2. No multiplication or
                // division is done here.
                foreach (var outro in item.outros_custos.ToList())
                {
                    // Both custo_tempo_outros_custos and custo_tempo_outros_custos_unitario are
                    // set from outro.custo_tempo_outros_custos.
                    var novo = new OutrosCustosOSInfo
                    {
                        id_tempo_outros_custos = outro.id_tempo_outros_custos,
                        id_ordem_servico_tempo_outros_custos = outro.id_ordem_servico_tempo_outros_custos,
                        descricao_tempo_outros_custos = outro.descricao_tempo_outros_custos,
                        custo_tempo_outros_custos = outro.custo_tempo_outros_custos,
                        quantidade = outro.quantidade,
                        custo_tempo_outros_custos_unitario = outro.custo_tempo_outros_custos
                    };
                    // This insert is awaited inside the loop, like every other child insert in
                    // this method.
                    await _localDatabaseServiceCustoOS.AddItem(novo);
                }

                // Pending issues are replaced by id_pendencia_ordem_servico.
                var idsPend = item.pendencia.Select(c => c.id_pendencia_ordem_servico).ToList();
                // Pending rows link to the order through id_ordem_servico_pendencia_ordem_servico,
                // the column EnviarOS filters on.
                await _localDatabaseServicePendOS.DeleteItems(tem => idsPend.Contains(tem.id_pendencia_ordem_servico));
                // The consertado flag and the expected repair date are copied unchanged, so their
                // local state matches the server's after each download.
                foreach (var pend in item.pendencia.ToList())
                {
                    var novo = new PendenciaOSInfo
                    {
                        id_pendencia_ordem_servico = pend.id_pendencia_ordem_servico,
                        id_ordem_servico_pendencia_ordem_servico = pend.id_ordem_servico_pendencia_ordem_servico,
                        motivo_pendecia_ordem_servico = pend.motivo_pendecia_ordem_servico,
                        previsao_conserto_pendencia_ordem_servico = pend.previsao_conserto_pendencia_ordem_servico,
                        consertado = pend.consertado
                    };
                    // A pending row with an id already stored locally is replaced, because the
                    // delete above removed it first.
                    await _localDatabaseServicePendOS.AddItem(novo);
                }

                // Downtimes are replaced by id_tempo_parada_obj_manut.
                var idsparada = item.parada.Select(c => c.id_tempo_parada_obj_manut).ToList();
                // This is the last child list. If any earlier list throws, the downtimes of this
                // download are not written and older local downtime rows stay as they were.
                await _localDatabaseServiceParadaOS.DeleteItems(tem => idsparada.Contains(tem.id_tempo_parada_obj_manut));
                // Downtime rows link to the order through plain id_ordem_servico, like activities,
                // specialties, instructions and resources.
                foreach (var parada in item.parada.ToList())
                {
                    // The weekday flags and the total time are copied as given. No value is
                    // computed here.
                    var novo = new ParadaOSInfo
                    {
                        id_tempo_parada_obj_manut = parada.id_tempo_parada_obj_manut,
                        id_ordem_servico = parada.id_ordem_servico,
                        data_inicio_tempo_parada_obj_manut = parada.data_inicio_tempo_parada_obj_manut,
                        data_final_tempo_parada_obj_manut = parada.data_final_tempo_parada_obj_manut,
                        tempototal_tempo_parada_obj_manut = parada.tempototal_tempo_parada_obj_manut,
                        falha = parada.falha,
                        id_tipo_falha_parada = parada.id_tipo_falha_parada,
                        segunda = parada.segunda,
                        terca = parada.terca,
                        quarta = parada.quarta,
                        quinta = parada.quinta,
                        sexta = parada.sexta,
                        sabado = parada.sabado,
                        domingo = parada.domingo,
                        observacao = parada.observacao
                    };
                    // Once this insert finishes, the method returns with no extra step. The
                    // header's alterado flag stays false as set above.
                    await _localDatabaseServiceParadaOS.AddItem(novo);
                }
            }
            catch (Exception e)
            {
                // A bare throw keeps the original stack trace. Rows written before the failure
                // stay in the tables, because no transaction is shown.
                throw;
            }
        }

        /// <summary>
        /// Builds the upload form of one local order and appends it to the caller's list. The list
        /// is owned by the caller and is only added to here.
        /// </summary>
        public async Task EnviarOS(List<TabelaOSInfo> retorno, OSInfo item)
        {
            // This method does not write to the database. It only reads the child tables and
            // builds the object. Nothing is filtered by alterado here, so any filtering is up to
            // the caller that chooses which OSInfo to pass.
            try
            {
                // Nullable ids (id_num_os, id_conta, id_categoria_receita) are sent as 0 when
                // absent. Company and segment come from the logged-in user.
                var os = new TabelaOSInfo
                {
                    id_ordem_servico = item.id_ordem_servico,
                    descricao = item.descricao,
                    id_num_os = item.id_num_os ?? 0,
                    id_empresa = App.Dadosusuario.id_empresa,
                    id_segmento = App.Dadosusuario.id_segmento,
                    id_local_ordem_servico = item.id_local_ordem_servico,
                    id_objeto_ordem_servico = item.id_objeto_ordem_servico,
                    id_componente_ordem_servico = item.id_componente_ordem_servico,
                    id_peca_ordem_servico = item.id_peca_ordem_servico,
                    data_solicitaca_ordem_servico = item.data_solicitaca_ordem_servico,
                    data_programa_ordem_servico = item.data_programa_ordem_servico,
                    data_fechamento_os = item.data_fechamento_os,
                    data_rejeicao_os = item.data_rejeicao_os,
                    necessidade_ordem_servico = item.necessidade_ordem_servico,
                    situacao_ordem_servico = item.situacao_ordem_servico,
                    tipo_ordem_servico = item.tipo_ordem_servico,
                    id_solicitante_ordem_servico = item.id_solicitante_ordem_servico,
                    nome_solicitante = item.nome_solicitante,
                    id_tipo_servico_ordem_servico = item.id_tipo_servico_ordem_servico,
                    obs_ordem_servico = item.obs_ordem_servico,
                    recomendacoes_ordem_servico = item.recomendacoes_ordem_servico,
                    id_causa_ordem_servico = item.id_causa_ordem_servico,
                    id_solucao_ordem_servico = item.id_solucao_ordem_servico,
                    id_defeito_ordem_servico = item.id_defeito_ordem_servico,
                    texto_causa_ordem_servico = item.texto_causa_ordem_servico,
                    texto_solucao_ordem_servico = item.texto_solucao_ordem_servico,
                    texto_defeito_ordem_servico = item.texto_defeito_ordem_servico,
                    id_art = item.id_art,
                    id_contrato_cliente = item.id_contrato_cliente,
                    valor_ordem_servico = item.valor_ordem_servico,
                    valor_material_os = item.valor_material_os,
                    id_conta = item.id_conta ?? 0,
                    id_forma_pagamento = item.id_forma_pagamento,
                    tipo_estrutura = item.tipo_estrutura,
                    id_categoria_receita = item.id_categoria_receita ?? 0,
                };
                // Children are gathered by the order's id. Each table names the order column
                // differently, such as id_ordem_servico_tempo_maodeobra for labour, so a change to
                // a column name must be matched here.
                os.atividades = await _localDatabaseServiceAtvOS.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                // The reads run one after another. Each awaits its query before the next starts,
                // so the total time is the sum of ten queries.
                os.especialidades = await _localDatabaseServiceEspOS.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                // The labour query uses the same link column that BaixarOS wrote from the
                // download.
                os.mao_obra = await _localDatabaseServiceMaoOS.GetAllItems(c => c.id_ordem_servico_tempo_maodeobra == item.id_ordem_servico);
                // The other-costs query uses its own link column, not id_ordem_servico.
                os.outros_custos = await _localDatabaseServiceCustoOS.GetAllItems(c => c.id_ordem_servico_tempo_outros_custos == item.id_ordem_servico);
                // Pending rows come back with the consertado state they were stored with,
                // including any local change made after the download.
                os.pendencia = await _localDatabaseServicePendOS.GetAllItems(c => c.id_ordem_servico_pendencia_ordem_servico == item.id_ordem_servico);
                // Downtime rows are matched on id_ordem_servico, as they were stored in BaixarOS.
                os.parada = await _localDatabaseServiceParadaOS.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                os.instrucao = await _localDatabaseServiceInstOS.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                os.recursos = await _localDatabaseServiceRecOS.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                // Material rows are matched on id_ordem_servico_tempo_materiais. Rows stored
                // without that value are left out of the upload even though they are in the table.
                os.material = await _localDatabaseServiceMatOS.GetAllItems(c => c.id_ordem_servico_tempo_materiais == item.id_ordem_servico);
                // The contadores list comes from the counter-entry table, not from the counter
                // table that BaixarCadastro fills.
                os.contadores = await _localDatabaseServiceLancContador.GetAllItems(c => c.id_ordem_servico == item.id_ordem_servico);
                // The order is appended only after all child reads succeed. If any read throws,
                // nothing is added to the list.
                retorno.Add(os);
            }
            catch (Exception e)
            {
                // The rethrow leaves the caller's list as it was before this call. Orders added by
                // earlier calls stay in it.
                throw;
            }
        }

        /// <summary>
        /// Stores one appointment locally, tagged with the current user's segment and user id.
        /// </summary>
        public async Task BaixarAgendamento(AgendamentoInfo agendamento)
        {
            // The argument is read but never stored or changed. Its idSegmento and id_usuario
            // values, if any, are ignored.
            try
            {
                // A new object is built instead of storing the argument, so idSegmento and
                // id_usuario always come from App.Dadosusuario.
                var item = new AgendamentoInfo()
                {
                    id_agendamento = agendamento.id_agendamento,
                    totalOS = agendamento.totalOS,
                    codigo_agendamento = agendamento.codigo_agendamento,
                    nome_atendimento = agendamento.nome_atendimento,
                    endereco_atendimento = agendamento.endereco_atendimento,
                    id_equipe = agendamento.id_equipe,
                    tipo_check_in = agendamento.tipo_check_in,
                    datahora_atendimento = agendamento.datahora_atendimento,
                    idsOS = agendamento.idsOS,
                    status = agendamento.status,
                    prioridade = agendamento.prioridade,
                    idSegmento = App.Dadosusuario.id_segmento,
                    id_usuario = App.Dadosusuario.id_usuario
                };
                // The appointment is replaced by id, like the order data in BaixarOS, so a second
                // download (or two orders of the same visit) leaves one copy.
                await _localDatabaseServiceAgendamento.DeleteItems(c => c.id_agendamento == item.id_agendamento);
                // Delete then insert, with no transaction shown. If AddItem throws, the earlier
                // copy is already gone and the appointment is missing locally until the next
                // download.
                await _localDatabaseServiceAgendamento.AddItem(item);
            }
            catch (Exception)
            {
                // The exception reaches the caller unchanged. Any delete that already ran is not
                // undone.
                throw;
            }
        }
    }

}

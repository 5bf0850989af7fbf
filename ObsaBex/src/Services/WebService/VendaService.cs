/*
 * Exposes the sales SOAP web service to the portable app layer as awaitable methods, registered
 * with the Xamarin.Forms DependencyService as the IVendaService implementation. Each public method
 * puts a fresh TaskCompletionSource in the shared getRequestComplete field, starts the proxy's
 * event-based Async call, and awaits that source. The matching Completed handler, subscribed once
 * in the constructor, copies the reply into a property and then completes, faults or cancels the
 * source. Every method shares that one source and the result properties, so a call must be awaited
 * before the next one starts. Failures are logged and turned into a fallback return value rather
 * than thrown.
 */
using JalleNex.Portable.Helpers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using JalleNex.Portable.Interfaces.WebService;
using JalleNex.Portable.Models;
using ObsaBex.VendasWS;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.VendaService))]
namespace ObsaBex.Services.WebService
{
    /// <summary>
    /// Keeps one proxy instance for its whole lifetime, and results reach callers through the
    /// properties that the completion handlers write.
    /// </summary>
    public class VendaService : IVendaService
    {
        #region Implementation of IVendaService

        /// <summary>
        /// Generated SOAP proxy, created once so that the Completed events wired in the constructor
        /// serve every call.
        /// </summary>
        private VendasWS.Vendas _service;

        /// <summary>
        /// Reply string from the last GerarOSOrcamento or AprovaOrc call. Both handlers write it,
        /// so each method reads it right after its own await.
        /// </summary>
        public string s_salvou { get; private set; }

        public bool salvou { get; private set; }

        /// <summary>
        /// List from the last ListaValorVenda reply. Each successful reply replaces it with a new
        /// list, and a failure leaves it as it was.
        /// </summary>
        public List<ComboValorVenda> InfoValorVenda { get; private set; }

        /// <summary>
        /// List from the last ListaOrcamentos reply. It is replaced on success and kept on failure.
        /// </summary>
        public List<OrcamentoRapidoInfo> InfoOrcamentoRapido { get; private set; }

        public List<ItensOrcamentoRapidoInfo> InfoItensOrcamentoRapido { get; private set; }

        public VendaService()
        {
            _service = new VendasWS.Vendas();
            // Points the proxy at the endpoint from Constants before any call is made.
            _service.Url = Constants.SoapUrlVendas;

            // Handlers are attached only once, here. Subscribing inside each method would add
            // another handler per call and run the copy code several times for one reply.
            _service.ListaOrcamentosCompleted += ListaOrcamentosCompleted;
            _service.GerarOSOrcamentoCompleted += GerarOSOrcamentoCompleted;
            _service.AprovaOrcCompleted += AprovaOrcCompleted;
            _service.ListaValorVendaCompleted += ListaValorVendaCompleted;
        }

        /// <summary>
        /// Completion signal for whichever call is in flight. Each public method replaces it, and
        /// the handlers complete whatever instance is current when the reply arrives.
        /// </summary>
        private TaskCompletionSource<bool> getRequestComplete;
        /// <summary>
        /// Runs when the proxy raises ListaOrcamentosCompleted and turns the event's outcome into
        /// the state of getRequestComplete.
        /// </summary>
        private void ListaOrcamentosCompleted(object sender, ListaOrcamentosCompletedEventArgs e)
        {
            // A cancelled call cancels the source, so the awaiting method gets a
            // TaskCanceledException and takes its catch path.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            // The service error becomes the task's exception and is rethrown at the await in
            // ListaOrcamentos. e.Result is not read in this branch.
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            // If no call created a source, one is made here so the list below is still stored and
            // the final completion has a target.
            if (getRequestComplete == null)
                getRequestComplete = new TaskCompletionSource<bool>();

            // A new list on each reply means a list returned by an earlier call is not changed by
            // this one.
            InfoOrcamentoRapido = new List<OrcamentoRapidoInfo>();

            // Copies each proxy item field by field into the portable OrcamentoRapidoInfo model,
            // so callers do not work with generated VendasWS types.
            foreach (var item in e.Result)
            {
                InfoOrcamentoRapido.Add(new OrcamentoRapidoInfo
                {
                    id_ordem_servico = item.id_ordem_servico,
                    situacao_ordem_servico = item.situacao_ordem_servico,
                    mostrar_valor_total_orcamento = item.mostrar_valor_total_orcamento,
                    monstrar_valor_servico = item.monstrar_valor_servico,
                    mostrar_data_pagamento = item.mostrar_data_pagamento,
                    id_num_os = item.id_num_os,
                    tipo_ordem_servico = item.tipo_ordem_servico,
                    id_orcamento = item.id_orcamento,
                    cabecalho = item.cabecalho,
                    num_orcamento = item.num_orcamento,
                    valor_desconto = item.valor_desconto,
                    valor_orcamento = item.valor_orcamento,
                    valor_total_material = item.valor_total_material,
                    tipo_orcamento = item.tipo_orcamento,
                    valor_desconto_mat = item.valor_desconto_mat,
                    problema_orcamento = item.problema_orcamento,
                    data_cadastro = item.data_cadastro,
                    data_inicio = item.data_inicio,
                    data_fim = item.data_fim,
                    id_cliente = item.id_cliente,
                    detalhamento_servico = item.detalhamento_servico,
                    nome_solicitante = item.nome_solicitante,
                    email_envio = item.email_envio,
                    nome_fantasia = item.nome_fantasia,
                    email_cliente = item.email_cliente,
                    cnpj_cpf = item.cnpj_cpf,
                    cliente_nfe = item.cliente_nfe,
                    telefone_cliente = item.telefone_cliente,
                    id_vendedor = item.id_vendedor,
                    nomeCompleto = item.nomeCompleto,
                    valor_total = item.valor_total,
                    situacao = item.situacao
                });
            }
            
            // The source is completed only after the list is fully built, so the awaiting method
            // returns the complete list.
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Passes the arguments to the service unchanged and returns the list built by
        /// ListaOrcamentosCompleted.
        /// </summary>
        public async Task<List<OrcamentoRapidoInfo>> ListaOrcamentos(int start,
                                                                     int limit,
                                                                     int idEmpresa,
                                                                     bool orcamentoCompartilhado,
                                                                     int id_cliente,
                                                                     int idUsuario,
                                                                     bool superUsuario,
                                                                     string num_orcamento,
                                                                     string filtro_data_atendimento,
                                                                     DateTime? datainicio,
                                                                     DateTime? datafim)
        {
            try
            {
                // The source must exist before the request starts, so that the handler, which may
                // run as soon as the reply arrives, completes the source for this call.
                getRequestComplete = new TaskCompletionSource<bool>();

                // This only starts the request and returns at once. The reply comes back through
                // ListaOrcamentosCompleted.
                _service.ListaOrcamentosAsync(start, limit, idEmpresa, orcamentoCompartilhado, id_cliente, idUsuario, superUsuario, num_orcamento, filtro_data_atendimento, datainicio, datafim);

                // Resumes when the handler sets a result, and throws if the handler set an error
                // or a cancellation.
                await getRequestComplete.Task;

                return InfoOrcamentoRapido;
            }
            catch (Exception e)
            {
                // Errors are logged and not rethrown, so callers must handle the fallback value.
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", e.Message);
            }

            // On failure this is the list kept from the last successful call, or null if no call
            // has succeeded on this instance.
            return InfoOrcamentoRapido;            
        }

        /// <summary>
        /// Follows the same cancel, error and success steps as ListaOrcamentosCompleted, but stores
        /// the reply string in s_salvou.
        /// </summary>
        private void GerarOSOrcamentoCompleted(object sender, GerarOSOrcamentoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null)
                getRequestComplete = new TaskCompletionSource<bool>();
            
            // Stored before the source is completed, so GerarOSOrcamento reads this reply after
            // its await.
            s_salvou = e.Result;

            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Turns a quote into a work order and returns the service's reply string. On failure it
        /// returns "Erro", which Util.TrataMsgWebApi reads as a failure.
        /// </summary>
        public async Task<string> GerarOSOrcamento(int idEmpresa,
                                                   int idSegmento,
                                                   int idUsuario,
                                                   int id_orcamento,
                                                   DateTime data_solicitaca_ordem_servico,
                                                   DateTime data_programa_ordem_servico,
                                                   int? id_estrutura,
                                                   string tipo_estrutura,
                                                   int? id_equipe,
                                                   int[] ids_resp_app,
                                                   string observacao,
                                                   DateTime? data_previsao_final,
                                                   int? id_prioridade,
                                                   int? id_tipo_servico_ordem_servico,
                                                   int? id_grupo_atividade)
        {
            try
            {
                // Fresh source for this call. The source from the previous call, already
                // completed, is dropped.
                getRequestComplete = new TaskCompletionSource<bool>();
                
                // Starts the request with every argument passed through unchanged. The reply
                // arrives in GerarOSOrcamentoCompleted.
                _service.GerarOSOrcamentoAsync(idEmpresa,
                                               idSegmento,
                                               idUsuario,
                                               id_orcamento,
                                               data_solicitaca_ordem_servico,
                                               data_programa_ordem_servico,
                                               id_estrutura,
                                               tipo_estrutura,
                                               id_equipe,
                                               ids_resp_app,
                                               observacao,
                                               data_previsao_final,
                                               id_prioridade,
                                               id_tipo_servico_ordem_servico,
                                               id_grupo_atividade);

                // Throws on a service error or a cancellation, which sends control to the catch
                // and the fallback return.
                await getRequestComplete.Task;

                return s_salvou;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", e.Message);
            }

            return "Erro";
        }

        /// <summary>
        /// Handles AprovaOrc replies. It shares s_salvou with GerarOSOrcamentoCompleted, which is
        /// why each method reads the field right after its own await.
        /// </summary>
        private void AprovaOrcCompleted(object sender, AprovaOrcCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null)
                getRequestComplete = new TaskCompletionSource<bool>();

            s_salvou = e.Result;

            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Approves one quote. The result is the service's reply string, or "Erro" (a failure
        /// for Util.TrataMsgWebApi) if the call fails.
        /// </summary>
        public async Task<string> AprovaOrc(int idEmpresa,
                                            int id_orcamento)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();

                // Only the company and quote identifiers are sent. The answer arrives in
                // AprovaOrcCompleted.
                _service.AprovaOrcAsync(idEmpresa,
                                        id_orcamento);

                await getRequestComplete.Task;

                return s_salvou;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", e.Message);
            }

            return "Erro";
        }

        /// <summary>
        /// Builds the value list for ListaValorVenda, with the same cancel and error handling as
        /// the other handlers.
        /// </summary>
        private void ListaValorVendaCompleted(object sender, ListaValorVendaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            if (getRequestComplete == null)
                getRequestComplete = new TaskCompletionSource<bool>();

            InfoValorVenda = new List<ComboValorVenda>();

            foreach (var item in e.Result)
            {
                // Each proxy item is mapped into the portable ComboValorVenda model, so the result
                // does not expose generated types.
                InfoValorVenda.Add(new ComboValorVenda
                {
                    id_empresa = item.id_empresa,
                    id_valores_venda = item.id_valores_venda,
                    padrao = item.padrao,
                    lucro = item.lucro,
                    descricao = item.descricao
                });
            }

            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Returns the list from ListaValorVendaCompleted. On failure it returns the list from an
        /// earlier success, or null if there was none.
        /// </summary>
        public async Task<List<ComboValorVenda>> ListaValorVenda(int idEmpresa,
                                                                 int id_loja)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();

                // Starts the request, and the method then waits on the source created just above.
                _service.ListaValorVendaAsync(idEmpresa, id_loja);

                await getRequestComplete.Task;

                return InfoValorVenda;
            }
            catch (Exception e)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", e.Message);
            }

            return InfoValorVenda;
        }
        #endregion
    }
}

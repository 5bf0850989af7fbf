/*
 * Wraps the generated SOAP client for the finance web service and turns its event-based calls into
 * awaitable methods that return lists of app model objects. The constructor sets the endpoint and
 * attaches one handler per operation. Each public method creates a completion source, starts the
 * SOAP call and awaits that source, while the matching handler copies the response into a list
 * property and then resolves the source. Both operations share the single getRequestComplete
 * field, so one request should finish before the next one starts. The assembly attribute lets the
 * class be resolved through the Xamarin.Forms DependencyService.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Threading.Tasks;

using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces.WebService;
using ObsaBex.Services.WebService;
using JalleNex.Portable.Models;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.FinanceiroService))]
namespace ObsaBex.Services.WebService
{
    public class FinanceiroService : IFinanceiroService
    {
        /// <summary>
        /// Generated SOAP proxy, created once per service instance and reused for every call.
        /// </summary>
        FinanceiroWS.Financeiro _service;

        /// <summary>
        /// Signal shared by both operations: set by a public method before its call and resolved by
        /// whichever Completed handler fires, with true meaning the matching list property was
        /// refilled.
        /// </summary>
        TaskCompletionSource<bool> getRequestComplete;

        /// <summary>
        /// Each successful response assigns a new list here, so lists handed out earlier keep their
        /// old contents.
        /// </summary>
        public List<ComboFormaPagamento> InfoComboFormaPagamento { get; private set; }
        public List<ContaReceberInfo> InfoContaReceber { get; private set; }

        public FinanceiroService()
        {
            _service = new FinanceiroWS.Financeiro();
            // The endpoint must be set before any async call, because the proxy sends its requests
            // to this URL.
            _service.Url = Constants.SoapUrlFinanceiro;
            // Each handler stays attached for the proxy's lifetime and runs for every response of
            // its operation.
            _service.Listaforma_pagamentoCompleted += Listaforma_pagamentoCompleted;
            _service.ListaContaRecerOrcamentoGenericoCompleted += ListaContaRecerOrcamentoGenericoCompleted;
        }

        void Listaforma_pagamentoCompleted(object sender, FinanceiroWS.Listaforma_pagamentoCompletedEventArgs e)
        {
            // Cancelled and failed calls resolve the wait with false and return before e.Result is
            // read, since the result is not valid in those states.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetResult(false);
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetResult(false);
                return;
            }

            // If no public method set up a source, a new one is made so the signal at the end does
            // not hit a null reference.
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            

            // Builds a new list by copying each field of the SOAP type into the app model, one
            // entry per returned item.
            InfoComboFormaPagamento = new List<ComboFormaPagamento>();

            foreach (FinanceiroWS.InfoFormaPagamento item in e.Result)
            {
                 InfoComboFormaPagamento.Add(new ComboFormaPagamento
                 {
                     id_forma_pagamento = item.id_forma_pagamento,
                     num_maximo_parcelas = item.num_maximo_parcelas,
                     id_conta = item.id_conta,
                     intervalo_parcelas = item.intervalo_parcelas,
                     confirmacao_automatica = item.confirmacao_automatica,
                     descricao_forma_pagamento = item.descricao_forma_pagamento
                 });
            }

            // TrySetResult leaves an already resolved source as it is instead of throwing.
            getRequestComplete.TrySetResult(true);
        }

        public async Task<List<ComboFormaPagamento>> Listaforma_pagamento(int idEmpresa, int idSegmento, int idsHasEmpSeg)
        {
            try
            {
                // A fresh source per call, because a resolved source cannot be reset and reused.
                getRequestComplete = new TaskCompletionSource<bool>();
                // Returns at once; the response arrives later through
                // Listaforma_pagamentoCompleted.
                _service.Listaforma_pagamentoAsync(idEmpresa, idSegmento, idsHasEmpSeg);

                // On cancel or error the handler resolves the wait with false and the caller gets
                // null, not the previous call's list.
                return await getRequestComplete.Task ? InfoComboFormaPagamento : null;
            }
            catch (Exception error)
            {
                // Exceptions thrown while starting the call or while awaiting are logged and
                // reported as null, the same as a failed request.
                Debug.WriteLine("\t\tERROR {0}", error.Message);
                return null;
            }
        }
        /// <summary>
        /// Same cancel, error and signal flow as Listaforma_pagamentoCompleted, but fills
        /// InfoContaReceber with one ContaReceberInfo per returned item.
        /// </summary>
        void ListaContaRecerOrcamentoGenericoCompleted(object sender, FinanceiroWS.ListaContaRecerOrcamentoGenericoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetResult(false);
                return;
            }

            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetResult(false);
                return;
            }

            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();


            InfoContaReceber = new List<ContaReceberInfo>();

            foreach (FinanceiroWS.InfoContaReceber item in e.Result)
            {
                InfoContaReceber.Add(new ContaReceberInfo
                {
                    descricao = item.descricao,
                    id_categoria_receita = item.id_categoria_receita,
                    descricao_categoria_receita = item.descricao_categoria_receita,
                    id_conta = item.id_conta,
                    id_nota = item.id_nota,
                    nome_conta = item.nome_conta,
                    id_cliente = item.id_cliente,
                    nome_cliente = item.nome_cliente,
                    id_fornecedor = item.id_fornecedor,
                    nome_fornecedor = item.nome_fornecedor,
                    id_centro_custo = item.id_centro_custo,
                    nome_centro_custo = item.nome_centro_custo,
                    id_conta_receber = item.id_conta_receber,
                    data_competencia = item.data_competencia,
                    data_vencimento = item.data_vencimento,
                    valor = item.valor,
                    id_conciliacao = item.id_conciliacao,
                    recebido = item.recebido,
                    data_recebido = item.data_recebido,
                    desconto = item.desconto,
                    juro_multa = item.juro_multa,
                    valor_recebido = item.valor_recebido,
                    observacao = item.observacao,
                    file_image = item.file_image,
                    num_parcela = item.num_parcela,
                    situacao = item.situacao,
                    id_orcamento = item.id_orcamento
                });
            }

            getRequestComplete.TrySetResult(true);
        }

        /// <summary>
        /// Same pattern as Listaforma_pagamento: a new source, the call started, then a wait for
        /// the handler's signal.
        /// </summary>
        public async Task<List<ContaReceberInfo>> ListaContaRecerOrcamentoGenerico(int idEmpresa, int id_orcamento, string tipo)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListaContaRecerOrcamentoGenericoAsync(idEmpresa, id_orcamento, tipo);

                // Awaits only the signal; the data comes back through InfoContaReceber, which the
                // handler fills before signalling. A cancelled or failed request gives null.
                return await getRequestComplete.Task ? InfoContaReceber : null;
            }
            catch (Exception error)
            {
                Debug.WriteLine("\t\tERROR {0}", error.Message);
                return null;
            }
        }
    }
}

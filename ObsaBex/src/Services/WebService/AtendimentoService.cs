using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Ticket;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.AtendimentoService))]
namespace ObsaBex.Services.WebService
{
    /// <summary>
    /// One instance wraps a single SOAP proxy and one shared completion source, so it handles one
    /// request at a time. Each public method starts the proxy's event-based call, then awaits
    /// getRequestComplete until the matching Completed handler signals it.
    /// </summary>
    public class AtendimentoService : JalleNex.Portable.Interfaces.WebService.IAtendimentoService
    {
        /// <summary>
        /// String do resultado ao salvar algum cadastro.
        /// </summary>
        public string s_salvou
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável bool do resultado ao salvar algum cadastro.
        /// </summary>
        public bool salvou
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável referente as informações do atendimento --> Ticket.
        /// </summary>
        public List<AtendimentoInfo> InfoAtendimento
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável referente as informações da forma do atendimento --> Ticket.
        /// </summary>
        public List<FormaAtendimentoInfo> InfoFormaAtendimento
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável referente as informações do assunto do atendimento --> Ticket.
        /// </summary>
        public List<AssuntoAtendimentoInfo> InfoAssuntoAtendimento
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável referente as informações do Funcionario
        /// </summary>
        public List<FuncionarioInfo> InfoFuncionario
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável referente as informações da Equipe
        /// </summary>
        public List<EquipeInfo> InfoEquipe
        {
            get;
            private set;
        }
        /// <summary>
        /// Variável de controle de execução da JOB.
        /// </summary>
        private System.Threading.Tasks.TaskCompletionSource<bool> getRequestComplete;
        /// <summary>
        /// Conexão com o WebService.
        /// </summary>
        private ObsaBex.AtendimentoWS.Atendimento _service;
        /// <summary>
        /// Método de inicialização.
        /// Inicialização de todos os métodos relacionados a WebService.
        /// Como é utilizado Eventos (Events) é necessário de algumas precauções ao utilizar de maneira síncrona, que adotei nestes métodos relacionados.
        /// </summary>
        public AtendimentoService()
        {
            // The proxy is built once and reused for every call, so all requests share the same
            // Url and the same event subscriptions.
            this._service = new ObsaBex.AtendimentoWS.Atendimento();
            // The endpoint must be set before any ...Async call, because the proxy sends each
            // request to whatever Url holds at that moment.
            _service.Url = Constants.SoapUrlAtendimento;
            // Each Completed event is wired once, here. Wiring one again elsewhere would run its
            // handler twice for each reply.
            _service.ListaAtendimentoCompleted += new ObsaBex.AtendimentoWS.ListaAtendimentoCompletedEventHandler(this.ListaAtendimentoCompleted);
            _service.ConcluirAtendimentoCompleted += new ObsaBex.AtendimentoWS.ConcluirAtendimentoCompletedEventHandler(this.ConcluirAtendimentoCompleted);
            _service.SalvaAtendimentoCompleted += new ObsaBex.AtendimentoWS.SalvaAtendimentoCompletedEventHandler(this.SalvaAtendimentoCompleted);
            _service.AlteraAtendimentoCompleted += new ObsaBex.AtendimentoWS.AlteraAtendimentoCompletedEventHandler(this.AlteraAtendimentoCompleted);
            _service.ExcluiAtendimentoCompleted += new ObsaBex.AtendimentoWS.ExcluiAtendimentoCompletedEventHandler(this.ExcluiAtendimentoCompleted);
            _service.GerarOSAtendimentoCompleted += new ObsaBex.AtendimentoWS.GerarOSAtendimentoCompletedEventHandler(this.GerarOSAtendimentoCompleted);
            _service.GeraOrcamentoAtendimentoCompleted += new ObsaBex.AtendimentoWS.GeraOrcamentoAtendimentoCompletedEventHandler(this.GeraOrcamentoAtendimentoCompleted);
            _service.ListaFuncionarioCompleted += new ObsaBex.AtendimentoWS.ListaFuncionarioCompletedEventHandler(this.ListaFuncionarioCompleted);
            _service.ListaEquipeCompleted += new ObsaBex.AtendimentoWS.ListaEquipeCompletedEventHandler(this.ListaEquipeCompleted);
            _service.ListaFormaAtendimentoCompleted += new ObsaBex.AtendimentoWS.ListaFormaAtendimentoCompletedEventHandler(this.ListaFormaAtendimentoCompleted);
            _service.SalvaFormaAtendimentoCompleted += new ObsaBex.AtendimentoWS.SalvaFormaAtendimentoCompletedEventHandler(this.SalvaFormaAtendimentoCompleted);
            _service.AlteraFormaAtendimentoCompleted += new ObsaBex.AtendimentoWS.AlteraFormaAtendimentoCompletedEventHandler(this.AlteraFormaAtendimentoCompleted);
            _service.ExcluiFormaAtendimentoCompleted += new ObsaBex.AtendimentoWS.ExcluiFormaAtendimentoCompletedEventHandler(this.ExcluiFormaAtendimentoCompleted);
            _service.ListaAssuntoAtendimentoCompleted += new ObsaBex.AtendimentoWS.ListaAssuntoAtendimentoCompletedEventHandler(this.ListaAssuntoAtendimentoCompleted);
            _service.SalvaAssuntoAtendimentoCompleted += new ObsaBex.AtendimentoWS.SalvaAssuntoAtendimentoCompletedEventHandler(this.SalvaAssuntoAtendimentoCompleted);
            _service.AlteraAssuntoAtendimentoCompleted += new ObsaBex.AtendimentoWS.AlteraAssuntoAtendimentoCompletedEventHandler(this.AlteraAssuntoAtendimentoCompleted);
            _service.ExcluiAssuntoAtendimentoCompleted += new ObsaBex.AtendimentoWS.ExcluiAssuntoAtendimentoCompletedEventHandler(this.ExcluiAssuntoAtendimentoCompleted);
        }
        #region Atendimento
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.02.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ListaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine("Ping failed:");
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // A new list is built on every reply rather than appended to. A list handed to an
            // earlier caller keeps its old contents and never sees this reply's items.
            InfoAtendimento = new List<AtendimentoInfo>();
            // Only the first element of the result array is read, and its records become the list.
            // An empty array, or a null Result or records, gives an empty list.
            foreach (var atendimento in e.Result?.FirstOrDefault()?.records ?? new AtendimentoWS.InfoAtendimento[0])
            {
                // The colour and the situation label both come from id_situacao, so they always
                // agree for a given ticket.
                var resultado = Funcoes.CorSituacaoTicket(atendimento.id_situacao);
                InfoAtendimento.Add(new AtendimentoInfo
                {
                    id_atendimento = atendimento.id_atendimento,
                    id_empresa = atendimento.id_empresa,
                    id_segmento = atendimento.id_segmento,
                    id_cliente = atendimento.id_cliente,
                    nomeCliente = atendimento.nomeCliente,
                    cliente_nfe = atendimento.cliente_nfe,
                    id_usuario = atendimento.id_usuario,
                    nomeUsuario = atendimento.nomeUsuario,
                    id_forma_atendimento = atendimento.id_forma_atendimento,
                    formaAtendimento = atendimento.formaAtendimento,
                    id_situacao = atendimento.id_situacao,
                    descricao = atendimento.descricao,
                    id_assunto = atendimento.id_assunto,
                    assunto = atendimento.assunto,
                    solicitante = atendimento.solicitante,
                    data_atendimento = atendimento.data_atendimento,
                    id_num_os = atendimento.id_num_os,
                    id_ordem_servico = atendimento.id_ordem_servico,
                    tipo_ordem_servico = atendimento.tipo_ordem_servico,
                    situacao_ordem_servico = atendimento.situacao_ordem_servico,
                    id_orcamento = atendimento.id_orcamento,
                    num_orcamento = atendimento.num_orcamento,
                    cor = resultado.Cor,
                    situacao = resultado.Situacao
                });
            }
            // TrySetResult is used because it does nothing if the source has already completed,
            // where SetResult would throw.
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "DownLoad" das info do Atendimento via WebService.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="start">Inicia quantas linhas mostrar (paginação).</param>
        /// <param name="limit">Páginas linhas mostrar (paginação).</param>
        /// <param name="id_empresa">ID da empresa.</param>
        /// <param name="id_segmento">ID do segmento.</param>
        /// <param name="id_cliente">ID do cliente.</param>
        /// <param name="filtro_data_atendimento">Parametro de filtro de data.</param>
        /// <param name="data_inicio">Parametro de data de início.</param>
        /// <param name="data_fim">Parametro de data de fim.</param>
        /// <param name="id_num_os">Parametro referente a ordem de serviço.</param>
        /// <param name="num_orcamento">Parametro referente a orçamento.</param>
        /// <returns></returns>
        public async Task<List<AtendimentoInfo>> ListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, int id_num_os, string num_orcamento)
        {
            try
            {
                // The source is created before the request is sent, so the Completed handler
                // always finds the source this call awaits, even if the reply comes back at once.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                // The two null arguments are sent as they are, in those positions of the proxy's
                // parameter list. Keep the order in step with the proxy signature.
                _service.ListaAtendimentoAsync(start, limit, id_empresa, id_segmento, id_cliente,
                                               filtro_data_atendimento, data_inicio, data_fim, null, null, id_num_os, num_orcamento);
                //Wait to finish Async call
                await getRequestComplete.Task;
                return InfoAtendimento;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            // This is reached only when starting or awaiting the call throws. It returns whatever
            // InfoAtendimento last held, which may be a list from an earlier call or null if no
            // list has loaded yet.
            return InfoAtendimento;
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.09.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void SalvaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.SalvaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // s_salvou is shared by every save, update, complete, delete, work-order and quote
            // call. It holds only the latest reply.
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para ser Salvo.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="atendimento">Parametro do objeto de Atendimento.</param>
        /// <returns></returns>
        public async Task<string> SalvaAtendimento(AtendimentoInfo atendimento)
        {
            try
            {
                // The request object carries no id_atendimento, unlike the update, complete and
                // delete requests, so the service receives only the fields set below.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var at = new AtendimentoWS.InfoAtendimento();
                at.id_segmento = atendimento.id_segmento;
                at.id_empresa = atendimento.id_empresa;
                at.descricao = atendimento.descricao;
                at.id_assunto = atendimento.id_assunto;
                at.id_cliente = atendimento.id_cliente;
                at.id_usuario = atendimento.id_usuario;
                at.id_forma_atendimento = atendimento.id_forma_atendimento;
                at.data_atendimento = atendimento.data_atendimento;
                at.solicitante = atendimento.solicitante;
                at.id_situacao = atendimento.id_situacao;
                _service.SalvaAtendimentoAsync(at);
                // Resumes once SalvaAtendimentoCompleted has stored the reply in s_salvou.
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            // This is reached only on an exception. It returns "Erro", which Util.TrataMsgWebApi
            // reads as a failure.
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.15.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ConcluirAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ConcluirAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para ser Concluido.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="atendimento">Parametro do objeto de Atendimento.</param>
        /// <returns></returns>
        public async Task<string> ConcluirAtendimento(AtendimentoInfo atendimento)
        {
            try
            {
                // The source is replaced before the request is sent, for the same ordering reason
                // as in ListaAtendimento.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var at = new AtendimentoWS.InfoAtendimento();
                // id_atendimento is sent here, and in the update and delete requests, so the
                // service can tell which ticket is meant. The other fields are copied as they are.
                at.id_atendimento = atendimento.id_atendimento;
                at.id_segmento = atendimento.id_segmento;
                at.id_empresa = atendimento.id_empresa;
                at.descricao = atendimento.descricao;
                at.id_assunto = atendimento.id_assunto;
                at.id_cliente = atendimento.id_cliente;
                at.id_usuario = atendimento.id_usuario;
                at.id_forma_atendimento = atendimento.id_forma_atendimento;
                at.data_atendimento = atendimento.data_atendimento;
                at.solicitante = atendimento.solicitante;
                at.id_situacao = atendimento.id_situacao;
                _service.ConcluirAtendimentoAsync(at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.12.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void AlteraAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.AlteraAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para ser Alterar.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="atendimento">Parametro do objeto de Atendimento.</param>
        /// <returns></returns>
        public async Task<string> AlteraAtendimento(AtendimentoInfo atendimento)
        {
            try
            {
                // The payload is built the same way as in ConcluirAtendimento. Only the proxy
                // method called differs.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var at = new AtendimentoWS.InfoAtendimento();
                at.id_atendimento = atendimento.id_atendimento;
                at.id_segmento = atendimento.id_segmento;
                at.id_empresa = atendimento.id_empresa;
                at.descricao = atendimento.descricao;
                at.id_assunto = atendimento.id_assunto;
                at.id_cliente = atendimento.id_cliente;
                at.id_usuario = atendimento.id_usuario;
                at.id_forma_atendimento = atendimento.id_forma_atendimento;
                at.data_atendimento = atendimento.data_atendimento;
                at.solicitante = atendimento.solicitante;
                at.id_situacao = atendimento.id_situacao;
                _service.AlteraAtendimentoAsync(at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.10.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ExcluiAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ExcluiAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para ser Excluido.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="atendimento">Parametro do objeto de Atendimento.</param>
        /// <returns></returns>
        public async Task<string> ExcluiAtendimento(AtendimentoInfo atendimento)
        {
            try
            {
                // The whole ticket is sent, not only its id, matching the shape used for the
                // update.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var at = new AtendimentoWS.InfoAtendimento();
                at.id_atendimento = atendimento.id_atendimento;
                at.id_segmento = atendimento.id_segmento;
                at.id_empresa = atendimento.id_empresa;
                at.descricao = atendimento.descricao;
                at.id_assunto = atendimento.id_assunto;
                at.id_cliente = atendimento.id_cliente;
                at.id_usuario = atendimento.id_usuario;
                at.id_forma_atendimento = atendimento.id_forma_atendimento;
                at.data_atendimento = atendimento.data_atendimento;
                at.solicitante = atendimento.solicitante;
                at.id_situacao = atendimento.id_situacao;
                _service.ExcluiAtendimentoAsync(at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.15.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GerarOSAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.GerarOSAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para Gera OS.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="dados">Parametro do objeto com as informações necessárias de Empresa / Segmento / Atendimento id / Id Usuario / etc</param>
        /// <returns></returns>
        public async Task<string> GerarOSAtendimento(string dados)
        {
            try
            {
                // dados is passed through unchanged. Its format is whatever the service expects
                // for generating a work order.
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                _service.GerarOSAtendimentoAsync(dados);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.15.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void GeraOrcamentoAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.GeraOrcamentoAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Atendimento via WebService para Gera Orçamento.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="id_atendimento">Parametro do atendimento</param>
        /// <param name="id_empresa">Parametro da empresa</param>
        /// <param name="id_usuario">Parametro do usuário</param>
        /// <returns></returns>
        public async Task<string> GeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                // The three ids are sent as separate arguments, in the order the proxy declares
                // them.
                _service.GeraOrcamentoAtendimentoAsync(id_atendimento, id_empresa, id_usuario);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.09.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListaFuncionarioCompleted(object sender, ObsaBex.AtendimentoWS.ListaFuncionarioCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            InfoFuncionario = new List<FuncionarioInfo>();
            // Each returned staff record is mapped field by field. A null Result throws here, and
            // an empty one leaves an empty list.
            foreach (var func in e.Result)
            {
                InfoFuncionario.Add(new FuncionarioInfo
                {
                    nome_funcionario = func.nome_funcionario,
                    idfuncionario = func.idfuncionario,
                    valor_hora = func.valor_hora,
                    comissao = func.comissao
                });
            }
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "DownLoad" das info do Funcionario via WebService.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="id_empresa">Parametro do Id Empresa.</param>
        /// <param name="idEmpHasSeg">Parametro do Id Empresa x Segmento.</param>
        /// <param name="id_equipe">Parametro do Id Equipe.</param>
        /// <returns></returns>
        public async Task<List<FuncionarioInfo>> ListaFuncionario(int id_empresa, int idEmpHasSeg, int? id_equipe)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                // id_equipe is nullable and is passed as it is, so null goes to the service
                // unchanged.
                _service.ListaFuncionarioAsync(id_empresa, idEmpHasSeg, id_equipe);
                await getRequestComplete.Task;
                return InfoFuncionario;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            // On an exception this returns the previous InfoFuncionario, which may be null.
            return InfoFuncionario;
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.03.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListaEquipeCompleted(object sender, ObsaBex.AtendimentoWS.ListaEquipeCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            InfoEquipe = new List<EquipeInfo>();
            // Each returned team record is mapped field by field. A null Result throws, and an
            // empty one yields an empty list.
            foreach (var equipe in e.Result)
            {
                InfoEquipe.Add(new EquipeInfo
                {
                    id_equipe = equipe.id_equipe,
                    nome_equipe = equipe.nome_equipe,
                    ativo_equipe = equipe.ativo_equipe,
                    quantidadeFuncionario = equipe.quantidadeFuncionario
                });
            }
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "DownLoad" das info da Equipe via WebService.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="id_empresa">Parametro do Id Empresa.</param>
        /// <param name="id_segmento">Parametro do Id Segmento.</param>
        /// <returns></returns>
        public async Task<List<EquipeInfo>> ListaEquipe(int id_empresa, int id_segmento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                _service.ListaEquipeAsync(id_empresa, id_segmento);
                await getRequestComplete.Task;
                return InfoEquipe;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return InfoEquipe;
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.10.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ListaFormaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ListaFormaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            InfoFormaAtendimento = new List<FormaAtendimentoInfo>();
            // Each returned contact channel is mapped field by field. A null Result throws, and an
            // empty one yields an empty list.
            foreach (var forma_atendimento in e.Result)
            {
                InfoFormaAtendimento.Add(new FormaAtendimentoInfo
                {
                    id_forma_atendimento = forma_atendimento.id_forma_atendimento,
                    descricao = forma_atendimento.descricao,
                    id_empresa = forma_atendimento.id_empresa
                });
            }
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "DownLoad" das info da Forma do Atendimento via WebService.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="id_empresa">Parametro do Id Empresa.</param>
        /// <returns></returns>
        public async Task<List<FormaAtendimentoInfo>> ListaFormaAtendimento(int id_empresa)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                _service.ListaFormaAtendimentoAsync(id_empresa);
                await getRequestComplete.Task;
                return InfoFormaAtendimento;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return InfoFormaAtendimento;
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.14.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> SalvaFormaAtendimentoCompletedEventArgs
        private void SalvaFormaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.SalvaFormaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // Stored before the source is completed, so SalvaFormaAtendimento returns this reply.
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info da Forma do Atendimento via WebService para ser Salvo.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="forma_atendimento">Parametro do objeto de Forma do Atendimento.</param>
        /// <returns></returns>
        public async Task<string> SalvaFormaAtendimento(FormaAtendimentoInfo forma_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                // No id_forma_atendimento is set, so only the company and the description are sent
                // when saving.
                var forma_at = new AtendimentoWS.InfoFormaAtendimento();
                forma_at.id_empresa = forma_atendimento.id_empresa;
                forma_at.descricao = forma_atendimento.descricao;
                _service.SalvaFormaAtendimentoAsync(forma_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.12.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> AlteraFormaAtendimentoCompletedEventArgs
        private void AlteraFormaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.AlteraFormaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info da Forma do Atendimento via WebService para ser Alterar.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="forma_atendimento">Parametro do objeto de Forma do Atendimento.</param>
        /// <returns></returns>
        public async Task<string> AlteraFormaAtendimento(FormaAtendimentoInfo forma_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var forma_at = new AtendimentoWS.InfoFormaAtendimento();
                // The id tells the service which contact channel to update. The description and
                // company go with it.
                forma_at.id_forma_atendimento = forma_atendimento.id_forma_atendimento;
                forma_at.descricao = forma_atendimento.descricao;
                forma_at.id_empresa = forma_atendimento.id_empresa;
                _service.AlteraFormaAtendimentoAsync(forma_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.13.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> ExcluiFormaAtendimentoCompletedEventArgs
        private void ExcluiFormaAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ExcluiFormaAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info da Forma do Atendimento via WebService para ser Excluir.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="forma_atendimento">Parametro do objeto de Forma do Atendimento.</param>
        /// <returns></returns>
        public async Task<string> ExcluiFormaAtendimento(FormaAtendimentoInfo forma_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var forma_at = new AtendimentoWS.InfoFormaAtendimento();
                // The whole channel object is sent for deletion, not just its id.
                forma_at.id_forma_atendimento = forma_atendimento.id_forma_atendimento;
                forma_at.id_empresa = forma_atendimento.id_empresa;
                forma_at.descricao = forma_atendimento.descricao;
                _service.ExcluiFormaAtendimentoAsync(forma_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.05.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> ListaAssuntoAtendimentoCompletedEventArgs
        private void ListaAssuntoAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ListaAssuntoAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            InfoAssuntoAtendimento = new List<AssuntoAtendimentoInfo>();
            // Each returned subject is mapped field by field. A null Result throws, and an empty
            // one yields an empty list.
            foreach (var assunto_atendimento in e.Result)
            {
                InfoAssuntoAtendimento.Add(new AssuntoAtendimentoInfo
                {
                    id_assunto_atendimento = assunto_atendimento.id_assunto_atendimento,
                    descricao = assunto_atendimento.descricao,
                    id_empresa = assunto_atendimento.id_empresa
                });
            }
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "DownLoad" das info do Assunto do Atendimento via WebService.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="id_empresa">Parametro do Id Empresa.</param>
        /// <returns></returns>
        public async Task<List<AssuntoAtendimentoInfo>> ListaAssuntoAtendimento(int id_empresa)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                _service.ListaAssuntoAtendimentoAsync(id_empresa);
                await getRequestComplete.Task;
                return InfoAssuntoAtendimento;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return InfoAssuntoAtendimento;
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.06.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> SalvaAssuntoAtendimentoCompletedEventArgs
        private void SalvaAssuntoAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.SalvaAssuntoAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine("Ping failed:");
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // Stored before the source is completed, so the awaiting caller reads this reply and
            // not an earlier one.
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Assunto Atendimento via WebService para ser Salvo.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="assunto_atendimento">Parametro do objeto de Assunto Atendimento.</param>
        /// <returns></returns>
        public async Task<string> SalvaAssuntoAtendimento(AssuntoAtendimentoInfo assunto_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                // No id_assunto_atendimento is set, so only the company and the description are
                // sent when saving.
                var assunto_at = new AtendimentoWS.InfoAssuntoAtendimento();
                assunto_at.id_empresa = assunto_atendimento.id_empresa;
                assunto_at.descricao = assunto_atendimento.descricao;
                _service.SalvaAssuntoAtendimentoAsync(assunto_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.07.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> AlteraAssuntoAtendimentoCompletedEventArgs
        private void AlteraAssuntoAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.AlteraAssuntoAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Assunto Atendimento via WebService para ser Alterado.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="assunto_atendimento">Parametro do objeto de Assunto Atendimento.</param>
        /// <returns></returns>
        public async Task<string> AlteraAssuntoAtendimento(AssuntoAtendimentoInfo assunto_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var assunto_at = new AtendimentoWS.InfoAssuntoAtendimento();
                // The id tells the service which subject to update.
                assunto_at.id_assunto_atendimento = assunto_atendimento.id_assunto_atendimento;
                assunto_at.descricao = assunto_atendimento.descricao;
                assunto_at.id_empresa = assunto_atendimento.id_empresa;
                _service.AlteraAssuntoAtendimentoAsync(assunto_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        /// <summary>
        /// Utilizado para Controle de Resultado do Evento (Event) n.08.
        /// Caso esteja Pronto para utilizar (Ready) a variável getRequestComplete encerra a JOB.
        /// Se não termina sem alteração de valor e retorna Vazio (null).
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param> ExcluiAssuntoAtendimentoCompletedEventArgs
        private void ExcluiAssuntoAtendimentoCompleted(object sender, ObsaBex.AtendimentoWS.ExcluiAssuntoAtendimentoCompletedEventArgs e)
        {
            // Check for error.
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message);
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Set the Completion flag.
            if (getRequestComplete == null)
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
            // As with the other write handlers, s_salvou is overwritten and then the caller is
            // released.
            s_salvou = e.Result;
            if (getRequestComplete != null)
                getRequestComplete.TrySetResult(true);
        }
        /// <summary>
        /// Funcionalidade do método destinado a fazer o "UpLoad" das info do Assunto Atendimento via WebService para ser Excluído.
        /// Variável getRequestComplete utilizada para travar a Thread de execução de novo método por consequencia da JOB.
        /// </summary>
        /// <param name="assunto_atendimento">Parametro do objeto de Assunto Atendimento.</param>
        /// <returns></returns>
        public async Task<string> ExcluiAssuntoAtendimento(AssuntoAtendimentoInfo assunto_atendimento)
        {
            try
            {
                getRequestComplete = new System.Threading.Tasks.TaskCompletionSource<bool>();
                var assunto_at = new AtendimentoWS.InfoAssuntoAtendimento();
                // The whole subject object is sent for deletion, not just its id.
                assunto_at.id_assunto_atendimento = assunto_atendimento.id_assunto_atendimento;
                assunto_at.id_empresa = assunto_atendimento.id_empresa;
                assunto_at.descricao = assunto_atendimento.descricao;
                _service.ExcluiAssuntoAtendimentoAsync(assunto_at);
                await getRequestComplete.Task;
                return s_salvou;
            }
            catch (Exception ex)
            {
                System.Diagnostics.Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }
            return "Erro";
        }
        #endregion
    }
}

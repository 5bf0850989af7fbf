// Stand-in for the company's servers: one HttpListener on 127.0.0.1 that answers the SOAP services, the REST API,
// the SignalR hub, the S3 file storage and the portal pages, over the data in Dados.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;

namespace Server
{
    public class Servidor : IDisposable
    {
        private HttpListener ouvinte;
        private readonly Dictionary<string, ServicoSoap> servicosSoap = new Dictionary<string, ServicoSoap>(StringComparer.OrdinalIgnoreCase);

        public Dados Dados { get; }
        public int Porta { get; private set; }
        /// <summary>http://127.0.0.1:PORT (no trailing slash).</summary>
        public string Url => "http://127.0.0.1:" + Porta;
        public Api Api { get; }
        public Portal Portal { get; }
        public SignalR.ServidorSignalR SignalR { get; }
        /// <summary>The file storage (S3 path-style under /s3/{bucket}/{key}).</summary>
        public S3.ArmazenamentoS3 Arquivos { get; } = new S3.ArmazenamentoS3();

        public Servidor(Dados dados = null)
        {
            Dados = dados ?? Dados.Carrega();
            Adiciona("Login", typeof(ObsaBex.LoginWS.Login), new ServicoLogin(Dados));
            Adiciona("OrdemServico", typeof(ObsaBex.OrdemServicoWS.OrdemServico), new ServicoOrdemServico(Dados, Arquivos));
            Adiciona("Rotas", typeof(ObsaBex.RotasWS.Rotas), new ServicoRotas(Dados));
            Adiciona("Atendimento", typeof(ObsaBex.AtendimentoWS.Atendimento), new ServicoAtendimento(Dados));
            Adiciona("Vendas", typeof(ObsaBex.VendasWS.Vendas), new ServicoVendas(Dados));
            Adiciona("Financeiro", typeof(ObsaBex.FinanceiroWS.Financeiro), new ServicoFinanceiro(Dados));
            Api = new Api(Dados);
            Portal = new Portal(Dados);
            SignalR = new SignalR.ServidorSignalR(new HubMetodos(this));
        }

        private void Adiciona(string nome, Type proxy, object manipulador) => servicosSoap[nome] = new ServicoSoap(nome, proxy, manipulador);

        /// <summary>SOAP operations answered, by service (for checks).</summary>
        public IDictionary<string, string[]> OperacoesSoap => servicosSoap.ToDictionary(s => s.Key, s => s.Value.Operacoes.OrderBy(o => o).ToArray());

        /// <summary>Starts listening on 127.0.0.1:porta (0 = a free port) and returns the base URL.</summary>
        public string Start(int porta = 0)
        {
            if (porta == 0)
            {
                var l = new TcpListener(IPAddress.Loopback, 0);
                l.Start();
                porta = ((IPEndPoint)l.LocalEndpoint).Port;
                l.Stop();
            }
            Porta = porta;
            ouvinte = new HttpListener();
            ouvinte.Prefixes.Add(Url + "/");
            ouvinte.Start();
            Task.Run(Escuta);
            return Url;
        }

        public void Stop()
        {
            var o = ouvinte;
            ouvinte = null;
            try { o?.Stop(); o?.Close(); } catch (ObjectDisposedException) { }
            SignalR.Dispose();
        }

        public void Dispose() => Stop();

        private async Task Escuta()
        {
            var o = ouvinte;
            while (o != null && o.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = await o.GetContextAsync(); }
                catch (Exception) { break; }
                if (SignalR.Trata(ctx))
                    continue;
                _ = Task.Run(() => Atende(ctx));
            }
        }

        [ThreadStatic] private static List<Action> depoisDaResposta;

        /// <summary>Runs the action once the SOAP answer being made on this thread has been sent (as a server that answers, then notifies).</summary>
        public static void DepoisDaResposta(Action acao)
        {
            if (depoisDaResposta != null)
                depoisDaResposta.Add(acao);
            else
                acao();
        }

        private void Atende(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var resp = ctx.Response;
            try
            {
                string caminho = req.Url.AbsolutePath;
                if (caminho.StartsWith("/WebServices/", StringComparison.OrdinalIgnoreCase) && caminho.EndsWith(".asmx", StringComparison.OrdinalIgnoreCase))
                {
                    string nome = Path.GetFileNameWithoutExtension(caminho);
                    if (req.HttpMethod != "POST" || !servicosSoap.TryGetValue(nome, out var servico))
                    {
                        Escreve(resp, 404, "text/plain", Encoding.UTF8.GetBytes("Serviço não encontrado"));
                        return;
                    }
                    depoisDaResposta = new List<Action>();
                    var corpo = servico.Responde(req.Headers["SOAPAction"], req.InputStream, out int status);
                    Escreve(resp, status, "text/xml; charset=utf-8", corpo);
                    var acoes = depoisDaResposta;
                    depoisDaResposta = null;
                    acoes.ForEach(a => a());
                }
                else if (caminho.StartsWith("/v1/", StringComparison.OrdinalIgnoreCase) || caminho.Equals("/v1", StringComparison.OrdinalIgnoreCase))
                {
                    Api.Atende(ctx);
                }
                else if (TrataS3(ctx))
                {
                }
                else if (!Portal.Atende(ctx))
                {
                    Escreve(resp, 404, "text/plain", Encoding.UTF8.GetBytes("Não encontrado"));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine($"{req.HttpMethod} {req.Url}: {ex}");
                try { Escreve(resp, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message)); } catch { }
            }
        }

        /// <summary>The S3 path-style file storage (bucket paths). Returns false when the request is not for it.</summary>
        private bool TrataS3(HttpListenerContext ctx)
        {
            return Arquivos.Trata(ctx);
        }

        public static void Escreve(HttpListenerResponse resp, int status, string tipo, byte[] corpo)
        {
            resp.StatusCode = status;
            resp.ContentType = tipo;
            resp.ContentLength64 = corpo.Length;
            resp.OutputStream.Write(corpo, 0, corpo.Length);
            resp.OutputStream.Close();
        }
    }
}

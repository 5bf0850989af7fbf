// Stand-in for the company's SignalR server: the classic ASP.NET SignalR 2.x endpoint (negotiate, connect over
// server-sent events or long polling, start, send, poll, reconnect, abort, ping) for one hub, written from the
// public description of the protocol. Hub methods run through IHubMetodos; events are pushed with Envia*.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server.SignalR
{
    /// <summary>
    /// Sends each request under the prefix to a handler chosen by its last path segment. Negotiate
    /// hands out a new id. Connect, reconnect and poll stream or hold the messages queued on the
    /// ConexaoHub past the client's messageId. Send runs a hub method through IHubMetodos. A
    /// five-second timer drops connections reported idle whose last contact is older than
    /// DisconnectTimeout plus KeepAlive. Unlike ASP.NET SignalR, it serves only serverSentEvents
    /// and longPolling, never WebSockets or foreverFrame.
    /// </summary>
    public class ServidorSignalR : IDisposable
    {
        public const string Prefixo = "/signalr";

        private static readonly UTF8Encoding Utf8 = new UTF8Encoding(false);
        private readonly ConcurrentDictionary<string, ConexaoHub> conexoes = new ConcurrentDictionary<string, ConexaoHub>();
        private readonly CancellationTokenSource fim = new CancellationTokenSource();
        private readonly Timer limpeza;

        public ServidorSignalR(IHubMetodos hub, string nomeHub = "myHub")
        {
            Hub = hub;
            NomeHub = nomeHub;
            limpeza = new Timer(_ => Limpa(), null, TimeSpan.FromSeconds(5), TimeSpan.FromSeconds(5));
        }

        public IHubMetodos Hub { get; set; }
        public string NomeHub { get; }

        /// <summary>Interval of the keep-alives on server-sent events; the client is told twice this as KeepAliveTimeout.</summary>
        public TimeSpan KeepAlive { get; set; } = TimeSpan.FromSeconds(10);
        /// <summary>How long a connection without an open transport lives on.</summary>
        public TimeSpan DisconnectTimeout { get; set; } = TimeSpan.FromSeconds(30);
        /// <summary>How long a long poll is held open when there is nothing to send.</summary>
        public TimeSpan ConnectionTimeout { get; set; } = TimeSpan.FromSeconds(110);

        /// <summary>Raised when a connection is first connected (its query string is known).</summary>
        public event Action<ConexaoHub> Conectou;
        /// <summary>Raised when a connection is aborted by the client or times out.</summary>
        public event Action<ConexaoHub> Desconectou;

        public IReadOnlyList<ConexaoHub> Conexoes => conexoes.Values.ToList();

        /// <summary>
        /// Takes a request whose path is /signalr or under it (also /signalr/signalr/..., as the client builds it
        /// from a URL already ending in /signalr) and answers it on its own task; returns false for other paths.
        /// </summary>
        public bool Trata(HttpListenerContext ctx)
        {
            string caminho = ctx.Request.Url.AbsolutePath;
            if (!caminho.Equals(Prefixo, StringComparison.OrdinalIgnoreCase)
                && !caminho.StartsWith(Prefixo + "/", StringComparison.OrdinalIgnoreCase))
                return false;
            Task.Run(() => Processa(ctx));
            return true;
        }

        public void EnviaPara(ConexaoHub conexao, string evento, params object[] args) =>
            conexao.Enfileira(Mensagem(evento, args));

        public void EnviaParaTodos(string evento, params object[] args) => EnviaParaOnde(c => true, evento, args);

        public void EnviaParaGrupo(string grupo, string evento, params object[] args) =>
            EnviaParaOnde(c => c.NoGrupo(grupo), evento, args);

        /// <summary>Sends the event to every connection the filter accepts (e.g. by c.Parametro("idUser")).</summary>
        public void EnviaParaOnde(Func<ConexaoHub, bool> filtro, string evento, params object[] args)
        {
            var mensagem = Mensagem(evento, args);
            foreach (var c in conexoes.Values.Where(filtro))
                c.Enfileira((JObject)mensagem.DeepClone());
        }

        public bool AdicionaAoGrupo(ConexaoHub conexao, string grupo) => conexao.AdicionaGrupo(grupo);

        public bool RemoveDoGrupo(ConexaoHub conexao, string grupo) => conexao.RemoveGrupo(grupo);

        public void Dispose()
        {
            limpeza.Dispose();
            fim.Cancel();
            foreach (var c in conexoes.Values)
                c.Encerra();
        }

        // Each argument of the event is one element of "A". A typed array (e.g. string[]) given where the params
        // array goes is one argument (the app's handlers take On<string[]>), not the list of arguments.
        private JObject Mensagem(string evento, object[] args) => new JObject
        {
            ["H"] = NomeHub,
            ["M"] = evento,
            ["A"] = args == null ? new JArray()
                : args.GetType() != typeof(object[]) ? new JArray(JToken.FromObject(args))
                : JArray.FromObject(args),
        };

        private async Task Processa(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string acao = req.Url.AbsolutePath.TrimEnd('/');
            acao = acao.Substring(acao.LastIndexOf('/') + 1).ToLowerInvariant();
            try
            {
                switch (acao)
                {
                    case "negotiate": Negocia(ctx); break;
                    case "connect": await Conecta(ctx, false); break;
                    case "reconnect": await Conecta(ctx, true); break;
                    case "poll": await Conecta(ctx, true); break;
                    case "start": Responde(ctx, new JObject { ["Response"] = "started" }); break;
                    case "send": Responde(ctx, Envia(ctx)); break;
                    case "abort": Aborta(ctx); break;
                    case "ping": Responde(ctx, new JObject { ["Response"] = "pong" }); break;
                    default: Erro(ctx, 404, "Unknown SignalR request"); break;
                }
            }
            catch (Exception ex)
            {
                try { Erro(ctx, 500, ex.Message); } catch { }
            }
        }

        private void Negocia(HttpListenerContext ctx)
        {
            string hubInvalido = HubsPedidos(ctx).FirstOrDefault(h => !h.Equals(NomeHub, StringComparison.OrdinalIgnoreCase));
            if (hubInvalido != null)
            {
                Erro(ctx, 500, $"'{hubInvalido}' Hub could not be resolved.");
                return;
            }
            string url = ctx.Request.Url.AbsolutePath.TrimEnd('/');
            url = url.Substring(0, url.LastIndexOf('/'));
            // Token and id are the same plain GUID, and ObtemConexao takes any token it is given.
            // ASP.NET SignalR instead protects the token, which carries the id and user name, and
            // rejects one that does not unprotect.
            string id = Guid.NewGuid().ToString();
            Responde(ctx, new JObject
            {
                ["Url"] = url,
                ["ConnectionToken"] = id,
                ["ConnectionId"] = id,
                ["KeepAliveTimeout"] = KeepAlive.TotalSeconds * 2,
                ["DisconnectTimeout"] = DisconnectTimeout.TotalSeconds,
                ["ConnectionTimeout"] = ConnectionTimeout.TotalSeconds,
                ["TryWebSockets"] = false,
                ["ProtocolVersion"] = ctx.Request.QueryString["clientProtocol"] ?? "1.5",
                ["TransportConnectTimeout"] = 5.0,
                ["LongPollDelay"] = 0.0,
            });
        }

        private static IEnumerable<string> HubsPedidos(HttpListenerContext ctx)
        {
            string dados = ctx.Request.QueryString["connectionData"];
            if (string.IsNullOrEmpty(dados))
                return Enumerable.Empty<string>();
            return JArray.Parse(dados).Select(h => (string)h["name"] ?? (string)h["Name"]).Where(n => n != null);
        }

        /// <summary>The connection named by connectionToken, created if the server does not know it yet.</summary>
        private ConexaoHub ObtemConexao(HttpListenerContext ctx)
        {
            string token = ctx.Request.QueryString["connectionToken"];
            if (string.IsNullOrEmpty(token))
                return null;
            var qs = new NameValueCollection(ctx.Request.QueryString);
            bool nova = false;
            // Whichever request first names an unknown token creates the ConexaoHub, so Conectou
            // also fires for a reconnect, poll or send. ASP.NET SignalR runs OnConnected only for
            // connect and OnReconnected for reconnect.
            var conexao = conexoes.GetOrAdd(token, t => { nova = true; return new ConexaoHub(t, qs); });
            conexao.QueryString = qs;
            conexao.UltimoContato = DateTime.UtcNow;
            if (nova)
                Conectou?.Invoke(conexao);
            return conexao;
        }

        private async Task Conecta(HttpListenerContext ctx, bool retomando)
        {
            var conexao = ObtemConexao(ctx);
            if (conexao == null)
            {
                Erro(ctx, 400, "Missing connectionToken");
                return;
            }
            string transporte = ctx.Request.QueryString["transport"] ?? "";
            long cursor = long.TryParse(ctx.Request.QueryString["messageId"], out var m) ? m : conexao.UltimoId;
            var cts = conexao.IniciaTransporte(transporte);
            try
            {
                // A webSockets or foreverFrame request gets 400 here, while ASP.NET SignalR serves
                // both.
                if (transporte.Equals("serverSentEvents", StringComparison.OrdinalIgnoreCase))
                    await EventosServidor(ctx, conexao, cts.Token, retomando ? cursor : conexao.UltimoId, !retomando);
                else if (transporte.Equals("longPolling", StringComparison.OrdinalIgnoreCase))
                {
                    if (retomando)
                        await Sonda(ctx, conexao, cts.Token, cursor);
                    else
                        Responde(ctx, new JObject { ["C"] = conexao.UltimoId.ToString(), ["S"] = 1, ["M"] = new JArray() });
                }
                else
                    Erro(ctx, 400, "Unsupported transport");
            }
            finally
            {
                conexao.TerminaTransporte(cts);
            }
        }

        private async Task EventosServidor(HttpListenerContext ctx, ConexaoHub conexao, CancellationToken ct, long cursor, bool inicio)
        {
            var resp = ctx.Response;
            resp.StatusCode = 200;
            resp.ContentType = "text/event-stream";
            resp.Headers["Cache-Control"] = "no-cache";
            resp.SendChunked = true;
            var saida = resp.OutputStream;
            try
            {
                EscreveEvento(saida, "initialized");
                if (inicio)
                    EscreveEvento(saida, new JObject { ["C"] = cursor.ToString(), ["S"] = 1, ["M"] = new JArray() }.ToString(Formatting.None));
                while (!ct.IsCancellationRequested && !fim.IsCancellationRequested)
                {
                    var sinal = conexao.Sinal;
                    var lote = conexao.Desde(cursor, out long ultimo);
                    if (lote.Count > 0)
                    {
                        EscreveEvento(saida, new JObject { ["C"] = ultimo.ToString(), ["M"] = new JArray(lote) }.ToString(Formatting.None));
                        cursor = ultimo;
                        continue;
                    }
                    var espera = Task.Delay(KeepAlive, ct);
                    if (await Task.WhenAny(sinal, espera).ConfigureAwait(false) == espera && !ct.IsCancellationRequested)
                        EscreveEvento(saida, "{}");
                    conexao.UltimoContato = DateTime.UtcNow;
                }
            }
            catch (Exception)
            {
                // the client went away; the connection times out unless it reconnects
            }
            finally
            {
                try { resp.Close(); } catch { }
            }
        }

        private static void EscreveEvento(Stream saida, string dados)
        {
            var bytes = Utf8.GetBytes("data: " + dados + "\n\n");
            saida.Write(bytes, 0, bytes.Length);
            saida.Flush();
        }

        private async Task Sonda(HttpListenerContext ctx, ConexaoHub conexao, CancellationToken ct, long cursor)
        {
            var limite = Task.Delay(ConnectionTimeout, ct);
            while (true)
            {
                var sinal = conexao.Sinal;
                var lote = conexao.Desde(cursor, out long ultimo);
                if (lote.Count > 0 || limite.IsCompleted || fim.IsCancellationRequested)
                {
                    Responde(ctx, new JObject { ["C"] = ultimo.ToString(), ["M"] = new JArray(lote) });
                    return;
                }
                await Task.WhenAny(sinal, limite).ConfigureAwait(false);
            }
        }

        private JObject Envia(HttpListenerContext ctx)
        {
            var conexao = ObtemConexao(ctx);
            string corpo;
            using (var leitor = new StreamReader(ctx.Request.InputStream, ctx.Request.ContentEncoding ?? Encoding.UTF8))
                corpo = leitor.ReadToEnd();
            var invocacao = JObject.Parse(CampoFormulario(corpo, "data") ?? corpo);
            var resultado = new JObject { ["I"] = invocacao["I"] };
            string hub = (string)invocacao["H"];
            string metodo = (string)invocacao["M"];
            if (conexao == null)
                resultado["E"] = "Missing connectionToken";
            else if (!NomeHub.Equals(hub, StringComparison.OrdinalIgnoreCase))
                resultado["E"] = $"'{hub}' Hub could not be resolved.";
            else if (Hub == null)
                resultado["E"] = $"'{metodo}' method could not be resolved.";
            else
            {
                try
                {
                    object r = Hub.Invoca(conexao, metodo, invocacao["A"] as JArray ?? new JArray());
                    if (r != null)
                        resultado["R"] = JToken.FromObject(r);
                }
                catch (Exception ex)
                {
                    resultado["E"] = (ex.InnerException ?? ex).Message;
                }
            }
            if (invocacao["S"] != null)
                resultado["S"] = invocacao["S"];
            return resultado;
        }

        private static string CampoFormulario(string corpo, string nome)
        {
            foreach (var par in corpo.Split('&'))
            {
                int i = par.IndexOf('=');
                if (i > 0 && par.Substring(0, i) == nome)
                    return Uri.UnescapeDataString(par.Substring(i + 1).Replace('+', ' '));
            }
            return null;
        }

        private void Aborta(HttpListenerContext ctx)
        {
            string token = ctx.Request.QueryString["connectionToken"];
            if (token != null && conexoes.TryRemove(token, out var conexao))
            {
                conexao.Encerra();
                Desconectou?.Invoke(conexao);
            }
            Responde(ctx, "");
        }

        private void Limpa()
        {
            var limite = DateTime.UtcNow - DisconnectTimeout - KeepAlive;
            foreach (var par in conexoes)
            {
                if (par.Value.Ociosa && par.Value.UltimoContato < limite && conexoes.TryRemove(par.Key, out var conexao))
                {
                    conexao.Encerra();
                    Desconectou?.Invoke(conexao);
                }
            }
        }

        private static void Responde(HttpListenerContext ctx, JToken json) =>
            Responde(ctx, json.ToString(Formatting.None), "application/json; charset=UTF-8");

        private static void Responde(HttpListenerContext ctx, string texto, string tipo = "text/plain; charset=UTF-8", int status = 200)
        {
            var bytes = Utf8.GetBytes(texto);
            var resp = ctx.Response;
            resp.StatusCode = status;
            resp.ContentType = tipo;
            resp.Headers["Cache-Control"] = "no-cache";
            resp.ContentLength64 = bytes.Length;
            resp.OutputStream.Write(bytes, 0, bytes.Length);
            resp.Close();
        }

        private static void Erro(HttpListenerContext ctx, int status, string mensagem) =>
            Responde(ctx, mensagem, "text/plain; charset=UTF-8", status);
    }
}

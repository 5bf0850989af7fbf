// Stand-in for the company's SignalR server: one client connection to the hub (classic ASP.NET SignalR 2.x
// protocol), with its query string, its groups and the messages waiting to be delivered to it.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;

namespace Server.SignalR
{
    /// <summary>Runs the hub methods the clients invoke.</summary>
    public interface IHubMetodos
    {
        /// <summary>
        /// Runs hub method <paramref name="metodo"/> (name as the client sent it) with its JSON arguments. The value
        /// returned is the invocation result (null for none); an exception is sent to the caller as the error.
        /// </summary>
        object Invoca(ConexaoHub conexao, string metodo, JArray args);
    }

    public class ConexaoHub
    {
        private const int MaxMensagens = 500;

        private readonly object trava = new object();
        private readonly List<KeyValuePair<long, JObject>> mensagens = new List<KeyValuePair<long, JObject>>();
        private readonly HashSet<string> grupos = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        private long ultimoId;
        private TaskCompletionSource<bool> sinal = NovoSinal();
        private CancellationTokenSource transporteAtual;
        private int transportesAtivos;

        internal ConexaoHub(string id, NameValueCollection queryString)
        {
            Id = id;
            QueryString = queryString;
            UltimoContato = DateTime.UtcNow;
        }

        public string Id { get; }

        /// <summary>The query string of the client's last request (its own parameters, e.g. idEmpresa, idUser).</summary>
        public NameValueCollection QueryString { get; internal set; }

        /// <summary>"serverSentEvents" or "longPolling".</summary>
        public string Transporte { get; internal set; }

        public string Parametro(string nome) => QueryString?[nome];

        public int? ParametroInt(string nome) => int.TryParse(Parametro(nome), out var v) ? v : (int?)null;

        public IReadOnlyCollection<string> Grupos
        {
            get { lock (trava) return grupos.ToList(); }
        }

        internal DateTime UltimoContato { get; set; }

        internal bool Ociosa
        {
            get { lock (trava) return transportesAtivos == 0; }
        }

        internal bool AdicionaGrupo(string grupo) { lock (trava) return grupos.Add(grupo); }

        internal bool RemoveGrupo(string grupo) { lock (trava) return grupos.Remove(grupo); }

        internal bool NoGrupo(string grupo) { lock (trava) return grupos.Contains(grupo); }

        internal long UltimoId
        {
            get { lock (trava) return ultimoId; }
        }

        /// <summary>A task that completes when the next message is queued.</summary>
        internal Task Sinal
        {
            get { lock (trava) return sinal.Task; }
        }

        internal void Enfileira(JObject mensagem)
        {
            TaskCompletionSource<bool> anterior;
            lock (trava)
            {
                mensagens.Add(new KeyValuePair<long, JObject>(++ultimoId, mensagem));
                if (mensagens.Count > MaxMensagens)
                    mensagens.RemoveRange(0, mensagens.Count - MaxMensagens);
                anterior = sinal;
                sinal = NovoSinal();
            }
            anterior.TrySetResult(true);
        }

        /// <summary>The messages queued after cursor <paramref name="cursor"/>; <paramref name="ultimo"/> is the new cursor.</summary>
        internal List<JObject> Desde(long cursor, out long ultimo)
        {
            lock (trava)
            {
                ultimo = ultimoId;
                return mensagens.Where(m => m.Key > cursor).Select(m => m.Value).ToList();
            }
        }

        /// <summary>A new transport request takes over: the previous one (if still open) is ended.</summary>
        internal CancellationTokenSource IniciaTransporte(string transporte)
        {
            CancellationTokenSource anterior;
            var novo = new CancellationTokenSource();
            lock (trava)
            {
                anterior = transporteAtual;
                transporteAtual = novo;
                transportesAtivos++;
                Transporte = transporte;
            }
            UltimoContato = DateTime.UtcNow;
            anterior?.Cancel();
            return novo;
        }

        internal void TerminaTransporte(CancellationTokenSource cts)
        {
            lock (trava)
            {
                transportesAtivos--;
                if (transporteAtual == cts)
                    transporteAtual = null;
            }
            UltimoContato = DateTime.UtcNow;
        }

        internal void Encerra()
        {
            CancellationTokenSource atual;
            lock (trava)
            {
                atual = transporteAtual;
                transporteAtual = null;
            }
            atual?.Cancel();
        }

        private static TaskCompletionSource<bool> NovoSinal() =>
            new TaskCompletionSource<bool>(TaskCreationOptions.RunContinuationsAsynchronously);
    }
}

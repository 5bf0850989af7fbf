// Stand-in for the company's SignalR hub "myHub": the hub methods the app invokes, and the events the server pushes
// to a user's connections (dashboard counts, app version, new OS / visit alerts, forced logout).
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.CompilerServices;
using Newtonsoft.Json.Linq;
using Server.SignalR;
using OS = ObsaBex.OrdemServicoWS;

namespace Server
{
    public class HubMetodos : IHubMetodos
    {
        /// <summary>The hub of each server's data, so the SOAP services can reach it from their Dados.</summary>
        private static readonly ConditionalWeakTable<Dados, HubMetodos> Hubs = new ConditionalWeakTable<Dados, HubMetodos>();

        private readonly Servidor servidor;
        /// <summary>Connections that left their user's group (RemoveConexaoGroup, or a forced logout): they get no more events.</summary>
        private readonly ConcurrentDictionary<string, bool> removidas = new ConcurrentDictionary<string, bool>();

        public HubMetodos(Servidor servidor)
        {
            this.servidor = servidor;
            Hubs.Add(servidor.Dados, this);
        }

        /// <summary>The versions published in the stores ("VersionString-BuildString", as the app builds it).</summary>
        public string VersaoAndroid { get; set; } = "1.0.0-0";
        public string VersaoIos { get; set; } = "1.0.0-0";

        /// <summary>Last position and signal quality each user sent, by id_usuario.</summary>
        public ConcurrentDictionary<int, Posicao> Posicoes { get; } = new ConcurrentDictionary<int, Posicao>();

        public class Posicao
        {
            public int id_empresa { get; set; }
            public double latitude { get; set; }
            public double longitude { get; set; }
            public string qualidade { get; set; }
            public DateTime data { get; set; }
        }

        public object Invoca(ConexaoHub conexao, string metodo, JArray args)
        {
            lock (Dados.Trava)
            {
                switch (metodo)
                {
                    // (id_usuario, id_empresa, id_segmento, super_usuario, periodo M/P/H) -> disparaAtualizacaoDashboard [visitas, os]
                    case "RetornaInfoDashboard":
                        servidor.SignalR.EnviaPara(conexao, "disparaAtualizacaoDashboard",
                            Dashboard((int)args[0], (int)args[1], (int)args[2], (string)args[4]));
                        return null;
                    // (id_usuario) -> disparaNoficacaoVersao [android, ios]
                    case "RetornaVersaoAPP":
                        servidor.SignalR.EnviaPara(conexao, "disparaNoficacaoVersao", new[] { VersaoAndroid, VersaoIos });
                        return null;
                    // (id_usuario): the connection leaves its user's group (logout)
                    case "RemoveConexaoGroup":
                        removidas[conexao.Id] = true;
                        return null;
                    // (id_empresa, id_usuario, latitude, longitude)
                    case "AtualizaLocalizacao":
                        {
                            var p = Posicoes.GetOrAdd((int)args[1], _ => new Posicao());
                            p.id_empresa = (int)args[0];
                            p.latitude = (double)args[2];
                            p.longitude = (double)args[3];
                            p.data = DateTime.Now;
                            return null;
                        }
                    // (id_empresa, id_usuario, qualidade)
                    case "AtualizaQualidadeSinal":
                        {
                            var p = Posicoes.GetOrAdd((int)args[1], _ => new Posicao());
                            p.id_empresa = (int)args[0];
                            p.qualidade = (string)args[2];
                            return null;
                        }
                    // (id_empresa, id_usuario, id_agendamento, tipo D/I/O, id_agendamento_sicronizacao, latitude, longitude)
                    case "SalvaDeslocamentoChekinChekout":
                        return new ServicoRotas(servidor.Dados).SalvaDeslocamentoChekinChekout((int)args[0], (int)args[1], (int)args[2],
                            (string)args[3], (int)args[4], (double)args[5], (double)args[6]);
                    default:
                        throw new InvalidOperationException("Método do hub não disponível: " + metodo);
                }
            }
        }

        /// <summary>
        /// The visits of the segment and the scheduled open OS of the company/segment in the period (H today, P the next
        /// 7 days, M the next 30), the same OS the home's "programadas" list shows.
        /// </summary>
        public string[] Dashboard(int id_usuario, int id_empresa, int id_segmento, string periodo)
        {
            var hoje = DateTime.Today;
            var fim = periodo == "H" ? hoje.AddDays(1) : periodo == "P" ? hoje.AddDays(8) : hoje.AddDays(31);
            int visitas = servidor.Dados.agendamentos.Count(a => a.id_segmento == id_segmento
                && a.datahora_atendimento >= hoje && a.datahora_atendimento < fim);
            int os = new ServicoOrdemServico(servidor.Dados).ListaOSMobile(0, 0, id_usuario, id_empresa, id_segmento, null, null, null,
                null, null, null, false, 0, null, null, null, true, periodo, null, null).Length;
            return new[] { visitas.ToString(), os.ToString() };
        }

        /// <summary>The connections of the user still in the user's group (of the company, when given).</summary>
        private Func<ConexaoHub, bool> DoUsuario(int id_usuario, int? id_empresa = null) => c =>
            c.ParametroInt("idUser") == id_usuario && (id_empresa == null || c.ParametroInt("idEmpresa") == id_empresa)
            && !removidas.ContainsKey(c.Id);

        /// <summary>A new sign-in of the user: the sessions open elsewhere are ended (disparaDisconnect "True").</summary>
        public void EncerraSessoes(int id_usuario)
        {
            foreach (var c in servidor.SignalR.Conexoes.Where(DoUsuario(id_usuario)).ToList())
            {
                removidas[c.Id] = true;
                servidor.SignalR.EnviaPara(c, "disparaDisconnect", "True");
            }
        }

        /// <summary>An OS allocated to the user: disparaNotificacaoOS [id_ordem_servico, nº OS, "dd/MM/yyyy HH:mm" or ""].</summary>
        public void NotificaOS(int id_usuario, OS.InfoOrdemServico o) =>
            servidor.SignalR.EnviaParaOnde(DoUsuario(id_usuario, o.id_empresa), "disparaNotificacaoOS", new[]
            {
                o.id_ordem_servico.ToString(), o.id_num_os.ToString(),
                o.data_programa_ordem_servico?.ToString("dd/MM/yyyy HH:mm") ?? "",
            });

        /// <summary>A visit scheduled for the user: disparaNotificacaoAtendimento [nome, id_agendamento, "dd/MM/yyyy HH:mm"].</summary>
        public void NotificaAtendimento(int id_usuario, OS.InfoAgendamento a) =>
            servidor.SignalR.EnviaParaOnde(DoUsuario(id_usuario), "disparaNotificacaoAtendimento", new[]
            {
                a.nome_atendimento, a.id_agendamento.ToString(), a.datahora_atendimento.ToString("dd/MM/yyyy HH:mm"),
            });

        /// <summary>The hub of the server that holds these data (null when none runs).</summary>
        public static HubMetodos De(Dados dados) => Hubs.TryGetValue(dados, out var h) ? h : null;

        /// <summary>Hook for the SOAP services: an OS allocated to a user (the user of a collaborator).</summary>
        public static void OSAlocada(Dados dados, int? id_usuario, OS.InfoOrdemServico o)
        {
            if (id_usuario != null && o != null)
                De(dados)?.NotificaOS(id_usuario.Value, o);
        }
    }
}

// Stand-in for the company's servers: the program. `mono Server.exe [--port N] [--dados file.json]`
using System;
using System.Globalization;
using System.Linq;
using System.Threading;
using OS = ObsaBex.OrdemServicoWS;

namespace Server
{
    public static class Programa
    {
        public static int Main(string[] args)
        {
            int porta = 0;
            string arquivo = null;
            for (int i = 0; i < args.Length; i++)
            {
                if ((args[i] == "--port" || args[i] == "--porta") && i + 1 < args.Length)
                    porta = int.Parse(args[++i]);
                else if (args[i] == "--dados" && i + 1 < args.Length)
                    arquivo = args[++i];
            }
            var servidor = new Servidor(Dados.Carrega(arquivo));
            string url = servidor.Start(porta);
            Console.WriteLine("Servidor em " + url);
            Console.Out.Flush();
            // Runs until killed; a line "sair" on standard input also stops it (a closed input does not, so it can
            // run in the background). The company's side of two hub events, also typed there:
            //   agendar LOGIN NºOS dd/MM/yyyy HH:mm - a visit for the user on the OS, alerted to the user's phones;
            //   versao X.Y.Z-N - the published Android version, which the app compares when it starts.
            string linha;
            while ((linha = Console.In.ReadLine()) != null)
            {
                var partes = linha.Trim().Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                if (partes.Length == 1 && (partes[0] == "sair" || partes[0] == "quit"))
                {
                    servidor.Stop();
                    return 0;
                }
                try
                {
                    if (partes.Length == 5 && partes[0] == "agendar")
                        Console.WriteLine("Agendado: " + Agenda(servidor, partes[1], int.Parse(partes[2]),
                            DateTime.ParseExact(partes[3] + " " + partes[4], "dd/MM/yyyy HH:mm", CultureInfo.InvariantCulture)));
                    else if (partes.Length == 2 && partes[0] == "versao")
                        Console.WriteLine("Versão Android publicada: " + (HubMetodos.De(servidor.Dados).VersaoAndroid = partes[1]));
                    else if (partes.Length > 0)
                        Console.WriteLine("Comandos: sair | agendar LOGIN NºOS dd/MM/yyyy HH:mm | versao X.Y.Z-N");
                }
                catch (Exception e)
                {
                    Console.WriteLine("Erro: " + e.Message);
                }
                Console.Out.Flush();
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }

        /// <summary>A new visit (agendamento) of the OS's segment at the client of the OS, alerted to the user through the hub.</summary>
        static string Agenda(Servidor servidor, string login, int id_num_os, DateTime data)
        {
            var dados = servidor.Dados;
            lock (Dados.Trava)
            {
                var usuario = dados.usuarios.FirstOrDefault(u => u.login == login) ?? throw new ArgumentException("usuário " + login + " não existe");
                var os = dados.ordens_servico.FirstOrDefault(o => o.id_num_os == id_num_os) ?? throw new ArgumentException("O.S " + id_num_os + " não existe");
                var cliente = dados.Cliente(os.id_cliente);
                int id = Dados.ProximoId(dados.agendamentos, a => a.id_agendamento);
                var agendamento = new OS.InfoAgendamento
                {
                    id_agendamento = id,
                    id_segmento = os.id_segmento,
                    codigo_agendamento = "AG-" + id.ToString("D4"),
                    nome_atendimento = (string)cliente?["NomeFantasia"],
                    endereco_atendimento = cliente == null ? "" : $"{cliente["Endereco"]}, {cliente["NumCliente"]} - {cliente["Bairro"]}",
                    datahora_atendimento = data,
                    prioridade = "N",
                    status = "A",
                    observacao = "",
                    idsOS = new[] { os.id_ordem_servico },
                    totalOS = 1,
                };
                dados.agendamentos.Add(agendamento);
                HubMetodos.De(dados)?.NotificaAtendimento(usuario.id_usuario, agendamento);
                return agendamento.codigo_agendamento;
            }
        }
    }
}

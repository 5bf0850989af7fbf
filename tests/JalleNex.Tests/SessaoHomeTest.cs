/*
 * Drives the app through its text-rendered screen: each test starts the device with Aparelho.Liga,
 * then taps, types and waits for lines before checking the server's data or the local stores
 * obtained from DependencyService. Most tests begin at the home screen through EntraNaHome.
 * Restarting with manterDados: true keeps the device's stored data, which is how the
 * saved-session, logout and update-notice tests see what the previous run left. Server-side events
 * are raised directly on the test server's objects: a labour entry on an order, a hub visit
 * notice, or a newer app version. The app's reaction is then read both as numbered notification
 * lines on screen and as stored NotificacoesInfo rows. Positions from Find and Linha are treated
 * as 1-based, with -1 meaning absent, and the tap arithmetic relies on this.
 */
using System;
using System.Linq;
using System.Threading;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>Sessão e configurações; Home, avisos em tempo real e notificações.</summary>
    public class SessaoHomeTest
    {
        [Fact]
        public void LoginRecusaUsuarioDesativadoEExpirado()
        {
            var tela = Aparelho.Liga();
            tela.Entra("desativado", "desativado123");
            tela.Linha("Login está desativado...");
            tela.Entra("expirado", "expirado123");
            tela.Linha("Login com data expirada...");
            // Find gives -1 when no line matches, so neither refused login reached the home
            // screen.
            Assert.Equal(-1, tela.Find("== Início"));
        }

        [Fact]
        public void EsqueciMinhaSenhaAbreAPaginaDoPortal()
        {
            var tela = Aparelho.Liga();
            tela.Toca("Esqueci minha senha");
            tela.Linha("== Recuperar Senha");
            // The recovery page opens a web view line at the test server's own URL.
            tela.Linha("[web] " + Aparelho.Servidor.Url + "/Account/Recuperar_senha");
            tela.Execute("back");
            tela.Linha("Bem-vindo");
        }

        [Fact]
        public void AbreNaSessaoGuardadaTambemSemRede()
        {
            var tela = EntraNaHome();
            // Restarting with manterDados keeps the stored session, so the app skips login and
            // only asks for location again.
            tela = Aparelho.Liga(manterDados: true);
            tela.Toca("Não"); // a localização é pedida de novo
            tela.Linha("O.S: 3");
            Assert.Equal(-1, tela.Find("[entry] Login"));

            // With the device forced offline, the same stored session must still open the home
            // screen. The finally block clears the variable so that later tests run online.
            Environment.SetEnvironmentVariable("DEVICE_OFFLINE", "1");
            try
            {
                tela = Aparelho.Liga(manterDados: true);
                tela.Linha("dispositivo sem internet");
                tela.Toca("Cancelar");
                // Em qualquer ordem: a localização e o aviso de que nada foi baixado para o modo offline
                bool avisou = false;
                // Two alerts arrive in no fixed order. Each pass taps Não if the alert offers it,
                // otherwise OK, and records whether this alert was the offline-download warning.
                for (int i = 0; i < 2; i++)
                {
                    tela.Linha("== alert");
                    // Find returns a position above zero when the text is on screen.
                    avisou |= tela.Find("baixar os registros") > 0;
                    tela.Toca(tela.Find("[button] Não") > 0 ? "[button] Não" : "[button] OK");
                }
                Assert.True(avisou);
                tela.Linha("== Início");
            }
            finally { Environment.SetEnvironmentVariable("DEVICE_OFFLINE", null); }
        }

        [Fact]
        public void SaiPeloPainelDeControle()
        {
            var tela = EntraNaHome();
            tela.Toca("Configurações");
            tela.Toca("Sair");
            // Answering Não to the first exit prompt must leave the user on the control panel.
            tela.Toca("Não");
            tela.Linha("== PainelControle");
            tela.Toca("Sair");
            tela.Toca("Sim");
            // After logout the login field is still prefilled with the user name.
            tela.Linha("[entry] Login: \"tecnico\"");
            Assert.Equal(-1, tela.Find("PainelControle"));

            // As credenciais se foram: o aparelho abre de novo no login
            tela = Aparelho.Liga(manterDados: true);
            // After a relaunch with kept data the login field shows, so the credentials were
            // removed from storage.
            tela.Linha("[entry] Login");
        }

        [Fact]
        public void SessaoEncerradaQuandoEntraEmOutroAparelho()
        {
            var tela = EntraNaHome();
            tela.Toca("Configurações");
            // O mesmo usuário entra em outro aparelho
            Assert.Equal("ok", new Server.ServicoLogin(Aparelho.Servidor.Dados).Login_jallenex("tecnico", "tecnico123").erro);
            // A fresh login on the server for the same user ends this device's session while it
            // sits on the control panel. The app then drops back to login with the name kept.
            tela.Linha("A sessão foi encerrada. Sessão foi iniciada em outro dispositivo");
            tela.Linha("[entry] Login: \"tecnico\"");
            Assert.Equal(-1, tela.Find("PainelControle"));
        }

        [Fact]
        public void TrocaEmpresaESegmentoEOPainelMostraOndeEstou()
        {
            var tela = EntraNaHome();
            tela.Toca("Configurações");
            tela.Linha("Manutenção Modelo Ltda - Manutenção Predial");
            tela.Linha("001 - 001 - 011");
            tela.Linha("Carlos");
            tela.Toca("Empresa/Segmento");
            tela.Toca("SALVAR");
            // Saving with nothing chosen checks the company first and the segment second, each
            // with its own alert.
            tela.Linha("Informe uma Empresa");
            tela.Toca("OK");
            tela.Escolhe("Manutenção Modelo Ltda |", "Serviços Exemplo S.A.");
            tela.Toca("SALVAR");
            tela.Linha("Informe um Segmento");
            tela.Toca("OK");
            tela.Escolhe("(Geral)", "Geral");
            tela.Toca("SALVAR");
            tela.Linha("Alteração realizada com sucesso.");
            tela.Toca("OK");
            tela.Linha("Deseja enviar sua localização?"); // a sessão nova pergunta de novo
            tela.Toca("Não");
            // The home count of 0 comes from the new company's data, and the server now records
            // company 2 as the user's current one.
            tela.Linha("Lista de Fábrica para atendimento");
            tela.Linha("O.S: 0");
            Assert.Equal(2, Aparelho.Servidor.Dados.Usuario(1).id_empresa_atual);

            tela.Toca("Configurações");
            // The panel now shows the new company and segment names.
            tela.Linha("Serviços Exemplo S.A. - Geral");
            tela.Linha("003 - 002 - 021");
        }

        [Fact]
        public void AlteraASenhaESaiDeTodosOsAparelhos()
        {
            var tela = EntraNaHome();
            tela.Toca("Configurações");
            tela.Toca("Alterar Senha");
            tela.Digita("Senha atual", "errada");
            tela.Digita("Nova senha", "nova123");
            tela.Digita("Confirmação da nova senha", "nova124");
            tela.Toca("SALVAR");
            // The confirmation mismatch is reported before the current password is checked, so the
            // wrong current password only surfaces on the second save. The server keeps the old
            // password through both attempts.
            tela.Linha("Nova Senha não confere com a Confirmação da Senha");
            tela.Toca("OK");
            tela.Digita("Confirmação da nova senha", "nova123");
            tela.Toca("SALVAR");
            tela.Linha("Senha atual incorreta.");
            tela.Toca("OK");
            Assert.Equal("tecnico123", Aparelho.Servidor.Dados.Usuario(1).senha);

            tela.Toca("Alterar Senha");
            tela.Digita("Senha atual", "tecnico123");
            tela.Digita("Nova senha", "nova123");
            tela.Digita("Confirmação da nova senha", "nova123");
            tela.Toca("[ ]"); // sair de todos os dispositivos
            tela.Toca("SALVAR");
            tela.Linha("Senha alterada com sucesso.");
            tela.Toca("OK");
            // Choosing to leave all devices sends this device back to login as well.
            tela.Linha("[entry] Login");
            Assert.Equal("nova123", Aparelho.Servidor.Dados.Usuario(1).senha);

            tela.Entra("tecnico", "tecnico123");
            // The old password is now refused. Retyping only the password field with the new one
            // then logs in.
            tela.Linha("Login ou senha incorretos");
            tela.Digita("[entry] Senha", "nova123");
            tela.Toca("Entrar");
            tela.Toca("Não");
            tela.Linha("O.S: 3");
        }

        [Fact]
        public void ConcedeOuNegaAPermissaoDaCamera()
        {
            var tela = EntraNaHome();
            AcaoRapida(tela, "Ler QRCode");
            tela.Linha("Usar sua Câmera");
            // Agora Não on the app's own explanation returns home without opening the system
            // prompt.
            tela.Toca("Agora Não");
            tela.Linha("== Início");

            AcaoRapida(tela, "Ler QRCode");
            tela.Toca("Continuar");
            // Responde answers the system permission dialog. After Negar, the next attempt shows
            // the app's explanation again.
            tela.Responde("Negar");
            AcaoRapida(tela, "Ler QRCode");
            tela.Linha("Usar sua Câmera"); // negada: pede de novo

            tela.Toca("Continuar");
            tela.Responde("[button] Permitir");
            AcaoRapida(tela, "Ler QRCode");
            // Once permission is granted, the same action opens the scanner directly.
            tela.Linha("== ScannerPage");
        }

        [Fact]
        public void ContaAtendimentosEOSPorPeriodoOnline()
        {
            var tela = EntraNaHome();
            // Each period choice changes the counts: two visits by default and one for today,
            // while the O.S count is 1 for today and 2 for the next seven days.
            tela.Linha("Atendimentos: 2");
            tela.Escolhe("[picker] Período", "Para Hoje");
            tela.Linha("Atendimentos: 1");
            tela.Linha("O.S: 1");
            tela.Escolhe("[picker] Período", "Próximo 07 dias");
            tela.Linha("O.S: 2");
            // Offline, os números vêm do SQLite: CentralOfflineTest.LigaEDesligaOModoOffline.
        }

        [Fact]
        public void BlocosDaHomeAbremSuasPaginas()
        {
            var tela = EntraNaHome();
            // Each pair names a home block and a line that proves its page opened. Programadas is
            // checked by a listed order row instead of a page title.
            foreach (var (bloco, pagina) in new[]
            {
                ("Programadas", "[row] 1003"), ("Não programadas", "== ListaOSPage"), ("Orçamentos", "== ListaOrcamento"),
                ("Agenda", "== Calendario"), ("Tickets", "== ListaTicket"), ("Cadastros", "== PainelCadastro"),
                ("Central Offline", "Esperando para download"), ("Notificações", "== ListaNotificacoes"),
                ("Configurações", "== PainelControle"),
            })
            {
                tela.Toca(bloco);
                tela.Linha(pagina);
                // back must return to Início before the next block is tapped.
                tela.Execute("back");
                tela.Linha("== Início");
            }
        }

        [Fact]
        public void BuscaOSPeloNumero()
        {
            var tela = EntraNaHome();
            // Non-numeric input is refused with an alert before any search runs.
            tela.Digita("[entry] Nº O.S", "abc");
            tela.Toca("Buscar O.S");
            tela.Linha("Informe um nº O.S válido.");
            tela.Toca("OK");
            tela.Digita("[entry] Nº O.S", "1002");
            tela.Toca("Buscar O.S");
            tela.Linha("[row] 1002");
            // Exactly one row is listed, so the search filters down to the matching order.
            Assert.Single(tela.Lines.Where(l => l.StartsWith("[row]")));
        }

        [Fact]
        public void AcoesRapidasDoCarrosselAbremSuasPaginas()
        {
            var tela = EntraNaHome();
            foreach (var (acao, pagina) in new[]
            {
                ("Assinar/Lote", "== FormAssinarFecharDireto"), ("Filtrar O.S", "== FormFiltrarOS"), ("Nova O.S", "== FormOrdemServicoPage"),
                ("Nova Solic.", "== FormSolicitacaoPage"), ("Novo Ticket", "== FormTicket"),
            })
            {
                AcaoRapida(tela, acao);
                tela.Linha(pagina);
                tela.Execute("back");
                tela.Linha("== Início");
            }
        }

        [Fact]
        public void AvisaNovaOSENovoAtendimentoEmTempoReal()
        {
            var tela = EntraNaHome();
            // A server-side labour entry on order 2 and a hub visit notice each raise a phone
            // notification, numbered in order of arrival.
            AlocaOS(2);
            tela.Linha("[notification 1] Nova O.S");
            NotificaAtendimento(1);
            tela.Linha("[notification 2] Novo Atendimento: Condomínio Solar");
            // The notices are stored separately from being shown, so the test waits until both
            // rows exist.
            Espera(() => Avisos().Count == 2);
            var avisos = Avisos();
            // The O.S notice keeps id 2 in id_itens while its text carries 1002, and the visit
            // notice keeps schedule id 1.
            Assert.Contains(avisos, n => n.tipo == "O" && n.id_itens == "2" && n.descricao.Contains("1002"));
            Assert.Contains(avisos, n => n.tipo == "A" && n.id_itens == "1" && n.descricao.Contains("Condomínio Solar"));
        }

        [Fact]
        public void TocarNaNotificacaoAbreOAtendimentoOuAOS()
        {
            var tela = EntraNaHome();
            AlocaOS(2);
            tela.Linha("[notification 1]");
            // Tapping the order notice opens the order list filtered to that single order.
            tela.Execute("notification 1");
            tela.Linha("[row] 1002");
            Assert.Single(tela.Lines.Where(l => l.StartsWith("[row]")));
            tela.Execute("back");

            NotificaAtendimento(1);
            tela.Linha("Novo Atendimento");
            // Notifications are numbered in order, so the count of notification lines is the
            // number of the newest one, the visit notice.
            tela.Execute("notification " + tela.Lines.Count(l => l.StartsWith("[notification")));
            tela.Linha("== DeslocamentoAtendimento");
            tela.Linha("Condomínio Solar");
        }

        [Fact]
        public void AvisaQueOAplicativoEstaDesatualizado()
        {
            var tela = Aparelho.Liga();
            // The version is set before login so that the session sees a newer Android version and
            // stores a U notice.
            Server.HubMetodos.De(Aparelho.Servidor.Dados).VersaoAndroid = "9.9.9-1";
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Linha("[notification 1] Atualização");
            Espera(() => Avisos().Any(n => n.tipo == "U"));
            // Exactly one U notice is stored.
            Assert.Single(Avisos(), n => n.tipo == "U");

            // Na versão publicada: o aviso guardado sai
            Server.HubMetodos.De(Aparelho.Servidor.Dados).VersaoAndroid = "1.0.0-0";
            // Relaunching with kept data while the server's version is back at 1.0.0-0 must delete
            // the stored notice, leaving none.
            tela = Aparelho.Liga(manterDados: true);
            tela.Toca("Não");
            tela.Linha("O.S: 3");
            Espera(() => Avisos().Count == 0);
        }

        [Fact]
        public void EnviaAPosicaoPeloHubDepoisDaPermissao()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            // Sim to sending location, then Negar in the system dialog.
            tela.Responde("Sim");
            tela.Responde("Negar");
            tela.Linha("O.S: 3");
            // Absence cannot be waited for, so the test pauses one second and then requires that
            // no position reached the hub.
            Thread.Sleep(1000);
            Assert.Empty(Posicoes());

            // A plain Liga starts without the previous run's data, so login and the location
            // prompts happen again.
            tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Responde("Sim");
            tela.Responde("[button] Permitir");
            tela.Linha("O.S: 3");
            // Positions are keyed by user id, and user 1's entry carries the coordinates and the
            // current company.
            Espera(() => Posicoes().ContainsKey(1));
            Assert.Equal(-23.5505, Posicoes()[1].latitude);
            Assert.Equal(-46.6333, Posicoes()[1].longitude);
            Assert.Equal(1, Posicoes()[1].id_empresa);
        }

        [Fact]
        public void ListaNotificacoesPaginadasEApagaUma()
        {
            var tela = EntraNaHome();
            var servico = DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>();
            // Thirty stored notices exceed one page: the list first shows 25, and scrolling the
            // list line loads the remaining 5.
            for (int i = 1; i <= 30; i++)
                servico.AddItem(new NotificacoesInfo { titulo = "Aviso " + i, cor = "#6f42c1", descricao = "Texto " + i, tipo = "O", id_usuario = 1, id_itens = "2" }).Wait();
            tela.Toca("Notificações");
            tela.Linha("Aviso 25");
            Assert.Equal(25, Linhas(tela));
            tela.Execute("scroll " + tela.Linha("[list]"));
            tela.Linha("Aviso 30");
            Assert.Equal(30, Linhas(tela));
            tela.Execute("scroll " + tela.Linha("[list]"));
            // A scroll past the end must add nothing.
            Assert.Equal(30, Linhas(tela)); // nada repetido

            var linha = tela.Find("[row] Aviso 7 ");
            // Skip(linha) starts at the line after the row. So linha, plus the offset of the first
            // Excluir swipe, plus 1, gives that swipe's 1-based position, which is then tapped.
            tela.Execute("tap " + (linha + tela.Lines.Skip(linha).ToList().FindIndex(l => l.Contains("[swipe] Excluir")) + 1));
            // The row leaves both the screen and the store, leaving 29 in each.
            Espera(() => tela.Find("Aviso 7 ") < 0 && Linhas(tela) == 29);
            Assert.DoesNotContain(Avisos(), n => n.titulo == "Aviso 7");
            Assert.Equal(29, Avisos().Count);
        }

        [Fact]
        public void AbreOQueANotificacaoAponta()
        {
            var tela = EntraNaHome();
            AlocaOS(2);
            NotificaAtendimento(1);
            Espera(() => Avisos().Count == 2);
            // An update notice without id_itens is added by hand alongside the order and visit
            // notices.
            DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>()
                .AddItem(new NotificacoesInfo { titulo = "Atualização", cor = "Red", descricao = "Nova versão", tipo = "U", id_usuario = 1 }).Wait();
            tela.Toca("Notificações");

            tela.Toca("[row] Nova O.S");
            tela.Linha("[row] 1002");
            tela.Execute("back");
            tela.Toca("[row] Novo Atendimento");
            tela.Linha("== DeslocamentoAtendimento");
            tela.Execute("back");
            tela.Toca("[row] Atualização");
            // The update notice opens a store link instead of an app page.
            tela.Linha("market://details?id=");
        }

        // ---- ajudas ----

        private static Screen EntraNaHome()
        {
            // Logs in as tecnico, refuses the location prompt and waits for the home count "O.S:
            // 3", so callers start from a loaded home screen.
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Linha("O.S: 3");
            return tela;
        }

        /// <summary>Um supervisor lança mão de obra do técnico (Carlos) na O.S: o servidor avisa o técnico.</summary>
        private static void AlocaOS(int id_ordem_servico) =>
            Assert.DoesNotContain("Erro", new Server.ServicoOrdemServico(Aparelho.Servidor.Dados).Salva_MaoObraOS(null, id_ordem_servico, 1,
                DateTime.Now, null, null, null, null, 1, "Teste", null, true) ?? "");

        /// <summary>O portal agenda a visita para o técnico: o hub o avisa.</summary>
        private static void NotificaAtendimento(int id_agendamento) =>
            Server.HubMetodos.De(Aparelho.Servidor.Dados).NotificaAtendimento(1, Aparelho.Servidor.Dados.agendamentos.First(a => a.id_agendamento == id_agendamento));

        /// <summary>
        /// Reads every stored notice, blocking on the async read.
        /// </summary>
        private static System.Collections.Generic.List<NotificacoesInfo> Avisos() =>
            DependencyService.Get<ILocalDatabaseService<NotificacoesInfo>>().GetAllItems().Result;

        /// <summary>
        /// Returns the test server hub's live position map, read fresh on each call.
        /// </summary>
        private static System.Collections.Concurrent.ConcurrentDictionary<int, Server.HubMetodos.Posicao> Posicoes() =>
            Server.HubMetodos.De(Aparelho.Servidor.Dados).Posicoes;

        /// <summary>Toca o ícone (a linha acima do título) de uma ação do carrossel.</summary>
        private static void AcaoRapida(Screen tela, string titulo) => tela.Execute("tap " + (tela.Linha(titulo) - 1));

        /// <summary>
        /// Counts the lines that start with [row, which are the rows of the current list.
        /// </summary>
        private static int Linhas(Screen tela) => tela.Lines.Count(l => l.StartsWith("[row"));

        /// <summary>
        /// Aparelho.Espera returns false when the condition never held, and that fails the test.
        /// </summary>
        private static void Espera(Func<bool> condicao) => Assert.True(Aparelho.Espera(condicao));
    }
}

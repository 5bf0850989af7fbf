/*
 * Drives the app's Central Offline screen through a Screen from Aparelho. It checks the counters,
 * downloads service orders into the local store, opens them offline, sends changes back, clears
 * local data and toggles offline mode. Every test starts with AbreCentral, and downloads go
 * through Baixa, which first waits for the Android main looper to go idle. Assertions read the
 * screen and also state outside it: the local tables through DependencyService (OSLocais, Local),
 * and the fake server's data and file store through Aparelho.Servidor.
 */
using System.Collections.Generic;
using System.Linq;
using JalleNex.Portable;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>A Central Offline (contadores, download, O.S offline, envio, limpeza, modo offline).</summary>
    public class CentralOfflineTest
    {
        [Fact]
        public void VeOsContadoresDaCentral()
        {
            var tela = AbreCentral();
            // Before any download, four orders wait and none are downloaded or pending. The
            // download test below shows these four are ids 2, 3, 4 and 9.
            tela.Linha("[tap] 4 | Esperando para download");
            tela.Linha("[tap] 0 | Download já feito");
            tela.Linha("[tap] 0 | Esperando envio");
        }

        [Fact]
        public void BaixaAsOSParaTrabalharOffline()
        {
            var tela = AbreCentral();
            Baixa(tela);
            tela.Toca("Fechar");
            tela.Linha("[tap] 0 | Esperando para download");
            tela.Linha("[tap] 4 | Download já feito");
            // Ids are sorted before comparing, so the order in which the local store returns rows
            // does not matter. On screen these ids show as numbers 1002, 1003, 1004 and 1009.
            Assert.Equal(new[] { 2, 3, 4, 9 }, OSLocais().Select(o => o.id_ordem_servico).OrderBy(i => i));
            // The download also fills the local TipoServicoInfo table, not only the orders.
            Assert.NotEmpty(Local<TipoServicoInfo>());

            // Nada mais espera: baixar de novo não traz (nem sobrescreve) as mesmas O.S.
            tela.Toca("Esperando para download");
            // With the waiting counter at zero, a second download finds nothing and shows the
            // no-records message.
            tela.Toca("Baixar O.S");
            tela.Linha("Nenhum registro encontrado.");
        }

        [Fact]
        public void AbreAsOSBaixadasOffline()
        {
            var tela = AbreCentral();
            // Opening offline before any download gives the empty-list message instead of an empty
            // page.
            tela.Toca("Download já feito");
            tela.Toca("Abrir O.S offline");
            tela.Linha("Nenhum registro encontrado.");
            tela.Toca("OK");

            Baixa(tela);
            tela.Toca("Abrir O.S offline");
            tela.Linha("== ListaOSPage");
            tela.Linha("Offline");
            foreach (var os in new[] { "1002", "1003", "1004", "1009" })
                tela.Linha("[row] " + os);
            // Opening the offline list also puts the user into offline mode. The switch check at
            // the end of the test confirms this from the Central.
            Assert.True(App.Dadosusuario.offline);
            // O custo baixado mostra sua linha de custo, como online.
            tela.Toca("[row] 1002");
            tela.Toca("Lançamento da O.S");
            tela.Toca("Outros Custos");
            tela.Linha("[row] Estacionamento | Custo: R$ 15,00");
            // The three backs unwind the pages opened from the offline list until the Central
            // shows again.
            tela.Execute("back");
            tela.Execute("back");
            tela.Execute("back");
            tela.Linha("[switch on]"); // a Central mostra o modo que a abertura ligou
        }

        [Fact]
        public void EnviaAsOSAlteradasEImagens()
        {
            var tela = AbreCentral();
            // With nothing changed yet, sending reports no records.
            tela.Toca("Esperando envio");
            tela.Toca("Enviar O.S");
            tela.Linha("Nenhum registro encontrado.");
            tela.Toca("OK");

            Baixa(tela);
            tela.Toca("Abrir O.S offline");
            // Cancelling 1004 with a reason is the first offline change. Later the server must
            // hold it with situation K.
            tela.Toca("1004");
            tela.Toca("Cancelar O.S");
            tela.Digita("[editor]", "Equipamento desativado");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            // Uma atividade da 1003 e todas as da 1009.
            tela.Toca("1003");
            tela.Toca("Lançamento da O.S");
            tela.Toca("[button] Atividades");
            tela.Toca("Verificar dreno");
            tela.Toca("OK (tap)");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Execute("back");
            tela.Execute("back");
            tela.Toca("1009");
            tela.Toca("Lançamento da O.S");
            tela.Toca("[button] Atividades");
            tela.Toca("[image button] glyph");
            tela.Toca("PENDENTE");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Execute("back");
            tela.Execute("back");
            tela.Toca("1002");
            // A signature drawn on 1002 is the image part of the send. It must end up in the
            // server's file store under that order's prefix.
            tela.Toca("Assinatura do Técnico");
            tela.Digita("[entry] x,y", "10,10 60,40");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Execute("back");
            // Four orders now wait to be sent: 1004 cancelled, 1003 and 1009 with activities
            // changed, and 1002 with a signature.
            tela.Toca("[tap] 4 | Esperando envio");
            tela.Toca("Enviar O.S");
            tela.Linha("Enviado com sucesso.");
            tela.Toca("OK");
            // After a successful send, the pending counter drops back to zero.
            tela.Linha("[tap] 0 | Esperando envio");

            var servidor = Aparelho.Servidor;
            // K is the same situation the online cancel produces in OrdemServicoTest.
            Assert.Equal("K", servidor.Dados.ordens_servico.Single(o => o.id_ordem_servico == 4).situacao_ordem_servico);
            // The expected flags 0, 0, 1, 2, 2 follow the server's list order for both orders.
            // Adding or reordering seeded activities changes this sequence.
            Assert.Equal(new[] { 0, 0, 1, 2, 2 }, servidor.Dados.atividades.Where(a => a.id_ordem_servico == 3 || a.id_ordem_servico == 9).Select(a => a.executado_atvidade_os));
            // The signature is looked up under the prefix 1/OS/2/ in the jallenex store; id 2 is
            // order 1002.
            Assert.Contains(servidor.Arquivos.Lista("jallenex", "1/OS/2/"), o => o.Chave.EndsWith("Assinatura.jpeg"));
        }

        [Fact]
        public void LimpaOsDadosOffline()
        {
            var tela = AbreCentral();
            Baixa(tela);
            tela.Toca("Fechar");
            tela.Toca("[button] Limpar");
            // Answering Não leaves the four downloaded orders both on the counter and in the local
            // store.
            tela.Toca("Não");
            tela.Linha("[tap] 4 | Download já feito");
            Assert.Equal(4, OSLocais().Count);

            tela.Toca("[button] Limpar");
            tela.Linha("Deseja excluir permanentemente");
            tela.Toca("Sim");
            tela.Toca("OK"); // "Concluído."
            // Confirming removes every local order, so both the counter and the store are empty.
            tela.Linha("[tap] 0 | Download já feito");
            Assert.Empty(OSLocais());
        }

        [Fact]
        public void LigaEDesligaOModoOffline()
        {
            var tela = AbreCentral();
            // The Central accepts turning offline on with nothing downloaded. Leaving it, though,
            // shows the warning that records must be downloaded first.
            tela.Toca("[switch off]");
            Assert.True(App.Dadosusuario.offline);
            tela.Execute("back");
            tela.Linha("precisa baixar os registros para poder usar o modo offline");
            tela.Toca("OK");
            tela.Toca("Central Offline");
            // Reopening the Central and switching back clears the user's offline flag.
            tela.Toca("[switch on]");
            tela.Linha("[switch off]");
            Assert.False(App.Dadosusuario.offline);

            // Com as O.S baixadas, o modo offline lê o SQLite: nada pede o servidor.
            Baixa(tela);
            tela.Toca("Fechar");
            tela.Toca("[switch off]");
            Aparelho.Servidor.Stop();
            tela.Execute("back");
            // The home count of 3 is read while the server is stopped.
            tela.Linha("O.S: 3");
            tela.Toca("Programadas");
            tela.Linha("Offline");
            tela.Linha("[row] 1002");
        }

        /// <summary>
        /// Every test calls this first. Não declines the location prompt, and waiting for "O.S: 3"
        /// makes sure home has loaded before the Central is tapped.
        /// </summary>
        private static Screen AbreCentral()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Linha("O.S: 3");
            tela.Toca("Central Offline");
            return tela;
        }

        private static void Baixa(Screen tela)
        {
            // Como o usuário, baixa depois que a Central recarregou (a recarga pode passar do limite de quietude da tela).
            Aparelho.Espera(() => global::Android.OS.Looper.MainLooper.PendingOperations == 0, 20);
            // The "O.S baixadas" result is left open. Some callers tap Fechar next, others go
            // straight to "Abrir O.S offline".
            tela.Toca("Esperando para download");
            tela.Toca("Baixar O.S");
            tela.Linha("O.S baixadas");
        }

        private static List<OSInfo> OSLocais() => Local<OSInfo>();

        /// <summary>
        /// Reads every row of a table through the registered ILocalDatabaseService and blocks on
        /// Result, so assertions see the store synchronously.
        /// </summary>
        private static List<T> Local<T>() where T : class, new() =>
            DependencyService.Get<ILocalDatabaseService<T>>().GetAllItems().Result;
    }
}

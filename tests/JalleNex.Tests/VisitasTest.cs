/*
 * End-to-end tests of the agenda and visit screens. Each test drives a text-rendered Screen
 * through taps and line checks while it reads or changes the fake server's data to verify what the
 * app stored or sent. Every test opens the app through AbreAgenda, or through AbreVisita, which
 * builds on it. Offline and location conditions come from environment variables that are set
 * inside try blocks and cleared in finally. Connection failures are simulated by stopping the
 * server and then starting it again on the same port.
 */
using System;
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    public class VisitasTest
    {
        [Fact]
        public void CalendarioMostraAsVisitasDoMesTrocaMesEIncluiOSSemMaoDeObra()
        {
            var tela = AbreAgenda();
            tela.Linha("Condomínio Solar |");
            // Moving one month forward should leave the visit out of the loaded month, which the
            // list view below confirms.
            Seta(tela, true);
            Vista(tela, "L"); // a lista mostra o que o mês carregou
            // Find returns -1 when the text is absent from the rendered screen.
            Assert.Equal(-1, tela.Find("Condomínio Solar"));
            Vista(tela, "C");
            Seta(tela, false);
            tela.Linha("Condomínio Solar |");

            tela.Toca("[switch off]"); // Mostrar O.S sem mão de obra
            // The O.S without labour is dated 12 days ahead. For example, from the 25th of a
            // 30-day month that date falls in the next month, so the calendar must move forward
            // before the row can be found.
            if (DateTime.Today.AddDays(12).Month != DateTime.Today.Month)
                Seta(tela, true);
            tela.Linha("BLA - Bloco A |");
        }

        [Fact]
        public void AbreAVisitaEAOSSemVisita()
        {
            var tela = AbreVisita("Condomínio Solar");
            // The visit screen opens with its header, priority and Check-in button, and back
            // returns to the agenda.
            tela.Linha("Escolha uma ação para a(s) 2 Ordem de Serviço código AG-0001 deste Atendimento.");
            tela.Linha("Alta");
            tela.Linha("[button] Check-in");
            tela.Execute("back");

            // Uma O.S programada sem visita abre a mesma tela, sem o controle de deslocamento.
            tela.Toca("[switch off]");
            if (DateTime.Today.AddDays(12).Month != DateTime.Today.Month)
                Seta(tela, true);
            tela.Toca("BLA - Bloco A |");
            tela.Linha("Data/Hora Programada");
            // Only a visit gets travel reporting, so the programmed O.S screen must not offer it.
            Assert.Equal(-1, tela.Find("Informar Deslocamento"));
        }

        [Fact]
        public void AbreOMapaNoEnderecoDaVisita()
        {
            var tela = AbreVisita("Condomínio Solar");
            tela.Toca("Abrir Mapa");
            // Tapping the map action builds a geo URI from the full address, while tapping the
            // street line uses only that line's text.
            tela.Linha("geo:0,0?q=Rua do Sol, 10 - Centro, São Paulo - SP");
            tela.Toca("[button] OK");
            tela.Toca("Rua do Sol");
            tela.Linha("geo:0,0?q=Rua do Sol");
            tela.Toca("[button] OK");

            // The variable is cleared in finally so that a failed assertion cannot leave later
            // tests offline.
            Environment.SetEnvironmentVariable("DEVICE_OFFLINE", "1");
            try
            {
                tela.Toca("Abrir Mapa");
                tela.Linha("Erro de conexão, dispositivo sem internet.");
                Assert.Equal(-1, tela.Find("geo:"));
            }
            finally { Environment.SetEnvironmentVariable("DEVICE_OFFLINE", null); }
        }

        [Fact]
        public void InformaODeslocamentoACada15Segundos()
        {
            var tela = AbreVisita("Condomínio Solar");
            // The table is read live, so the later counts see rows as the app sends them.
            var deslocamentos = Aparelho.Servidor.Dados.Tabela("deslocamentos");
            tela.Toca("Informar Deslocamento");
            // Declining sends nothing, and the first confirmation only triggers the permission
            // prompt.
            tela.Toca("[button] NÃO");
            tela.Toca("Informar Deslocamento");
            tela.Toca("[button] SIM");
            PermiteLocalizacao(tela); // a primeira vez pede a permissão e não envia
            Assert.Empty(deslocamentos);

            tela.Toca("Informar Deslocamento");
            tela.Toca("[button] SIM");
            // Espera polls the condition and reports whether it became true in time. The first
            // send is a type D record at the default latitude.
            Assert.True(Aparelho.Espera(() => deslocamentos.Count == 1));
            Assert.Equal("D", (string)deslocamentos[0]["tipo"]);
            Assert.Equal(-23.5505, (double)deslocamentos[0]["latitude"]);

            Environment.SetEnvironmentVariable("DEVICE_POSITION", "-23.56,-46.64");
            try
            {
                // A changed device position should appear as a second D record with the new
                // latitude. The larger wait allowance covers the next periodic send.
                Assert.True(Aparelho.Espera(() => deslocamentos.Count == 2, 40));
                Assert.Equal(-23.56, (double)deslocamentos[1]["latitude"]);
            }
            finally { Environment.SetEnvironmentVariable("DEVICE_POSITION", null); }

            // O check-in para o envio periódico.
            tela.Toca("[button] Check-in");
            tela.Toca("[button] SIM");
            tela.Linha("Check-in infomado com sucesso.");
        }

        [Fact]
        public void FazCheckInEDepoisCheckOut()
        {
            var tela = AbreVisita("Condomínio Solar");
            var deslocamentos = Aparelho.Servidor.Dados.Tabela("deslocamentos");
            // As with travel reporting, the first check-in attempt only requests location
            // permission.
            tela.Toca("[button] Check-in");
            tela.Toca("[button] SIM");
            PermiteLocalizacao(tela);
            tela.Toca("[button] Check-in");
            tela.Toca("[button] SIM");
            tela.Linha("Check-in infomado com sucesso.");
            tela.Toca("[button] OK");

            tela.Toca("[button] Check-out");
            tela.Toca("[button] NÃO");
            tela.Toca("[button] Check-out");
            tela.Toca("[button] SIM");
            tela.Linha("Check-out infomado com sucesso.");
            Assert.Equal(new[] { "I", "O" }, deslocamentos.Select(d => (string)d["tipo"]));
            Assert.Equal("O", Aparelho.Servidor.Dados.agendamentos.Single(a => a.id_agendamento == 1).tipo_check_in);
        }

        [Fact]
        public void BaixaFechaOfflineEEnviaAsOSDaVisita()
        {
            var tela = AbreVisita("Condomínio Solar");
            var dados = Aparelho.Servidor.Dados;
            // Sending before anything has been downloaded reports that there are no records.
            tela.Toca("Enviar O.S");
            tela.Linha("Nenhum registro encontrado.");
            tela.Toca("[button] OK");

            // Sem O.S no servidor nada é baixado, e o aviso de progresso sai da tela.
            var ordens = dados.ordens_servico.ToList();
            dados.ordens_servico.Clear();
            tela.Toca("Baixar O.S");
            tela.Linha("Nenhum registro encontrado.");
            tela.Toca("[button] OK");
            Assert.DoesNotContain("Aguarde", tela.Render());
            dados.ordens_servico.AddRange(ordens);

            tela.Toca("Baixar O.S");
            tela.Toca("[button] Offline");
            tela.Linha("[row] 1002");
            tela.Linha("[row] 1004");
            tela.Execute("back");

            // Offline, fecha as O.S baixadas e as envia.
            tela.Toca("Fechar/Assinar");
            tela.Toca("[switch off]"); // Fechar O.S em Lote
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            tela.Toca("[button] OK");
            // Closing offline stays on the device, so the server's order has no closing date yet.
            Assert.Null(dados.ordens_servico.Single(o => o.id_ordem_servico == 2).data_fechamento_os);
            // Com o servidor parado o envio falha e as O.S ficam para o próximo.
            Aparelho.Servidor.Stop();
            tela.Toca("Enviar O.S");
            tela.Linha("Erro ao enviar as O.S.");
            tela.Toca("[button] OK");
            // Restarting on the same port keeps the address the app already uses.
            Aparelho.Servidor.Start(Aparelho.Servidor.Porta);
            tela.Toca("Enviar O.S");
            tela.Linha("Enviado com sucesso.");
            tela.Toca("[button] OK");
            // A successful send marks the order as situation C and records an upload time on visit
            // 1's synchronisation.
            Assert.Equal("C", dados.ordens_servico.Single(o => o.id_ordem_servico == 2).situacao_ordem_servico);
            Assert.NotNull(dados.sincronizacoes.Single(s => s.id_agendamento == 1).datahora_upload);

            // O calendário offline vem do aparelho: a visita baixada aparece com o servidor parado.
            tela.Execute("back");
            // With the server stopped, the refreshed calendar can only show the visit from data
            // stored on the device.
            Aparelho.Servidor.Stop();
            tela.Toca("[refresh]");
            tela.Linha("Condomínio Solar |");
        }

        [Fact]
        public void AbreAListaDeOSDaVisitaEFechaEmLote()
        {
            var tela = AbreVisita("Condomínio Solar");
            tela.Toca("Lista de O.S");
            tela.Toca("[button] Online");
            tela.Linha("[row] 1002");
            tela.Linha("[row] 1004");
            tela.Execute("back");

            tela.Toca("Fechar/Assinar");
            // Saving without the batch switch requires signatures first.
            tela.Toca("SALVAR");
            tela.Linha("Use os espaços para assinar.");
            tela.Toca("[button] OK");
            tela.Toca("[switch off]"); // Fechar O.S em Lote
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            // Closing while online writes closing dates for orders 2 and 4 straight to the server.
            var fechadas = Aparelho.Servidor.Dados.ordens_servico.Where(o => o.id_ordem_servico == 2 || o.id_ordem_servico == 4);
            Assert.All(fechadas, o => Assert.NotNull(o.data_fechamento_os));
        }

        /// <summary>
        /// Logs in as the technician, answers Não to the first prompt, checks that two appointments
        /// are listed and opens the agenda.
        /// </summary>
        private static Screen AbreAgenda()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Linha("Atendimentos: 2");
            tela.Toca("Agenda");
            return tela;
        }

        /// <summary>
        /// Tapping the visit's calendar row opens its screen, and the Controle de Deslocamento line
        /// confirms that the screen has loaded.
        /// </summary>
        private static Screen AbreVisita(string nome)
        {
            var tela = AbreAgenda();
            tela.Toca(nome + " |");
            tela.Linha("Controle de Deslocamento");
            return tela;
        }

        /// <summary>As setas do calendário ladeiam o mês: anterior, mês, próxima.</summary>
        private static void Seta(Screen tela, bool proxima) => tela.Execute("tap " + (tela.Linha("[image] glyph") + (proxima ? 2 : 0)));

        /// <summary>Os ícones ao lado do título: C calendário, L lista.</summary>
        private static void Vista(Screen tela, string qual) => tela.Execute("tap " + (tela.Linha("Atendimentos") + (qual == "C" ? 1 : 2)));

        /// <summary>
        /// Goes through the explanation step and grants location access, which is needed before any
        /// check-in or travel record can be sent.
        /// </summary>
        private static void PermiteLocalizacao(Screen tela)
        {
            tela.Toca("Continuar");
            tela.Toca("[button] Permitir");
        }
    }
}

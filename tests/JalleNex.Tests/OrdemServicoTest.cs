/*
 * Checks the service-order screens against a fake server. It covers the paged scheduled list, the
 * unscheduled list, filtering, batch selection, the options menu, new requests and corrective
 * orders, editing, and rejecting, cancelling and reopening. Each test logs in through Entra. Some
 * then change Aparelho.Servidor.Dados directly, either to seed rows or to make the server refuse a
 * save before saving again. Field helpers rely on Linha returning the index of the line it found,
 * so a label's index plus an offset addresses the field beneath it.
 */
using System;
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    public class OrdemServicoTest
    {
        /// <summary>
        /// Waits for the home count "O.S: 3" so later taps land on the loaded home page.
        /// </summary>
        private static Screen Entra()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não"); // não envia a localização
            tela.Linha("O.S: 3");
            return tela;
        }

        // Os campos da tela ficam abaixo do seu rótulo (o combo de estrutura tem uma entrada antes da lista).
        private static void DigitaAbaixo(Screen tela, string rotulo, string valor, int salto = 1) => tela.Execute("type " + (tela.Linha(rotulo) + salto) + " " + valor);

        /// <summary>
        /// Uses the same offset scheme as DigitaAbaixo, but sends a pick command. Client and
        /// location combos are called with a jump of 2.
        /// </summary>
        private static void EscolheAbaixo(Screen tela, string rotulo, string item, int salto = 1) => tela.Execute("pick " + (tela.Linha(rotulo) + salto) + " " + item);

        /// <summary>
        /// Tests change this server data in place, and the app's following requests see the
        /// changes, as the refusal tests show.
        /// </summary>
        private static Server.Dados Dados => Aparelho.Servidor.Dados;

        // A O.S do servidor pelo número (o tipo existe no app e no servidor: fica inferido).
        private static int OS(int num) => Dados.ordens_servico.FindIndex(o => o.id_num_os == num);

        /// <summary>
        /// The loop below edits the returned object's id and number, then adds it as a new order.
        /// </summary>
        private static T Clona<T>(T o) where T : class => Server.Dados.Converte<T>(o);

        // Abre as opções de uma O.S da lista (o número é a primeira linha da linha da lista).
        private static void AbreOpcoes(Screen tela, int num)
        {
            // Waiting for "O.S Nº" plus the number confirms that this order's options opened, not
            // just that the tap happened.
            tela.Toca(num.ToString());
            tela.Linha("O.S Nº " + num);
        }

        [Fact]
        public void ListaProgramadasPaginadaENaoProgramadas()
        {
            var tela = Entra();
            // 20 O.S programadas a mais: a primeira página (App.limit) não chega à 1009.
            for (int i = 1; i <= 20; i++)
            {
                // Clones of 1009 get ids 101 to 120 and numbers 2001 to 2020. The first page shows
                // 2020 but not 1009.
                var o = Clona(Dados.ordens_servico[OS(1009)]);
                o.id_ordem_servico = 100 + i;
                o.id_num_os = 2000 + i;
                Dados.ordens_servico.Add(o);
            }
            tela.Toca("Programadas");
            tela.Linha("2020");
            Assert.Equal(-1, tela.Find("1009"));
            // Scrolling at the list's own line loads the next page, where 1009 appears with its
            // description.
            tela.Execute("scroll " + tela.Linha("[list]"));
            tela.Linha("1009");
            tela.Linha("Preventiva mensal do ar condicionado da UTI");
            // "Elevador parando entre andares" belongs only to the unscheduled list, and "Inspeção
            // geral do bloco A" is absent from that list.
            Assert.Equal(-1, tela.Find("Elevador parando entre andares"));

            tela.Execute("back");
            tela.Toca("Não programadas");
            tela.Linha("Elevador parando entre andares");
            Assert.Equal(-1, tela.Find("Inspeção geral do bloco A"));
        }

        [Fact]
        public void FiltraAListaPorSituacaoENumero()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            tela.Linha("1002");
            tela.Execute("tap 4"); // funil
            tela.Linha("Filtrar O.S");
            tela.WaitIdle();
            // Filtering on Concluída plus number 1005 keeps 1005 and drops other orders, such as
            // the one titled "Troca do rolamento do motor de tração".
            tela.Toca("Concluída");
            DigitaAbaixo(tela, "Nº O.S", "1005");
            tela.Toca("[button] FILTRAR");
            tela.Linha("Reparo na iluminação do pátio");
            Assert.Equal(-1, tela.Find("Troca do rolamento do motor de tração"));
        }

        [Fact]
        public void SelecionaLinhasParaOMenuEmLote()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            tela.Linha("1002");
            tela.Execute("tap 5"); // menu
            // With no row switched on, the batch menu only warns.
            tela.Linha("Nenhuma da O.S selecionada.");
            tela.Toca("OK");
            // The row switch sits four lines below the line that starts with the order number.
            // After switching on 1009 and 1003, the menu counts 2.
            tela.Execute("tap " + (tela.Linha("1009 |") + 4)); // o interruptor da linha
            tela.Execute("tap " + (tela.Linha("1003 |") + 4));
            tela.Execute("tap 5");
            tela.Linha("2 O.S selecionada(s)");
            tela.Linha("Assinar O.S em Lote");
            tela.Linha("Fechar O.S em Lote");
        }

        [Fact]
        public void AbreOSPelasOpcoesConformeASituacao()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            AbreOpcoes(tela, 1002);
            // An open scheduled order offers cancelling but not reopening. Reopening appears for
            // the concluded 1005 in the last test.
            tela.Linha("Cancelar O.S");
            Assert.Equal(-1, tela.Find("Reabrir O.S"));
            tela.Toca("Lançamento da O.S");
            tela.Linha("Dados da O.S");
            tela.Linha("Iniciar / Finalizar Serviço");
        }

        [Fact]
        public void NovaSolicitacaoPeloMaisDaLista()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            // glyph + opens a menu, and Nova Solicitação is picked from it.
            tela.Toca("glyph +");
            tela.Toca("Nova Solicitação");
            // An empty save is refused first for the missing location.
            tela.Toca("SALVAR");
            tela.Linha("Informe o Local para Atendimento.");
            tela.Toca("OK");

            EscolheAbaixo(tela, "Cliente", "Condomínio Solar", 2);
            EscolheAbaixo(tela, "Localização", "BLA-Bloco A", 2);
            DigitaAbaixo(tela, "Nome do Solicitante", "Síndico");
            // The Média priority is stored as id_prioridade 2, which is checked at the end.
            tela.Toca("Média");
            DigitaAbaixo(tela, "Necessidade", "Porta travando");
            tela.Toca("[image] glyph"); // Adicionar Foto
            tela.Toca("Galeria");
            var foto = System.IO.Path.Combine(Aparelho.PastaDados, "foto.png");
            // Writes the bytes of the embedded Base64 string to foto.png in the data folder, so
            // the gallery answer has a file on disk to return.
            System.IO.File.WriteAllBytes(foto, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            // The path is sent with the answer command at the OK button's line. The attachment
            // then shows as Foto_1.
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + foto);
            tela.Linha("Foto_1");
            tela.Toca("SALVAR");
            tela.Linha("sucesso");
            // The request is taken as the last server order. Exactly one image must be under its
            // Imagens prefix, and the order is stored with situation S.
            var nova = Dados.ordens_servico.Last();
            Assert.Single(Aparelho.Servidor.Arquivos.Lista("jallenex", "1/OS/" + nova.id_ordem_servico + "/Imagens/"));
            Assert.Equal("Porta travando", nova.necessidade_ordem_servico);
            Assert.Equal("S", nova.situacao_ordem_servico);
            Assert.Equal(2, nova.id_prioridade);
            Assert.Equal("Síndico", nova.usuario_solicitante_ordem_servico);
        }

        [Fact]
        public void NovaOSCorretivaDaHome()
        {
            var tela = Entra();
            // The tappable element for Nova O.S is the line just above its text.
            tela.Execute("tap " + (tela.Linha("Nova O.S") - 1));
            tela.Linha("Nova O.S Corretiva");
            tela.Toca("SALVAR");
            tela.Linha("Informe o Local para Atendimento.");
            tela.Toca("OK");

            EscolheAbaixo(tela, "Cliente", "Condomínio Solar", 2);
            EscolheAbaixo(tela, "Localização", "BLA-Bloco A", 2);
            // Tipo de Serviço is reached one line above Prioridade rather than below a label of
            // its own. Instalação is stored as id 3.
            tela.Execute("pick " + (tela.Linha("Prioridade") - 1) + " Instalação"); // Tipo de Serviço
            DigitaAbaixo(tela, "Necessidade", "Trocar lâmpadas");
            // Adding a checklist makes the checklist activity required, which causes the second
            // refusal.
            tela.Toca("Adicionar Checklist na O.S");
            tela.Toca("SALVAR");
            tela.Linha("Informe o Checklist Atividade.");
            tela.Toca("OK");
            EscolheAbaixo(tela, "Checklist Atividade", "PMOC ar condicionado");
            tela.Toca("SALVAR");
            tela.Linha("sucesso");
            var nova = Dados.ordens_servico.Last();
            Assert.Equal("Trocar lâmpadas", nova.necessidade_ordem_servico);
            // The chosen checklist creates activities for the new order on the server, and the
            // order is stored as type C.
            Assert.Contains(Dados.atividades, a => a.id_ordem_servico == nova.id_ordem_servico);
            Assert.Equal("C", nova.tipo_ordem_servico);
            Assert.Equal(3, nova.id_tipo_servico_ordem_servico);
        }

        [Fact]
        public void AlteraOsDadosDaOS()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            AbreOpcoes(tela, 1002);
            tela.Toca("Lançamento da O.S");
            tela.Toca("Dados da O.S");
            DigitaAbaixo(tela, "Observação", "Trocar também a correia");
            tela.Toca("SALVAR");
            tela.Linha("O.S salva com sucesso.");
            // The typed observation is written straight to obs_ordem_servico of 1002 on the
            // server.
            Assert.Equal("Trocar também a correia", Dados.ordens_servico[OS(1002)].obs_ordem_servico);
        }

        [Fact]
        public void RejeitaSolicitacaoPedeMotivoEMostraRecusaDoServidor()
        {
            var tela = Entra();
            tela.Toca("Não programadas");
            AbreOpcoes(tela, 1001);
            tela.Toca("Rejeitar Solicitação");
            tela.Toca("SALVAR");
            tela.Linha("Informe o Motivo da Rejeição da Solicitação");
            tela.Toca("OK");
            DigitaAbaixo(tela, "Motivo", "Duplicada");

            // Outro usuário rejeitou antes: o servidor recusa e a tela não diz "sucesso".
            Dados.ordens_servico[OS(1001)].data_rejeicao_os = DateTime.Now;
            tela.Toca("SALVAR");
            tela.Linha("Erro: nenhuma solicitação rejeitada.");
            tela.Toca("OK");

            // Clearing the rejection date lets the same save succeed. The order becomes R and
            // shows Rejeitada in its options.
            Dados.ordens_servico[OS(1001)].data_rejeicao_os = null;
            tela.Toca("SALVAR");
            tela.Linha("Solicitação de Serviço rejeitada com sucesso.");
            Assert.Equal("R", Dados.ordens_servico[OS(1001)].situacao_ordem_servico);
            tela.Toca("OK");
            AbreOpcoes(tela, 1001);
            tela.Linha("Rejeitada");
        }

        [Fact]
        public void CancelaOSPedeMotivoEMostraRecusaDoServidor()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            AbreOpcoes(tela, 1002);
            tela.Toca("Cancelar O.S");
            tela.Toca("SALVAR");
            tela.Linha("Informe o Motivo do Cancelamento");
            tela.Toca("OK");
            DigitaAbaixo(tela, "Motivo", "Cliente desistiu");

            // A closing date on the server makes it refuse the cancel, and its message is shown
            // instead of success.
            Dados.ordens_servico[OS(1002)].data_fechamento_os = DateTime.Now;
            tela.Toca("SALVAR");
            tela.Linha("Erro: OS não pode ser cancelada.");
            tela.Toca("OK");

            Dados.ordens_servico[OS(1002)].data_fechamento_os = null;
            tela.Toca("SALVAR");
            tela.Linha("O.S cancelada com sucesso.");
            // A successful cancel sets situation K and fills data_rejeicao_os, the same date field
            // that rejection uses.
            Assert.Equal("K", Dados.ordens_servico[OS(1002)].situacao_ordem_servico);
            Assert.NotNull(Dados.ordens_servico[OS(1002)].data_rejeicao_os);
        }

        [Fact]
        public void ReabreOSConcluidaEMostraRecusaDoServidor()
        {
            var tela = Entra();
            // 1005 is reached through the home search by number rather than through a list.
            tela.Digita("[entry] Nº O.S", "1005");
            tela.Toca("Buscar O.S");
            AbreOpcoes(tela, 1005);
            tela.Toca("Reabrir O.S");

            // The closing date is kept so it can be restored. Without it, the server refuses to
            // reopen.
            var fechada = Dados.ordens_servico[OS(1005)].data_fechamento_os;
            Dados.ordens_servico[OS(1005)].data_fechamento_os = null;
            tela.Toca("SALVAR");
            tela.Linha("Erro: apenas OS concluídas podem ser reabertas.");
            tela.Toca("OK");

            Dados.ordens_servico[OS(1005)].data_fechamento_os = fechada;
            tela.Toca("SALVAR");
            tela.Linha("O.S reaberta com sucesso.");
            // Reopening clears data_fechamento_os and sets situation I.
            Assert.Null(Dados.ordens_servico[OS(1005)].data_fechamento_os);
            Assert.Equal("I", Dados.ordens_servico[OS(1005)].situacao_ordem_servico);
        }
    }
}

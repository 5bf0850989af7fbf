/*
 * Drives the Android app through Aparelho's text screen to cover O.S files, PDF export,
 * signatures, single and batch closing, and QR Code reading, checking each result both on screen
 * and in the substitute server's data and file store. Each test starts from Aparelho.Liga, so
 * server data, stored files and the data folder are fresh. Helpers find a screen line by its text
 * and tap it, or tap a line at a fixed offset from it. Etiqueta must run while the server is up
 * because it fetches the label image from it, while Arquivos and Fechamento read the server's
 * state after the app has saved.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>Arquivos, PDF, assinaturas e fechamento das O.S (uma e em lote) e a leitura de QR Code.</summary>
    public class ArquivosAssinaturaQRTest
    {
        static Screen Entra()
        {
            // A fresh app and server, logged in as the technician, with "Não" tapped on the
            // question shown after login.
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            return tela;
        }

        /// <summary>Abre as opções da O.S de número num na lista das programadas.</summary>
        static void OpcoesDaOS(Screen tela, int num)
        {
            tela.Toca("Programadas");
            tela.Toca("[row] " + num);
        }

        /// <summary>A etiqueta QR que o portal imprime para o item, gravada num arquivo (a foto da câmera).</summary>
        static string Etiqueta(int id, string tipo)
        {
            // The file name carries tipo and id, so labels for different items do not overwrite
            // each other: id 1 and tipo "O" give etiqueta-O1.png.
            var arquivo = Path.Combine(Aparelho.PastaDados, "etiqueta-" + tipo + id + ".png");
            // Blocks on Result to fetch the image from the server's QR endpoint, so the server
            // must be running; the offline test downloads its labels before stopping it.
            using (var http = new HttpClient())
                File.WriteAllBytes(arquivo, http.GetByteArrayAsync(Aparelho.Servidor.Url.TrimEnd('/') + "/extruturageral/qrcode?id=" + id + "&tipo=" + tipo).Result);
            return arquivo;
        }

        /// <summary>
        /// Keys under the "jallenex" store that start with prefix; an empty array means nothing was
        /// stored there.
        /// </summary>
        static string[] Arquivos(string prefixo) => Aparelho.Servidor.Arquivos.Lista("jallenex", prefixo).Select(o => o.Chave).ToArray();

        /// <summary>
        /// Closing date on the server, null while the O.S is open; First throws for an unknown id.
        /// In these tests O.S 1009 is id 9 and O.S 1003 is id 3.
        /// </summary>
        static DateTime? Fechamento(int id) => Aparelho.Servidor.Dados.ordens_servico.First(o => o.id_ordem_servico == id).data_fechamento_os;

        /// <summary>Desenha um traço no quadro de assinatura de número pad (0 o primeiro da tela).</summary>
        static void Assina(Screen tela, int pad)
        {
            // Render refreshes Lines before the search. Lines counts from zero and commands from
            // one, so index i becomes line i + 1; pad 1 picks the second signature entry on
            // screen.
            tela.Render();
            int linha = tela.Lines.Select((texto, i) => (texto, i)).Where(x => x.texto.Contains("[entry] x,y")).ElementAt(pad).i + 1;
            // The coordinates typed into the pad's entry are the drawing; the saves that follow
            // expect the pad to be signed.
            tela.Execute("type " + linha + " 10,10 40,40; 60,10 90,40");
        }

        static void Toque(Screen tela, string texto, int desloca) => tela.Execute("tap " + (tela.Linha(texto) + desloca));

        [Fact]
        public void AdicionaVeEExcluiFotoDaOS()
        {
            var tela = Entra();
            OpcoesDaOS(tela, 1003);
            tela.Toca("Lançamento da O.S");
            tela.Toca("Imagens e Arquivos");

            tela.Toca("glyph +");
            tela.Toca("Galeria");
            // The picker dialog is answered with a file that is not an image, so the app must
            // report an error and store nothing.
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + Path.Combine(Aparelho.PastaDados, "preferences.json"));
            tela.Linha("Erro ao processar a imagem");
            tela.Toca("OK");

            tela.Toca("glyph +");
            tela.Toca("Galeria");
            // The QR label image downloaded from the server serves as a real picture.
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + Etiqueta(1, "O"));
            tela.Linha("Salvo com sucesso.");
            tela.Toca("OK");
            // O.S 1003 keeps its photos under 1/OS/3/Imagens with names starting "Foto_"; exactly
            // one must exist.
            Assert.Single(Arquivos("1/OS/3/Imagens/Foto_"));

            Toque(tela, "[image] http", 0);
            tela.Linha("== IMGViewer ==");
            tela.Linha("Foto_");
            tela.Execute("back");

            // The line just below the image holds its delete control, confirmed with "Sim".
            Toque(tela, "[image] http", 1);
            tela.Toca("Sim");
            tela.Linha("Excluído com sucesso.");
            Assert.Empty(Arquivos("1/OS/3/Imagens/"));
        }

        [Fact]
        public void VeECompartilhaPdfDaOSComAsSecoesEscolhidas()
        {
            var tela = Entra();
            OpcoesDaOS(tela, 1003);
            tela.Toca("Lançamento da O.S");
            // The line below the O.S heading opens the section choice; only "Materiais Previstos e
            // Realizados" is chosen before viewing.
            Toque(tela, "O.S Nº 1003", 1);
            tela.Toca("Materiais Previstos e Realizados");
            tela.Toca("[button] Visualizar");
            tela.Linha("1 page(s)");

            // The line above the heading shares the file; the app then shows its path after
            // "Compartilhar arquivo: ".
            Toque(tela, "O.S Nº 1003", -1);
            int n = tela.Linha("Compartilhar arquivo: ");
            // Find counts from one and Lines from zero, so Lines[n - 1] is the found line itself;
            // the path starts at its first '/'.
            var linha = tela.Lines[n - 1];
            // ISO-8859-1 maps each byte to one char, so binary parts of the PDF do not stop the
            // read and its literal strings can be searched as text.
            var pdf = File.ReadAllText(linha.Substring(linha.IndexOf('/')), System.Text.Encoding.GetEncoding("ISO-8859-1"));
            Assert.StartsWith("%PDF", pdf);
            Assert.Contains("(Material)", pdf);
            Assert.DoesNotContain("(Contadores)", pdf);
        }

        [Fact]
        public void AssinaComoTecnicoSupervisorEResponsavelLocal()
        {
            var tela = Entra();
            OpcoesDaOS(tela, 1009);
            tela.Toca("Assinatura do Técnico");
            // Saving an empty pad must be refused with a prompt to sign.
            tela.Toca("SALVAR");
            tela.Linha("Use os espaços para assinar.");
            tela.Toca("OK");
            Assina(tela, 0);
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            tela.Toca("OK");

            foreach (var opcao in new[] { "Assinatura do Supervisor", "Assinatura do Responsável Local" })
            {
                tela.Toca("[row] 1009");
                tela.Toca(opcao);
                Assina(tela, 0);
                tela.Toca("SALVAR");
                tela.Linha("Salvo com sucesso.");
                tela.Toca("OK");
            }
            // One Assinatura.jpeg per role, each in its own folder; the keys are sorted so the
            // check does not depend on upload order.
            Assert.Equal(new[] { "1/OS/9/Responsavel/Assinatura.jpeg", "1/OS/9/Supervisor/Assinatura.jpeg", "1/OS/9/Tecnico/Assinatura.jpeg" },
                Arquivos("1/OS/9/").OrderBy(c => c).ToArray());
        }

        [Fact]
        public void FechaOSPedindoAAssinaturaQueAConfiguracaoExige()
        {
            var tela = Aparelho.Liga();
            // Set after the server starts and before login, so the app sees the company setting
            // that demands the executor's signature to close.
            Aparelho.Servidor.Dados.empresas[0].configuracao["obrigatoriedade_fechar_os"] = "T";
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            OpcoesDaOS(tela, 1009);
            tela.Toca("Fechar O.S");
            // Taps the control below this label so the preventive activities change status on
            // closing; the end asserts each activity of O.S 9 is executed.
            Toque(tela, "Alterar status atividades preventivas:", 1);
            tela.Toca("SALVAR");
            tela.Linha("a assinatura do executante é obrigatória");
            tela.Toca("OK");
            Assert.Null(Fechamento(9));

            // The control below "Assinar O.S:" shows the signature pad inside the closing form.
            Toque(tela, "Assinar O.S:", 1);
            Assina(tela, 0);
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            Assert.NotNull(Fechamento(9));
            // Closing stores the date, sets status "F", marks the activities executed and keeps
            // the technician's signature.
            Assert.Equal("F", Aparelho.Servidor.Dados.ordens_servico.First(o => o.id_ordem_servico == 9).situacao_ordem_servico);
            Assert.All(Aparelho.Servidor.Dados.atividades.Where(a => a.id_ordem_servico == 9), a => Assert.Equal(1, a.executado_atvidade_os));
            Assert.Single(Arquivos("1/OS/9/Tecnico/"));
        }

        [Fact]
        public void AssinaEFechaEmLoteAsSelecionadasNaLista()
        {
            var tela = Entra();
            tela.Toca("Programadas");
            // The control four lines below each row selects it for the batch; O.S 1009 and 1003
            // are selected.
            Toque(tela, "[row] 1009", 4);
            Toque(tela, "[row] 1003", 4);
            // Two lines below "Ordem Servico" opens the batch menu.
            Toque(tela, "Ordem Servico", 2);
            tela.Toca("Assinar O.S em Lote");
            // The batch form shows more than one pad; the second is the local responsible's, and
            // both selected O.S must get that file.
            Assina(tela, 1);
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            tela.Toca("OK");
            Assert.Equal(2, Arquivos("1/OS/").Count(c => c.EndsWith("/Responsavel/Assinatura.jpeg")));

            Toque(tela, "Ordem Servico", 2);
            tela.Toca("Fechar O.S em Lote");
            // The line after the disabled date entry opens the date picker, whose year picker
            // shows the current year.
            Toque(tela, "[entry disabled]", 1);
            // With current year Y, choosing Y + 1 puts the closing date in the future, which must
            // be refused and leave O.S 9 open.
            tela.Escolhe("[picker] : \"" + DateTime.Now.Year + "\"", (DateTime.Now.Year + 1).ToString());
            tela.Toca("[button] OK");
            tela.Toca("SALVAR");
            tela.Linha("não pode ser maior que a data atual");
            tela.Toca("OK");
            Assert.Null(Fechamento(9));

            Toque(tela, "[entry disabled]", 1);
            // The picker now shows Y + 1 and is set to Y - 1, a past date, which both selected O.S
            // must receive.
            tela.Escolhe("[picker] : \"" + (DateTime.Now.Year + 1) + "\"", (DateTime.Now.Year - 1).ToString());
            tela.Toca("[button] OK");
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            Assert.Equal(DateTime.Now.Year - 1, Fechamento(9)?.Year);
            Assert.Equal(DateTime.Now.Year - 1, Fechamento(3)?.Year);
        }

        [Fact]
        public void AssinaEFechaAsFiltradasDaHome()
        {
            var tela = Entra();
            // The line above "Assinar/Lote" on the home screen opens the batch form for filtered
            // O.S.
            Toque(tela, "Assinar/Lote", -1);
            // Closing is switched on; saving before any filter must report that no O.S is
            // selected.
            Toque(tela, "Fechar O.S em Lote:", 1);
            tela.Toca("SALVAR");
            tela.Linha("nenhuma O.S selecionada");
            tela.Toca("OK");

            tela.Escolhe("[picker] : \"\" (Condomínio", "Hospital Vida");
            tela.Toca("FILTRAR");
            int n = tela.Linha("Total de O.S: ");
            var total = tela.Lines[n - 1];
            // Open O.S on the server before saving; those that gain a closing date are the ones
            // the batch closed.
            var abertas = Aparelho.Servidor.Dados.ordens_servico.Where(o => o.data_fechamento_os == null && o.data_rejeicao_os == null).Select(o => o.id_ordem_servico).ToList();
            Toque(tela, "Assinar O.S:", 1);
            Assina(tela, 0);
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");

            var fechadas = abertas.Where(id => Fechamento(id) != null).ToList();
            // The total shown by the filter must equal the number actually closed, each with one
            // technician signature.
            Assert.Equal("Total de O.S: " + fechadas.Count, total.Trim());
            Assert.NotEmpty(fechadas);
            Assert.All(fechadas, id => Assert.Single(Arquivos("1/OS/" + id + "/Tecnico/")));
        }

        [Fact]
        public void LeQRCodeDaEtiquetaEVeAsOpcoesDoItem()
        {
            var tela = Entra();
            // The first tap leads to an explanation and the camera permission; once allowed, the
            // same tap opens the reader with a field for an image file.
            Toque(tela, "Ler QRCode", -1);
            tela.Toca("Continuar");
            tela.Toca("[button] Permitir");
            Toque(tela, "Ler QRCode", -1);
            tela.Digita("[entry] arquivo da imagem", Path.Combine(Aparelho.PastaDados, "preferences.json"));
            tela.Linha("Imagem ilegível");

            tela.Digita("[entry] arquivo da imagem", Etiqueta(1, "O"));
            tela.Linha("ELV-01 - Elevador social");
            tela.Linha("Nova Solicitação");
            tela.Linha("Visualizar Ficha Técnica");
        }

        [Fact]
        public void ListaAsOSDoItemLidoComOsChips()
        {
            var tela = Entra();
            Toque(tela, "Ler QRCode", -1);
            tela.Toca("Continuar");
            tela.Toca("[button] Permitir");
            Toque(tela, "Ler QRCode", -1);
            tela.Digita("[entry] arquivo da imagem", Etiqueta(1, "O"));
            tela.Toca("Lançamento de O.S");
            tela.Toca("Todas");
            // Start date 40 days back so the item's older O.S fall inside the range.
            tela.Execute("pick " + tela.Linha("Data Inicial") + " " + DateTime.Today.AddDays(-40).ToString("dd/MM/yyyy"));
            tela.Escolhe("Data Pesquisa", "Data de Programação"); // a 1001 não tem data programada
            tela.Linha("[row] 1002");
            // Find returns -1 when the text is not on screen.
            Assert.Equal(-1, tela.Find("[row] 1001"));
            tela.Escolhe("Data Pesquisa", "Data de Solicitação");
            tela.Linha("[row] 1001");
            tela.Linha("[row] 1002");
            Assert.Equal(-1, tela.Find("[row] 1003"));

            // The "Média" chip narrows the list and must drop 1001.
            tela.Toca("[button] Média");
            Assert.Equal(-1, tela.Find("[row] 1001"));
        }

        [Fact]
        public void DoItemLidoVeFichaTecnicaLancaContadorEAbreSolicitacao()
        {
            var tela = Entra();
            Toque(tela, "Ler QRCode", -1);
            tela.Toca("Continuar");
            tela.Toca("[button] Permitir");
            Toque(tela, "Ler QRCode", -1);
            tela.Digita("[entry] arquivo da imagem", Etiqueta(1, "O"));

            tela.Toca("Visualizar Ficha Técnica");
            tela.Linha("1 page(s)");
            tela.Execute("back");

            tela.Toca("Lançamento de Contador");
            tela.Toca("[row] Revisão a cada 500 h");
            // A reading of 450 on the 500 h revision counter is saved and then shown as the last
            // reading.
            tela.Digita("Leitura Atual", "450");
            tela.Toca("SALVAR");
            tela.Linha("Salvo com sucesso.");
            tela.Toca("OK");
            tela.Linha("Última Leitura: 450");
            tela.Execute("back");

            tela.Toca("Nova Solicitação");
            tela.Linha("ELV-01 - Elevador social");
            tela.Digita("Necessidade", "Porta do elevador rangendo");
            tela.Toca("SALVAR");
            tela.Linha("salva com sucesso");
            // The request reaches the server tied to object 1, the item read from the label.
            Assert.Contains(Aparelho.Servidor.Dados.ordens_servico, o => o.necessidade_ordem_servico == "Porta do elevador rangendo" && o.id_objeto_ordem_servico == 1);
        }

        [Fact]
        public void LeQRCodeOfflineDepoisDoDownload()
        {
            var tela = Entra();
            // Downloads the O.S for offline use and turns offline mode on before the server goes
            // away.
            tela.Toca("Central Offline");
            tela.Toca("Esperando para download");
            tela.Toca("Baixar O.S");
            tela.Linha("O.S baixadas");
            tela.Toca("Fechar");
            tela.Toca("[switch off]");
            // Uma peça cadastrada no portal depois do download não está no aparelho.
            Aparelho.Servidor.Dados.tabelas["peca"].Add(Newtonsoft.Json.Linq.JObject.Parse("{IdPecas: 9, IdComponente: 1, TagPecas: 'NOVA'}"));
            // Both labels are fetched now, while the server answers; piece 9 exists only on the
            // server, added after the download.
            var nova = Etiqueta(9, "P");
            var etiqueta = Etiqueta(1, "O");
            // With the server stopped, the reader can only use the downloaded data.
            Aparelho.Servidor.Stop();
            tela.Execute("back");
            Toque(tela, "Ler QRCode", -1);
            tela.Toca("Continuar");
            tela.Toca("[button] Permitir");
            Toque(tela, "Ler QRCode", -1);
            tela.Digita("[entry] arquivo da imagem", nova);
            tela.Linha("Item não encontrado.");
            tela.Toca("OK");

            Toque(tela, "Ler QRCode", -1);
            tela.Digita("[entry] arquivo da imagem", etiqueta);
            // The offline title has no spaces around the dash, unlike the online "ELV-01 -
            // Elevador social".
            tela.Linha("ELV-01-Elevador social");
            tela.Linha("Nova Solicitação");
        }
    }
}

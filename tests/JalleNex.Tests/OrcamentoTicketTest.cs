using System;
using System.Linq;
using JalleNex.Portable;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>Orçamentos e tickets.</summary>
    public class OrcamentoTicketTest
    {
        [Fact]
        public void ListaOrcamentosPaginadosEOffline()
        {
            // The 22 quotes added here (ORC-0010 to ORC-0031) come on top of the two already on
            // the server, giving the 24 rows counted after scrolling.
            var tela = Aparelho.Liga();
            for (int i = 10; i < 32; i++)
                Adiciona(Aparelho.Servidor.Dados.orcamentos, new { id_orcamento = i, num_orcamento = "ORC-00" + i, id_cliente = 1, situacao = "E", valor_orcamento = i, data_cadastro = new DateTime(2026, 11, 1).AddDays(i) });
            Entra(tela, "Orçamentos");
            // The test waits for the last added quote before counting, so the first page has
            // loaded; 20 rows means the list shows only part of the 24 until it is scrolled.
            tela.Linha("Orçamento: ORC-0031");
            Assert.Equal(20, Linhas(tela));
            // Scrolling the list line loads the rest, which brings in the older ORC-0001 and the
            // full count of 24.
            tela.Execute("scroll " + tela.Linha("[list]"));
            tela.Linha("Orçamento: ORC-0001");
            Assert.Equal(24, Linhas(tela));

            // Offline a lista lê os orçamentos gravados no aparelho, não o servidor.
            tela.Execute("back");
            // Turning the switch off in Central Offline and confirming with OK puts the app in
            // offline mode before the quote is stored locally.
            tela.Toca("Central Offline");
            tela.Toca("[switch off]");
            tela.Execute("back");
            tela.Toca("OK");
            // Wait blocks until the local database holds the quote, so the list opened next can
            // read it; id_ordem_servico and id_num_os point to service order 99.
            DependencyService.Get<ILocalDatabaseService<OrcamentoRapidoInfo>>().AddItem(new OrcamentoRapidoInfo { id_orcamento = 50, num_orcamento = "ORC-LOCAL", id_cliente = 2, nome_fantasia = "Hospital Vida", situacao = "E", data_cadastro = DateTime.Today, problema_orcamento = "Sem luz", nome_solicitante = "Ana", valor_total_material = 0, id_ordem_servico = 99, id_num_os = 99 }).Wait();
            tela.Toca("Orçamentos");
            tela.Linha("Orçamento: ORC-LOCAL");
            // Only the locally stored quote is listed, none of the 24 on the server.
            Assert.Equal(1, Linhas(tela));
            tela.Toca("Orçamento: ORC-LOCAL");
            tela.Toca("Iniciar Serviço (O.S 99)"); // a O.S não está no aparelho
            tela.Linha("Nenhum registro encontrado.");
        }

        [Fact]
        public void FiltraOrcamentos()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Orçamentos");
            tela.Linha("ORC-0001");
            tela.Execute("tap 4"); // o funil
            tela.Toca("Aguardando Aprovação");
            // Exata finds the line that is exactly "[button] FILTRAR", where Linha would take any
            // line merely containing the text.
            tela.Execute("tap " + Exata(tela, "[button] FILTRAR"));
            // Filtering by "Aguardando Aprovação" leaves only ORC-0002.
            tela.Linha("Orçamento: ORC-0002");
            Assert.Equal(1, Linhas(tela));

            tela.Execute("tap 4");
            tela.Digita("CÓDIGO ORCAMENTO", "ORC-9");
            tela.Execute("tap " + Exata(tela, "[button] FILTRAR"));
            // No quote code matches "ORC-9", so there is no row text to wait for; the test waits
            // for the list itself and then expects zero rows.
            tela.Linha("[list]");
            Assert.Equal(0, Linhas(tela));
        }

        [Fact]
        public void CriaEEditaOrcamento()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Orçamentos");
            tela.Linha("ORC-0001");
            tela.Toca("glyph +");
            tela.Toca("SALVAR");
            // Saving with nothing filled in stops at the client check first.
            tela.Linha("Informe o cliente.");
            tela.Toca("OK");
            // The entry sits on the line after its label, hence Exata + 1; the same holds for the
            // product fields below.
            tela.Execute("type " + (Exata(tela, "Solicitante") + 1) + " João");
            Escolhe(tela, "Cliente", "Hospital Vida");

            tela.Toca("[tap] Produtos/Serviços");
            tela.Toca("Lançar produtos");
            tela.Execute("type " + (Exata(tela, "Produto/Servico") + 1) + " Lâmpada LED");
            tela.Execute("type " + (Exata(tela, "Quantidade") + 1) + " 10");
            tela.Execute("type " + (Exata(tela, "Valor") + 1) + " 80");
            tela.Toca("SALVAR");
            // 10 units at 80 give the R$ 800,00 total that the discount is checked against.
            tela.Linha("Total: R$ 800,00");

            // O desconto maior que o material é recusado; 500 sobre 800 passa.
            tela.Toca("[tap] Forma Pagamento");
            tela.Toca("[tap] Descontos");
            tela.Toca("Valor bruto");
            tela.Digita("Valor do desconto em R$", "900");
            tela.Toca("SALVAR");
            // 900 exceeds the 800 of material and is refused; the 500 that follows leaves 300 to
            // be paid.
            tela.Linha("Valor do desconto maior que o valor do orçamento.");
            tela.Toca("OK");
            tela.Digita("Valor do desconto em R$", "500");
            tela.Toca("SALVAR");
            tela.Linha("Desconto de R$ 500,00 aplicado.");

            // Parcelas que não somam o total são recusadas.
            tela.Toca("[tap] Formas de pagamentos");
            tela.Toca("[button] +");
            Escolhe(tela, "Forma de Pagamento", "PIX");
            Escolhe(tela, "Categoria Receita", "Serviços de manutenção");
            tela.Linha("Valor: R$ 150,00");
            // Exata + 1 is the trash icon on the line after "Parcela: 1"; "Sim" confirms the
            // deletion.
            tela.Execute("tap " + (Exata(tela, "Parcela: 1") + 1)); // a lixeira
            tela.Toca("Sim");
            tela.Toca("SALVAR");
            // After the deletion, the parcels left no longer add up to the R$ 300,00 total, so
            // saving is refused.
            tela.Linha("Os valores das parcelas está diferente do valor total do orçamento.");
            tela.Toca("OK");
            // 300 em 7 parcelas não soma exato em double, mas soma R$ 300,00.
            for (int i = 0; i < 5; i++)
                tela.Toca("[button] +");
            tela.Linha("Parcela: 7");
            tela.Toca("SALVAR");
            tela.Linha("7 parcela(s) de R$ 300,00 - PIX");
            tela.Toca("[tap] Formas de pagamentos");
            for (int i = 0; i < 5; i++)
                tela.Toca("[button] -");
            // Removing five of the seven parcels leaves two, and 300 split in two shows R$ 150,00
            // each; removing one more leaves a single parcel of R$ 300,00.
            tela.Linha("Valor: R$ 150,00");
            tela.Toca("[button] -");
            tela.Linha("Valor: R$ 300,00");
            tela.Toca("SALVAR");
            tela.Linha("1 parcela(s) de R$ 300,00 - PIX");

            // This SALVAR saves the whole quote, after the payment screen has closed with its own
            // SALVAR.
            tela.Toca("SALVAR");
            tela.Linha("Orçamento incluído com sucesso.");
            tela.Toca("OK");
            // The new quote gets the next number after the two seeded ones, ORC-0003 with id 3.
            tela.Linha("Orçamento: ORC-0003");
            var dados = Aparelho.Servidor.Dados;
            var orc = dados.orcamentos.Single(o => o.num_orcamento == "ORC-0003");
            // Client 2 is Hospital Vida; the quote's value is 800 of material minus the 500
            // discount.
            Assert.Equal((2, 800.0, 500.0, 300.0, "João"), (orc.id_cliente, orc.valor_total_material, orc.valor_desconto, orc.valor_orcamento, orc.nome_solicitante));
            // The product line is stored in the itensorcamento table under the new quote's id.
            Assert.Equal("Lâmpada LED", (string)dados.Tabela("itensorcamento").Single(i => (int)i["IdOrcamento"] == 3)["ProdutoServico"]);
            Assert.Equal(300.0, dados.contas_receber.Single(c => c.id_orcamento == 3).valor);

            tela.Toca("Orçamento: ORC-0003");
            tela.Toca("Editar Orçamento");
            // The quoted number appears once the edit form has loaded the existing quote.
            tela.Linha("\"ORC-0003\"");
            tela.Execute("type " + (Exata(tela, "Solicitante") + 1) + " Maria");
            tela.Toca("[tap] Arquivo");
            tela.Toca("[image] glyph"); // Adicionar Foto
            tela.Toca("Galeria");
            var foto = System.IO.Path.Combine(Aparelho.PastaDados, "foto.png");
            // The bytes are written as a file inside the device's data folder, so the gallery can
            // be answered with a path that exists.
            System.IO.File.WriteAllBytes(foto, Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAEAAAABCAYAAAAfFcSJAAAADUlEQVR42mNk+M9QDwADhgGAWjR9awAAAABJRU5ErkJggg=="));
            // The gallery's dialog is answered with its OK button plus the file path, standing in
            // for picking a photo.
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + foto);
            tela.Linha("Foto_1");
            tela.Toca("SALVAR");
            tela.Linha("Orçamento alterado com sucesso.");
            Assert.Equal("Maria", dados.orcamentos.Single(o => o.id_orcamento == 3).nome_solicitante);
            // The photo is uploaded under the quote's folder (company 1, quote 3). The item table
            // still holds one row, so editing did not add the product again.
            Assert.Single(Aparelho.Servidor.Arquivos.Lista("jallenex", "1/ORC/3/Imagens/"));
            Assert.Single(dados.Tabela("itensorcamento"));

            // A parcela recebida em parte abre com o valor recebido guardado.
            var parcela = dados.contas_receber.Single(c => c.id_orcamento == 3);
            (parcela.recebido, parcela.valor_recebido, parcela.data_recebido) = (true, 120, new DateTime(2026, 12, 10));
            // This OK closes the success alert that is still open, after the server-side parcel
            // has been marked as partly received.
            tela.Toca("OK");
            tela.Toca("Orçamento: ORC-0003");
            tela.Toca("Editar Orçamento");
            tela.Toca("[tap] Forma Pagamento");
            tela.Toca("[tap] Formas de pagamentos");
            // Exata + 2 is the pencil icon, two lines below "Parcela: 1", which opens the parcel's
            // edit form.
            tela.Execute("tap " + (Exata(tela, "Parcela: 1") + 2)); // o lápis
            // The form shows the received date and amount set on the server, proving the app
            // loaded them.
            tela.Linha("[date] 10/12/2026");
            tela.Linha("[entry] : \"R$ 120,00\"");
            tela.Toca("SALVAR");
            tela.Linha("Parcela: 1");
            tela.Toca("SALVAR");
            tela.Linha("1 parcela(s) de R$ 300,00 - PIX");
            tela.Toca("SALVAR");
            tela.Linha("Orçamento alterado com sucesso.");
            // Saving the quote again keeps the 120 already received instead of resetting it.
            Assert.Equal(120.0, dados.contas_receber.Single(c => c.id_orcamento == 3).valor_recebido);
        }

        [Fact]
        public void AprovaGeraOSEIniciaOServicoDoOrcamento()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Orçamentos");
            tela.Toca("Orçamento: ORC-0002");
            tela.Toca("Aprovar Orçamento");
            tela.Linha("Orçamento aprovado.");
            tela.Toca("OK");
            // Approval changes the quote's situacao on the server to "O".
            Assert.Equal("O", Aparelho.Servidor.Dados.orcamentos.Single(o => o.id_orcamento == 2).situacao);

            tela.Toca("Orçamento: ORC-0001");
            tela.Toca("Gerar O.S");
            tela.Toca("SALVAR");
            // Generating a service order requires a service type.
            tela.Linha("Informe o tipo de serviço.");
            tela.Toca("OK");
            Escolhe(tela, "Tipo de Serviço", "Corretiva");
            Escolhe(tela, "Colaborador APP", "Carlos Almeida");
            tela.Toca("SALVAR");
            tela.Linha("gerada com sucesso.");
            tela.Toca("OK");
            // The order is found on the server by the quote it came from, and its number is then
            // expected in the quote's row.
            var os = Aparelho.Servidor.Dados.ordens_servico.Single(o => o.id_orcamento == 1);
            tela.Linha("O.S: " + os.id_num_os);

            tela.Toca("Orçamento: ORC-0001");
            tela.Toca("Iniciar Serviço (O.S " + os.id_num_os + ")");
            // The start-service screen lists the collaborators for this order's number before the
            // service is started.
            tela.Linha("Colaboradore(s) que realizarão a O.S nº " + os.id_num_os);
            tela.Toca("[button] Iniciar Serviço");
            tela.Linha("Serviço iniciado.");
        }

        [Fact]
        public void ListaTicketsPaginados()
        {
            var tela = Aparelho.Liga();
            // The 21 tickets added here, at minutes 10 to 30 of the same morning, come on top of
            // three already on the server, giving the 24 rows after scrolling.
            for (int i = 10; i < 31; i++)
                Adiciona(Aparelho.Servidor.Dados.atendimentos, new { id_atendimento = i, id_empresa = 1, id_segmento = 1, id_cliente = 1, id_usuario = 1, id_forma_atendimento = 1, id_assunto = 1, id_situacao = 1, descricao = "Chamado " + i, solicitante = "S", data_atendimento = new DateTime(2026, 12, 1, 8, i, 0) });
            Entra(tela, "Tickets");
            tela.Linha("Elevador parando entre andares");
            Assert.Equal(20, Linhas(tela));
            tela.Execute("scroll " + tela.Linha("[list]"));
            // "Chamado 10", the earliest of the added tickets, only appears once the rest has
            // loaded.
            tela.Linha("Chamado 10");
            Assert.Equal(24, Linhas(tela));
        }

        [Fact]
        public void FiltraTickets()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Tickets");
            tela.Linha("Dúvida sobre a garantia");
            tela.Execute("tap 4"); // o funil
            tela.Toca("Em Aberto");
            tela.Execute("tap " + Exata(tela, "[button] FILTRAR"));
            // Condomínio Solar's ticket is the only open one.
            tela.Linha("[row] Condomínio Solar");
            Assert.Equal(1, Linhas(tela));

            tela.Execute("tap 4");
            tela.Toca("Filtrar por data");
            // tela.Escolhe here is Aparelho's extension, which picks on the label's own line, not
            // the class's private Escolhe, which looks for the picker below the label. Dates use
            // the dd/MM/yyyy format the screen shows.
            tela.Escolhe("Data Inicial", DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy"));
            tela.Escolhe("Data Final", DateTime.Today.AddDays(-1).ToString("dd/MM/yyyy"));
            tela.Execute("tap " + Exata(tela, "[button] FILTRAR"));
            tela.Linha("[row] Hospital Vida");
            // Two tickets fall between two days ago and yesterday, one of them Hospital Vida's.
            Assert.Equal(2, Linhas(tela));
        }

        [Fact]
        public void CriaTicketComClienteNovoEEdita()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Tickets");
            tela.Linha("Elevador parando entre andares");
            tela.Toca("glyph +");
            tela.Toca("SALVAR");
            // Saving an empty ticket stops at the client check first.
            tela.Linha("Informe um cliente.");
            tela.Toca("OK");

            tela.Execute("tap " + (Exata(tela, "Cliente") + 2)); // o "+" ao lado do cliente
            tela.Digita("Razão Social", "Padaria Pão Bom Ltda");
            tela.Digita("Nome Fantasia", "Padaria Pão Bom");
            Escolhe(tela, "Município/UF", "São Paulo - SP");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            // After the new client is saved, the ticket form shows it as the chosen client.
            tela.Linha("\"Padaria Pão Bom\"");
            tela.Digita("Nome do Solicitante", "Sr. Pedro");
            Escolhe(tela, "Tipo Atendimento", "Telefone");
            Escolhe(tela, "Atendente", "Carlos Almeida");
            Escolhe(tela, "Assunto", "Reclamação");
            tela.Digita("Descrição", "Forno não aquece");
            tela.Toca("SALVAR");
            tela.Linha("Atendimento salvo com sucesso.");
            tela.Toca("OK");
            tela.Linha("Forno não aquece");
            var dados = Aparelho.Servidor.Dados;
            var novo = dados.atendimentos.Single(a => a.descricao == "Forno não aquece");
            // The new ticket's client id resolves on the server to the client just created.
            Assert.Equal("Padaria Pão Bom", (string)Server.Estrutura.Cliente(dados, novo.id_cliente)["NomeFantasia"]);

            tela.Toca("[row] Condomínio Solar"); // "Elevador parando entre andares"
            tela.Toca("Editar Ticket");
            // The edit form opens with the ticket's own date, two days ago, which also ties it to
            // the date filter above.
            tela.Linha("[date] " + DateTime.Today.AddDays(-2).ToString("dd/MM/yyyy"));
            tela.Digita("Descrição", "Elevador parado");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Linha("Elevador parado");
            // Ticket 1 is the one shown in Condomínio Solar's row.
            Assert.Equal("Elevador parado", dados.atendimentos.Single(a => a.id_atendimento == 1).descricao);
        }

        [Fact]
        public void GeraOSEOrcamentoConcluiEExcluiTicket()
        {
            var tela = Aparelho.Liga();
            Entra(tela, "Tickets");
            var dados = Aparelho.Servidor.Dados;
            tela.Toca("[row] Condomínio Solar");
            tela.Toca("Gerar O.S");
            Escolhe(tela, "Tipo de Serviço", "Preventiva");
            // Choosing "O.S Manutenção" makes a structure item required, which the next save
            // reports.
            tela.Toca("O.S Manutenção");
            tela.Toca("SALVAR");
            tela.Linha("Informe o item da estrutura geral.");
            tela.Toca("OK");
            Escolhe(tela, "Localização", "BLA-CM-Casa de Máquinas");
            Escolhe(tela, "Objeto de Manutenção", "ELV-01-Elevador social");
            tela.Toca("SALVAR");
            tela.Linha("OS gerada com sucesso.");
            tela.Toca("OK");
            // The order is found through the id_ordem_servico that generating it stored on ticket
            // 1.
            var os = dados.ordens_servico.Single(o => o.id_ordem_servico == dados.atendimentos.Single(a => a.id_atendimento == 1).id_ordem_servico);
            tela.Linha("O.S: " + os.id_num_os);

            tela.Toca("[row] Condomínio Solar");
            tela.Toca("Gerar Orçamento");
            tela.Linha("Orçamento gerado com sucesso.");
            tela.Toca("OK");
            // The quote generated from the ticket is the third on the server.
            tela.Linha("Orçamento: ORC-0003");

            tela.Toca("[row] Condomínio Solar");
            tela.Toca("Concluir Ticket");
            tela.Linha("Atendimento concluído.");
            tela.Toca("OK");
            // Concluding the ticket sets its id_situacao to 3.
            Assert.Equal(3, dados.atendimentos.Single(a => a.id_atendimento == 1).id_situacao);

            tela.Toca("[row] Hospital Vida");
            tela.Toca("Excluir Ticket");
            tela.Toca("Sim");
            tela.Toca("OK");
            // Find gives -1 when no line holds the text.
            Assert.Equal(-1, tela.Find("[row] Hospital Vida"));
            Assert.DoesNotContain(dados.atendimentos, a => a.id_atendimento == 2);
        }

        /// <summary>
        /// The anonymous object goes through a JObject so that its fields fill the server model's
        /// members by name; members not given keep their defaults.
        /// </summary>
        private static void Adiciona<T>(System.Collections.Generic.List<T> lista, object campos) =>
            lista.Add(Newtonsoft.Json.Linq.JObject.FromObject(campos).ToObject<T>());

        private static void Entra(Screen tela, string botao)
        {
            tela.Entra("tecnico", "tecnico123");
            // "Não" declines the question the app asks after login, before the menu button is
            // tapped.
            tela.Toca("Não");
            tela.Toca("[button] " + botao);
        }

        /// <summary>Linhas de orçamento/ticket que a lista mostra.</summary>
        private static int Linhas(Screen tela)
        {
            tela.Render();
            // Rows are counted from Lines after Render, as the lines whose trimmed text starts
            // with "[row".
            return tela.Lines.Count(l => l.TrimStart().StartsWith("[row"));
        }

        /// <summary>Escolhe o item na primeira lista abaixo do último rótulo com esse texto.</summary>
        private static void Escolhe(Screen tela, string rotulo, string item)
        {
            tela.Linha(rotulo);
            var linhas = tela.Lines.ToList();
            // This takes the last line that is exactly the label. When only a longer line holds
            // it, i is -1, and Math.Max makes the search for the picker start at the top.
            int i = linhas.FindLastIndex(l => l.Trim() == rotulo);
            int lista = linhas.FindIndex(Math.Max(i, 0), l => l.TrimStart().StartsWith("[picker]"));
            // The index is 0-based, and the screen's commands take 1-based line numbers, hence the
            // + 1.
            tela.Execute("pick " + (lista + 1) + " " + item);
        }

        /// <summary>Número da linha cujo texto é exatamente o rótulo.</summary>
        private static int Exata(Screen tela, string rotulo)
        {
            tela.Linha(rotulo);
            // Unlike Escolhe, this takes the first exact match.
            int i = tela.Lines.ToList().FindIndex(l => l.Trim() == rotulo);
            Assert.True(i >= 0, "sem a linha " + rotulo + ":\n" + tela.Render());
            // The result is converted to the 1-based line number that the screen's commands use.
            return i + 1;
        }
    }
}

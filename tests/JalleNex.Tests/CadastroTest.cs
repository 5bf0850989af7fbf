/*
 * Exercises the registry screens: the permission-filtered panel, the general structure tree of
 * clients, locations, equipment, components and pieces, the parameter lists, and file uploads for
 * locations and materials. Each test restarts the app and substitute server through Aparelho.Liga,
 * logs in as the technician and walks the screen by text, then checks the server's tables through
 * Registro. Expande and Icone reach tree controls by their position relative to a node's row, so
 * they depend on the tree's line layout.
 */
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    public class CadastroTest
    {
        /// <summary>
        /// Each caller gets a freshly started app and the server's initial data, already on the
        /// Cadastros panel.
        /// </summary>
        static Screen Cadastros()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Toca("Cadastros");
            return tela;
        }

        static Screen Estrutura()
        {
            var tela = Cadastros();
            tela.Toca("Estrutura Geral");
            // Waits for the root client so later taps find a loaded tree.
            tela.Linha("[tap] HOSPITAL VIDA");
            return tela;
        }

        /// <summary>Abre os filhos do nó (o botão "+" à esquerda da linha, antes da marca do selecionado) e espera o filho aparecer.</summary>
        static void Expande(Screen tela, string no, string filho)
        {
            var linha = tela.Linha("[tap] " + no) - 1;
            tela.Execute("tap " + (tela.Lines[linha - 1].Trim() == "✓" ? linha - 1 : linha));
            tela.Linha(filho);
        }

        /// <summary>Seleciona o nó e toca um dos seus ícones: 0 adicionar, 1 alterar, 2 excluir.</summary>
        static void Icone(Screen tela, string no, int icone)
        {
            tela.Toca("[tap] " + no);
            tela.Execute("tap " + (tela.Linha("[tap] " + no) + 2 + icone));
        }

        /// <summary>
        /// First record whose field, read as a string, equals valor; null when none matches, which
        /// tests use to confirm a deletion.
        /// </summary>
        static JObject Registro(string tabela, string campo, string valor) =>
            Aparelho.Servidor.Dados.Tabela(tabela).FirstOrDefault(r => (string)r[campo] == valor);

        [Fact]
        public void PainelMostraLinhasPorPermissaoEAbreCadaUma()
        {
            var tela = Aparelho.Liga();
            // Limiting the technician's access with id_empresa 1 to two groups before login must
            // hide the panels outside them.
            Aparelho.Servidor.Dados.usuarios.First(u => u.login == "tecnico").acessos.First(a => a.id_empresa == 1).grupoPermissoes = "EstruturaGeral,DadosServico";
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Toca("Cadastros");
            tela.Linha("Dados Serviço");
            Assert.True(tela.Find("Manutenção") < 0 && tela.Find("Estoque") < 0, tela.Render());

            // A new start restores the initial permissions, so every panel can be opened.
            tela = Cadastros();
            tela.Toca("Dados Serviço");
            tela.Linha("Corretiva");
            // Switching the picker to "Defeitos" replaces the list, so the corrective type must be
            // gone.
            tela.Escolhe("[picker] Cadastro", "Defeitos");
            tela.Linha("Ruído excessivo");
            Assert.True(tela.Find("Corretiva") < 0, tela.Render());
            tela.Execute("back");
            tela.Toca("Manutenção");
            tela.Linha("Eletricista");
            tela.Execute("back");
            tela.Toca("Estoque");
            tela.Linha("Rolamento 6205");
            tela.Execute("back");
            tela.Toca("Parâmetros");
            tela.Linha("Tipo Equipamento");
            tela.Linha("Tipo Componentes");
            tela.Toca("Fornecedores/Fabricantes");
            tela.Linha("Bombas Norte Ltda");
        }

        [Fact]
        public void NavegaPelaEstruturaAtePeca()
        {
            var tela = Estrutura();
            Assert.True(tela.Find("CONDOMÍNIO SOLAR") < 0, "cliente NF-e fica fora da árvore");
            // Nodes are matched by part of their text, so "AC-UTI-01" finds the split unit's row;
            // each level is expanded down to a capacitor piece.
            Expande(tela, "HOSPITAL VIDA", "UTI-UTI ADULTO");
            tela.Linha("CC-CENTRO CIRÚRGICO");
            Expande(tela, "UTI-UTI ADULTO", "AC-UTI-01-AR CONDICIONADO SPLIT 24K");
            Expande(tela, "AC-UTI-01", "COMP-COMPRESSOR");
            Expande(tela, "COMP-COMPRESSOR", "CAP-35-CAPACITOR 35UF");
        }

        [Fact]
        public void AdicionaClienteRaizELocalizacaoFilha()
        {
            var tela = Estrutura();
            tela.Toca("[image button] glyph +");
            tela.Toca("Novo Cliente");
            tela.Digita("Razão Social", "Mercado Central Ltda");
            // Saving with only the company name must ask for the trade name and keep the form
            // open.
            tela.Toca("SALVAR");
            tela.Linha("Informe Nome Fantasia");
            tela.Toca("OK");
            tela.Digita("Nome Fantasia", "Mercado Central");
            tela.Escolhe("[picker] : \"\" (São Paulo", "Belo Horizonte");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Linha("[tap] MERCADO CENTRAL");
            // Belo Horizonte, picked above, is stored as IdMunicipio 3; the tree shows the client
            // in upper case.
            Assert.Equal(3, (int)Registro("cliente", "NomeFantasia", "Mercado Central")["IdMunicipio"]);

            // Icon 0 adds a child; the new location gets IdCliente 2, the id of HOSPITAL VIDA.
            Icone(tela, "HOSPITAL VIDA", 0);
            tela.Toca("Novo Localização");
            tela.Toca("SALVAR");
            tela.Linha("Informe uma Tag");
            tela.Toca("OK");
            tela.Digita("Tag (Última", "LAB");
            tela.Digita("Descrição", "Laboratório");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            Assert.Equal(2, (int)Registro("localizacao", "TagLocalizacao", "LAB")["IdCliente"]);
            Expande(tela, "HOSPITAL VIDA", "LAB-LABORATÓRIO");
            tela.Linha("UTI-UTI ADULTO");
        }

        [Fact]
        public void AlteraClienteEEquipamentoComNovoTipoEFornecedor()
        {
            var tela = Estrutura();
            // Icon 1 opens the edit form, whose "| Cadastro |" tab holds the fields.
            Icone(tela, "HOSPITAL VIDA", 1);
            tela.Toca("| Cadastro |");
            tela.Digita("Nome Fantasia", "Hospital Vida Sul");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Execute("back");
            tela.Linha("[tap] HOSPITAL VIDA SUL");
            Assert.NotNull(Registro("cliente", "NomeFantasia", "Hospital Vida Sul"));

            Expande(tela, "HOSPITAL VIDA SUL", "UTI-UTI ADULTO");
            Expande(tela, "UTI-UTI ADULTO", "AC-UTI-01");
            Icone(tela, "AC-UTI-01", 1);
            tela.Toca("| Cadastro |");
            // The line after the type picker opens a form for a new equipment type; saving it
            // blank must ask for a description.
            tela.Execute("tap " + (tela.Linha("[picker] : \"Climatização\"") + 1));
            tela.Toca("SALVAR");
            tela.Linha("Informe a Descrição");
            tela.Toca("OK");
            tela.Digita("Descricao", "Monitores");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            // The line after the supplier picker opens a new supplier form; once saved, the picker
            // shows the new trade name.
            tela.Execute("tap " + (tela.Linha("[picker] : \"ElevaBR\"") + 1));
            tela.Escolhe("[picker] : \"\" (FORNECEDOR", "FABRICANTE");
            tela.Digita("Razão Social", "Philips do Brasil Ltda");
            tela.Digita("Nome Fantasia", "Philips");
            tela.Escolhe("[picker] : \"\" (São Paulo", "São Paulo");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Linha("[picker] : \"Philips\"");
            tela.Digita("Descrição", "Monitor multiparâmetro");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Execute("back");
            tela.Linha("[tap] AC-UTI-01-MONITOR MULTIPARÂMETRO"); // o nó filho alterado fica na árvore
            var objeto = Registro("objeto", "TagObjetoManutencao", "AC-UTI-01");
            Assert.Equal("Monitor multiparâmetro", (string)objeto["DescricaoObjetoManutencao"]);
            // The equipment record must point at the new type and supplier by their ids.
            Assert.Equal((int)Registro("familiaobjeto", "DescricaoFamObjMan", "Monitores")["IdFamObjMan"], (int)objeto["FamiliaObjetoManutencaoIdFamObjMan"]);
            Assert.Equal((int)Registro("fornecedores", "NomeFantasiaFornecedor", "Philips")["IdFornecedor"], (int)objeto["FornecedoresIdFornecedor"]);

            // O nó com filhos abertos é trocado no pai, não repetido.
            Icone(tela, "UTI-UTI ADULTO", 1);
            tela.Toca("| Cadastro |");
            tela.Digita("Descrição", "UTI Geral");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Execute("back");
            tela.Linha("[tap] UTI-UTI GERAL");
            Assert.True(tela.Find("UTI-UTI ADULTO") < 0, tela.Render());
        }

        [Fact]
        public void ExcluiNoLivreERecusaNoEmUso()
        {
            var tela = Estrutura();
            // Deleting a client still in use is refused by the server with "Conflict", and the
            // node stays in the tree.
            Icone(tela, "HOSPITAL VIDA", 2);
            tela.Toca("Sim");
            tela.Linha("Conflict");
            tela.Toca("OK");
            tela.Linha("[tap] HOSPITAL VIDA");

            // A location with no dependants is deleted both from the tree and from the server
            // table.
            Icone(tela, "SEDE-SEDE PRÓPRIA", 2);
            tela.Linha("Excluir SEDE-SEDE PRÓPRIA?");
            tela.Toca("Sim");
            tela.Linha("Registro excluído com sucesso.");
            tela.Toca("OK");
            Assert.True(tela.Find("SEDE-SEDE") < 0, tela.Render());
            Assert.Null(Registro("localizacao", "TagLocalizacao", "SEDE"));
        }

        [Fact]
        public void HistoricoDeOSDaLocalizacaoAbreAOS()
        {
            var tela = Estrutura();
            Expande(tela, "HOSPITAL VIDA", "UTI-UTI ADULTO");
            Icone(tela, "UTI-UTI ADULTO", 1);
            tela.Toca("| Historico O.S |");
            // The history tab lists this location's O.S; opening 1003 shows its page.
            tela.Linha("1006");
            tela.Toca("[row] 1003");
            tela.Toca("Visualizar");
            tela.Linha("O.S Nº 1003");
        }

        [Fact]
        public void ArquivosDaLocalizacaoAbremNoVisualizador()
        {
            var tela = Estrutura();
            // Stored before the tab is opened, so the list fetched on opening includes it under
            // UTI ADULTO.
            Aparelho.Servidor.Arquivos.Grava("jallenex", "1/X/L/3/Imagens/manual.pdf", File.ReadAllBytes(Pdf()));
            Expande(tela, "HOSPITAL VIDA", "UTI-UTI ADULTO");
            Icone(tela, "UTI-UTI ADULTO", 1);
            tela.Toca("| Arquivo |");
            tela.Toca("[image] file_pdf.png");
            tela.Linha("== PDFViewer ==");
            tela.Linha("manual.pdf");
        }

        static string Pdf()
        {
            var arquivo = Path.Combine(Aparelho.PastaDados, "manual.pdf");
            // A minimal PDF of header, catalog, trailer and end marker, written into the test's
            // data folder.
            File.WriteAllText(arquivo, "%PDF-1.4\n1 0 obj<</Type/Catalog>>endobj\ntrailer<</Root 1 0 R>>\n%%EOF\n");
            return arquivo;
        }

        [Fact]
        public void ParametrosIncluiAlteraEExcluiRegistros()
        {
            var tela = Cadastros();
            tela.Toca("Parâmetros");
            tela.Toca("Cliente");
            tela.Toca("[image button] glyph +");
            // Saving an empty client form must ask for the company name first.
            tela.Toca("SALVAR");
            tela.Linha("Informe Razão Social");
            tela.Toca("OK");
            tela.Digita("Razão Social", "Padaria Pão Bom Ltda");
            tela.Digita("Nome Fantasia", "Padaria Pão Bom");
            tela.Escolhe("[picker] : \"\" (São Paulo", "São Paulo");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Toca("[row] Padaria Pão Bom");
            // Cancelar Registro deletes the selected client from the server.
            tela.Toca("Cancelar Registro");
            tela.Linha("Registro excluído com sucesso.");
            tela.Toca("OK");
            Assert.Null(Registro("cliente", "NomeFantasia", "Padaria Pão Bom"));
            tela.Toca("[row] Hospital Vida");
            tela.Toca("Editar Registro");
            tela.Digita("Nome Fantasia", "Hospital Vida Norte");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            Assert.NotNull(Registro("cliente", "NomeFantasia", "Hospital Vida Norte"));
            tela.Execute("back");

            tela.Toca("Parâmetros");
            tela.Toca("Tipo Equipamento");
            tela.Toca("[row] Bombas");
            // The type is edited through "Alterar"; the server must hold the new description.
            tela.Toca("Alterar");
            tela.Digita("Descricao", "Bombas d'água");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            Assert.NotNull(Registro("familiaobjeto", "DescricaoFamObjMan", "Bombas d'água"));
            tela.Execute("back");

            tela.Toca("Parâmetros");
            tela.Toca("Tipo Componentes");
            tela.Toca("[row] Elétricos");
            // Excluir is confirmed with OK; both the row and the record must be gone.
            tela.Toca("Excluir");
            tela.Toca("OK");
            Assert.True(tela.Find("Elétricos") < 0, tela.Render());
            Assert.Null(Registro("familiacomponente", "DescricaoFamComp", "Elétricos"));
            tela.Execute("back");

            tela.Toca("Parâmetros");
            tela.Toca("Fornecedores/Fabricantes");
            tela.Toca("[image button] glyph +");
            // Suppliers and manufacturers share one form, told apart by this picker.
            tela.Escolhe("[picker] : \"\" (FORNECEDOR", "FORNECEDOR");
            tela.Digita("Razão Social", "Parafusos SA");
            tela.Digita("Nome Fantasia", "Parafusos");
            tela.Escolhe("[picker] : \"\" (São Paulo", "Rio de Janeiro");
            tela.Toca("SALVAR");
            tela.Toca("OK");
            tela.Linha("[row] Parafusos SA");
            // Rio de Janeiro is stored as IdMunicipio 2.
            Assert.Equal(2, (int)Registro("fornecedores", "NomeFantasiaFornecedor", "Parafusos")["IdMunicipio"]);
        }

        [Fact]
        public void ArquivosDoMaterialRecusaNaoImagemEnviaEAbreFoto()
        {
            var tela = Cadastros();
            tela.Toca("Estoque");
            tela.Toca("[row] Capacitor 35uF");
            tela.Toca("[image button] glyph +");
            tela.Toca("Galeria");
            // A PDF sent through the gallery must be refused as an image, leaving nothing stored.
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + Pdf());
            tela.Linha("Erro ao processar a imagem");
            tela.Toca("OK");

            var foto = Path.Combine(Aparelho.PastaDados, "foto.png");
            // These bytes are written as foto.png and sent through the same picker, which must
            // accept them.
            File.WriteAllBytes(foto, System.Convert.FromBase64String(
                "iVBORw0KGgoAAAANSUhEUgAAAAQAAAAECAIAAAAmkwkpAAAAEElEQVR4nGP4z8AARwzEcQCukw/x0F8jngAAAABJRU5ErkJggg=="));
            tela.Toca("[image button] glyph +");
            tela.Toca("Galeria");
            tela.Execute("answer " + tela.Linha("[button] OK") + " " + foto);
            tela.Linha("Arquivo enviado com sucesso.");
            tela.Toca("OK");
            // Material files are stored under the "1/E/" prefix; exactly one key ends with the
            // file name.
            Assert.Single(Aparelho.Servidor.Arquivos.Lista("jallenex", "1/E/").Where(o => o.Chave.EndsWith("/foto.png")));
            tela.Toca("[image] http");
            // Visualizar on the thumbnail opens the image viewer showing the file name.
            tela.Toca("Visualizar");
            tela.Linha("== IMGViewer ==");
            tela.Linha("foto.png");
        }
    }
}

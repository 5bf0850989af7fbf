/*
 * UI tests for the launch page of one service order. Each test logs in through AbreSecao, opens
 * order 1003 (id 3) from the scheduled list and goes to one section of its launch page. Each first
 * saves with nothing filled in to get the validation message, then runs the valid flow. After each
 * save it checks the rows for order 3 in Aparelho.Servidor.Dados.
 */
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    public class SecoesOSTest
    {
        /// <summary>Entra, abre a O.S 1003 (id 3) das programadas e a seção pedida da página de lançamento.</summary>
        private static Screen AbreSecao(string secao)
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            // The same "Não" is answered right after login in SessaoTest, where it declines
            // sending the location.
            tela.Toca("Não");
            tela.Toca("Programadas");
            tela.Toca("[row] 1003");
            tela.Toca("Lançamento da O.S");
            tela.Toca("[button] " + secao);
            return tela;
        }

        [Fact]
        public void AtividadeNaoOkGeraPendenciaETodasFicamPendentes()
        {
            var tela = AbreSecao("Atividades");
            tela.Linha("[row] Verificar dreno | Especialidade: Refrigeração | Tempo Previsto: 01:30");
            tela.Toca("Verificar dreno");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe o status da atividade.");
            tela.Toca("[button] OK");

            tela.Toca("NÃO OK");
            tela.Toca("[button] SALVAR");
            tela.Responde("Sim"); // registrar nas pendências
            tela.Toca("[button] OK");
            tela.Linha("[editor] : \"Verificar dreno\"");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("( X ) NÃO OK");
            var dados = Aparelho.Servidor.Dados;
            // After saving as NÃO OK and accepting the pendency, activity 3 must hold 3. The
            // pendency's reason must be the activity name, which the editor prefilled.
            Assert.Equal(3, dados.atividades.Single(a => a.id_atividades_ordem_servico == 3).executado_atvidade_os);
            Assert.Contains(dados.pendencias_os, p => p.id_ordem_servico_pendencia_ordem_servico == 3 && p.motivo_pendecia_ordem_servico == "Verificar dreno");

            // The glyph button sets one status for the whole order. The check covers every
            // activity with order id 3, each expected at 2, not only the one edited.
            tela.Toca("[image button] glyph"); // todas as atividades
            tela.Toca("PENDENTE");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            Assert.All(dados.atividades.Where(a => a.id_ordem_servico == 3), a => Assert.Equal(2, a.executado_atvidade_os));
        }

        [Fact]
        public void MaterialIncluiMarcaUtilizadoEExclui()
        {
            var tela = AbreSecao("Materiais");
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe o material.");
            tela.Toca("[button] OK");

            tela.Escolhe("(Almoxarifado central", "Almoxarifado central");
            tela.Escolhe("(Elétricos", "Refrigeração");
            tela.Escolhe("(Gás", "Gás R410A (kg)");
            tela.Digita("Quantidade", "2"); // a linha abaixo do rótulo
            // The total appears before saving: quantity 2 gives R$ 140,40, so R$ 70,20 per unit,
            // and the stored valor_total must be 140.4.
            tela.Linha("R$ 140,40");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("Total: R$ 140,40");
            // Single also requires exactly one material row for order 3, so a second stored row
            // would fail here.
            var lancado = Aparelho.Servidor.Dados.materiais_os.Single(m => m.id_ordem_servico_tempo_materiais == 3);
            Assert.Equal(2, lancado.qtd_material_tempo_materiais);
            Assert.Equal(140.4, lancado.valor_total);

            tela.Toca("Gás R410A");
            tela.Toca("Marcar Utilizado");
            tela.Toca("[button] OK");
            tela.Linha("Utilizado: Sim");
            Assert.True(lancado.usado);

            tela.Toca("Gás R410A");
            tela.Toca("Excluir");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.materiais_os, m => m.id_ordem_servico_tempo_materiais == 3);
        }
    }
}

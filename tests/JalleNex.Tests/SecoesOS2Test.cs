/*
 * Exercises the sections of the launch page of order 1003 (id 3): labour, start and finish of
 * service, stops, pending items, resources, specialities, work instructions, other costs and
 * counters. AbreSecao can set one company configuration flag on the server before login and then
 * opens the chosen section. Hora and Exclui hold the date-time picking and the delete confirmation
 * that several tests share. Most tests add an item, check it both on screen and in
 * Aparelho.Servidor.Dados, then delete an item and check that its server row is gone.
 */
using System.Linq;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace JalleNex.Tests
{
    public class SecoesOS2Test
    {
        /// <summary>Entra (com a configuração da empresa pedida), abre a O.S 1003 (id 3) das programadas e a seção pedida da página de lançamento.</summary>
        private static Screen AbreSecao(string secao, string configuracao = null, bool valor = false)
        {
            // The configuration is changed after Liga but before Entra, so the login that follows
            // runs with the chosen value.
            var tela = Aparelho.Liga();
            if (configuracao != null)
                Aparelho.Servidor.Dados.empresas[0].configuracao[configuracao] = valor;
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Toca("Programadas");
            tela.Toca("[row] 1003");
            tela.Toca("Lançamento da O.S");
            tela.Toca(secao);
            return tela;
        }

        /// <summary>Abre o seletor de data/hora do campo (a linha tocável abaixo do rótulo) e escolhe a hora de hoje.</summary>
        private static void Hora(Screen tela, string rotulo, string hora, string minuto)
        {
            // The picker opens from the line two below the label, not one as for the entry fields.
            tela.Execute("tap " + (tela.Linha(rotulo) + 2));
            tela.Escolhe("| 23)", hora);
            tela.Escolhe("| 59)", minuto);
            tela.Toca("[button] OK");
        }

        /// <summary>Toca a linha e a opção do menu e confirma a exclusão em FormExcluirItemOS.</summary>
        private static void Exclui(Screen tela, string linha, string opcao, string pergunta)
        {
            tela.Toca(linha);
            tela.Toca(opcao);
            tela.Linha(pergunta);
            tela.Toca("[button] SALVAR");
            // Every delete ends with this same success line, whichever section it is in.
            tela.Linha("Excluído com sucesso.");
            tela.Toca("[button] OK");
        }

        [Fact]
        public void MaoObraIncluiAlteraEExclui()
        {
            // With assinatura_mao_obra on, the form is saved with a signature, and an
            // Assinatura.jpeg file is then expected under the order's prefix.
            var tela = AbreSecao("[button] Mão de Obra", "assinatura_mao_obra", true);
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe a mão de obra.");
            tela.Toca("[button] OK");

            tela.Escolhe("[picker]", "Marina Souza");
            tela.Linha("R$ 70,00"); // custo hora do cadastro
            // Setting the final time to 07:00 and the start to 08:00 makes the save fail because
            // the final date is not later.
            Hora(tela, "Data/Hora Final", "07", "00");
            Hora(tela, "Data/Hora Inicio", "08", "00");
            tela.Toca("[button] SALVAR");
            tela.Linha("A data final deve ser maior que a data inicial.");
            tela.Toca("[button] OK");

            // From 08:00 to 11:30 with a 00:30 break gives 3 hours, so 3 x R$ 70,00 = R$ 210,00.
            Hora(tela, "Data/Hora Final", "11", "30");
            tela.Escolhe("[time]", "00:30"); // intervalo
            tela.Digita("[editor]", "Limpeza do split");
            tela.Digita("[entry] x,y", "10,10 40,40; 60,10 90,40"); // assinatura
            tela.Linha("R$ 210,00"); // 3 h x R$ 70,00
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("Custo Total: R$ 210,00");
            // Single requires exactly one labour row for order 3, the one just saved. Marina Souza
            // is stored as employee id 3 with a total of 210.
            var lancada = Aparelho.Servidor.Dados.maos_obra_os.Single(m => m.id_ordem_servico_tempo_maodeobra == 3);
            Assert.Equal(3, lancada.id_funcionario_tempo_mao_de_obra);
            Assert.Equal(210, lancada.custo_total_tempo_mao_de_obra);
            Assert.Single(Aparelho.Servidor.Arquivos.Lista("jallenex", "1/OS/3/"), a => a.Chave.EndsWith("/Assinatura.jpeg"));

            tela.Toca("[row] Marina Souza");
            tela.Toca("Alterar");
            // Moving the end to 12:00 is checked on screen and as the hour stored on the server.
            Hora(tela, "Data/Hora Final", "12", "00");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("12:00");
            Assert.Equal(12, Aparelho.Servidor.Dados.maos_obra_os.Single(m => m.id_ordem_servico_tempo_maodeobra == 3).data_final_tempo_mao_de_obra.Value.Hour);

            Exclui(tela, "[row] Marina Souza", "Excluir", "Deseja excluir a mão de obra Marina Souza");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.maos_obra_os, m => m.id_ordem_servico_tempo_maodeobra == 3);
        }

        [Fact]
        public void IniciaServicoEncerrandoOAbertoEmOutraOSEFinaliza()
        {
            // With colaborador_outras_os off, starting with João Pereira, who has an open activity
            // on 1004, first asks to close that activity.
            var tela = AbreSecao("Iniciar / Finalizar Serviço", "colaborador_outras_os", false);
            tela.Toca("[button] Iniciar Serviço");
            tela.Linha("selecione ao menos um colaborador");
            tela.Toca("[button] OK");

            tela.Toca("[image button] glyph +");
            tela.Toca("João Pereira");
            tela.Toca("[button] Iniciar Serviço");
            tela.Linha("encerrar sua atividade em aberto na O.S 1004");
            tela.Linha("João Pereira");
            tela.Toca("[button] SALVAR");
            tela.Linha("Atividade encerrada na O.S 1004.");
            tela.Toca("[button] OK");
            var dados = Aparelho.Servidor.Dados;
            // Closing the activity sets the end date of the labour row for order 4 on the server.
            Assert.NotNull(dados.maos_obra_os.Single(m => m.id_ordem_servico_tempo_maodeobra == 4).data_final_tempo_mao_de_obra);

            tela.Toca("[button] Iniciar Serviço");
            tela.Linha("Serviço iniciado.");
            tela.Toca("[button] OK");
            // The second start opens a labour row on order 3 for employee 2 with no end date.
            var aberta = dados.maos_obra_os.Single(m => m.id_ordem_servico_tempo_maodeobra == 3);
            Assert.Equal(2, aberta.id_funcionario_tempo_mao_de_obra);
            Assert.Null(aberta.data_final_tempo_mao_de_obra);

            tela.Toca("Iniciar / Finalizar Serviço");
            tela.Linha("João Pereira");
            tela.Toca("[button] Finalizar Serviço");
            tela.Linha("Serviço finalizado.");
            tela.Toca("[button] OK");
            // aberta is the server's own object, so this check sees the end date set by Finalizar
            // without reading the list again.
            Assert.NotNull(aberta.data_final_tempo_mao_de_obra);
        }

        [Fact]
        public void ParadaComFalhaIncluiEExclui()
        {
            var tela = AbreSecao("[button] Paradas");
            tela.Toca("[image button] glyph +");
            // With the failure switch on, a failure type is required.
            tela.Toca("[switch off]"); // falha
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe um tipo de falha");
            tela.Toca("[button] OK");

            tela.Escolhe("[picker]", "Falha elétrica");
            tela.Digita("[editor]", "Compressor desarmou");
            tela.Toca("[button] SALVAR");
            tela.Linha("Tipo de Falha: Falha elétrica");
            var parada = Aparelho.Servidor.Dados.paradas_os.Single(p => p.id_ordem_servico == 3);
            // Falha elétrica is stored as id_tipo_falha_parada 1, and the observation is kept as
            // typed.
            Assert.Equal(1, parada.id_tipo_falha_parada);
            Assert.Equal("Compressor desarmou", parada.observacao);

            // The stop row is found by its Data/Hora Início line.
            Exclui(tela, "[row] Data/Hora Início", "Excluir", "Deseja excluir a parada");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.paradas_os, p => p.id_ordem_servico == 3);
        }

        [Fact]
        public void PendenciaIncluiAlteraEExclui()
        {
            var tela = AbreSecao("[button] Pendências");
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe o motivo da pendência");
            tela.Toca("[button] OK");

            tela.Digita("[editor]", "Trocar capacitor");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            // A new pending item starts as not fixed.
            tela.Linha("Concluída: Não");
            var pendencia = Aparelho.Servidor.Dados.pendencias_os.Single(p => p.id_ordem_servico_pendencia_ordem_servico == 3);
            Assert.Equal("Trocar capacitor", pendencia.motivo_pendecia_ordem_servico);

            tela.Toca("[row] Trocar capacitor");
            tela.Toca("Alterar Pendência");
            tela.Toca("[switch off]"); // consertado
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("Concluída: Sim");
            // pendencia is the server object itself, so switching consertado on and saving can be
            // checked directly on it.
            Assert.True(pendencia.consertado);

            Exclui(tela, "[row] Trocar capacitor", "Excluir", "Deseja excluir a pendência Trocar capacitor");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.pendencias_os, p => p.id_ordem_servico_pendencia_ordem_servico == 3);
        }

        [Fact]
        public void RecursoIncluiEExclui()
        {
            var tela = AbreSecao("[button] Recursos");
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe o recurso");
            tela.Toca("[button] OK");

            tela.Escolhe("[picker]", "Multímetro");
            tela.Digita("[entry]", "2");
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            tela.Linha("[row] Multímetro | Quantidade: 2");
            // Multímetro is stored as id_recurso 2 with quantity 2.
            Assert.Contains(Aparelho.Servidor.Dados.recursos_os, r => r.id_ordem_servico == 3 && r.id_recurso == 2 && r.qtd_recurso == 2);

            // The delete targets Manifold, a resource already on the order, whose id 3 must then
            // disappear.
            Exclui(tela, "[row] Manifold", "Excluir", "Deseja excluir o recurso Manifold");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.recursos_os, r => r.id_recurso == 3);
        }

        [Fact]
        public void EspecialidadeIncluiEExclui()
        {
            var tela = AbreSecao("[button] Especialidade");
            tela.Toca("[image button] glyph +");
            // This form's button reads Salvar, not SALVAR.
            tela.Toca("[button] Salvar");
            tela.Linha("Informe uma especialidade");
            tela.Toca("[button] OK");

            tela.Escolhe("[picker]", "Eletricista");
            tela.Escolhe("[time]", "01:30");
            tela.Toca("[button] Salvar");
            tela.Linha("[row] Eletricista | Tempo Previsto: 01:30");
            // Eletricista is stored as id_especialidade 1, and the picked 01:30 shows as the
            // expected time.
            Assert.Contains(Aparelho.Servidor.Dados.especialidades_os, e => e.id_ordem_servico == 3 && e.id_especialidade == 1);

            // Refrigeração is another speciality on the order. Its confirmation text is generic
            // and does not include the name.
            Exclui(tela, "[row] Refrigeração", "Excluir", "Deseja excluir o item selecionado?");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.especialidades_os, e => e.id_especialidade == 3);
        }

        [Fact]
        public void InstrucaoTrabalhoIncluiEExclui()
        {
            var tela = AbreSecao("[button] Instrução de Trabalho");
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe uma Instrução de Trabalho");
            tela.Toca("[button] OK");

            tela.Escolhe("[picker]", "Bloqueio e etiquetagem");
            tela.Toca("[button] SALVAR");
            // The row's index is kept because its Excluir is tapped by offset instead of through
            // Exclui.
            int linha = tela.Linha("[row] Bloqueio e etiquetagem");
            Assert.Contains(Aparelho.Servidor.Dados.instrucoes_os, i => i.id_ordem_servico == 3 && i.id_instrucao_trabalho == 1);

            tela.Execute("tap " + (linha + 3)); // "Excluir" da linha
            tela.Linha("Deseja excluir a instrução de trabalho Bloqueio e etiquetagem");
            // The confirmation is accepted here without the success-line check that Exclui makes.
            tela.Toca("[button] SALVAR");
            tela.Toca("[button] OK");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.instrucoes_os, i => i.id_instrucao_trabalho == 1);
        }

        [Fact]
        public void OutrosCustosIncluiQuantidadeVezesCustoEExclui()
        {
            var tela = AbreSecao("Outros Custos");
            tela.Toca("[image button] glyph +");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe uma descrição.");
            tela.Toca("[button] OK");

            // Fields are addressed by their placeholder text; the cost entry shows R$ 0,00 while
            // empty.
            tela.Digita("Descrição", "Pedágio");
            tela.Digita("[entry] : \"R$ 0,00\"", "12,50");
            tela.Digita("Quantidade", "3");
            // The total updates before saving: 3 x 12,50 = 37,50. The server keeps quantity 3 and
            // a unit cost of 12.5.
            tela.Linha("R$ 37,50");
            tela.Toca("[button] SALVAR");
            tela.Linha("Quantidade: 3,00");
            tela.Linha("Custo Total: R$ 37,50");
            var custo = Aparelho.Servidor.Dados.outros_custos_os.Single(c => c.id_ordem_servico_tempo_outros_custos == 3);
            Assert.Equal(3, custo.quantidade);
            Assert.Equal(12.5, custo.custo_tempo_outros_custos);

            Exclui(tela, "[row] Pedágio", "[button] Excluir", "Deseja excluir outros custos Pedágio");
            Assert.DoesNotContain(Aparelho.Servidor.Dados.outros_custos_os, c => c.id_ordem_servico_tempo_outros_custos == 3);
        }

        [Fact]
        public void ContadorLeituraAcimaDoLimiteAbreNovaOS()
        {
            var tela = AbreSecao("[button] Contadores");
            // The counter Limpeza a cada 1000 h is opened, and saving without a reading is
            // refused.
            tela.Toca("[row] Limpeza a cada 1000 h");
            tela.Toca("[button] SALVAR");
            tela.Linha("Informe a leitura atual.");
            tela.Toca("[button] OK");

            tela.Digita("[entry] Informe valor", "1200");
            tela.Toca("[button] SALVAR");
            // 1200 is above the limit of 1000, so the app asks about opening a new order, and
            // Responde answers Sim.
            tela.Linha("passou do limite 1000");
            tela.Responde("Sim");
            tela.Linha("Nova O.S aberta.");
            tela.Toca("[button] OK");
            tela.Linha("Salvo com sucesso.");
            tela.Toca("[button] OK");
            tela.Linha("Última Leitura: 1200");
            var dados = Aparelho.Servidor.Dados;
            // The reading is saved for counter 2 and linked to the new order, which is of type O
            // on object 3.
            var leitura = dados.leituras_contador.Single(l => l.id_contador == 2);
            Assert.Equal(1200, leitura.valor_proximo_contador);
            var nova = dados.ordens_servico.Single(o => o.id_ordem_servico == leitura.id_ordem_servico);
            Assert.Equal("O", nova.tipo_ordem_servico);
            Assert.Equal(3, nova.id_objeto_ordem_servico);
        }
    }
}

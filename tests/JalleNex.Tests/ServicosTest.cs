/*
 * Drives the app's SOAP and REST service objects against the test server after a real login
 * through the screen, and compares each result with the server's in-memory data that Entra
 * returns. Every call goes through Chama, which runs it on a pool thread and fails the test after
 * 20 seconds, so a hung service fails an assertion instead of stalling the run. The second test
 * stops the server partway through and checks that each service reports failure rather than its
 * last good answer. The third seeds an expired API token and a login containing a plus sign before
 * it calls the REST client twice.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using JalleNex.Portable;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using Xamarin.Forms;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>A camada de serviços (SOAP do ObsaBex e REST) devolve o que o servidor guarda.</summary>
    public class ServicosTest
    {
        [Fact]
        public void ServicosDevolvemOQueOServidorGuarda()
        {
            // Entra runs before App.Dadosusuario is read, so u holds the session of the user who
            // just logged in through the screen.
            var dados = Entra();
            var u = App.Dadosusuario;

            var login = Chama(() => App.LoginSoapService.Login_jallenex("tecnico", "tecnico123"));
            // The id from a second, direct login must match the server's record for the same login
            // name.
            Assert.Equal(dados.usuarios.Single(x => x.login == "tecnico").id_usuario, login.id_usuario);

            // Salva e lista: a instrução nova volta na lista e fica no servidor.
            Chama(() => App.OrdemServicoSoapService.SalvaInstrucaoTrabalhoOS(u.id_empresa, 1, 3));
            // Lists work order 3 after instruction 1 was saved on it. The list must hold exactly
            // ids 1 and 2, so the save adds to what the order already had.
            var instrucoes = Chama(() => App.OrdemServicoSoapService.ListaInstrucaoTrabalhoOS(u.id_empresa, 3));
            Assert.Equal(new[] { 1, 2 }, instrucoes.Select(i => i.id_instrucao).OrderBy(i => i));
            // Both sides are sorted, so only the set of link ids matters. It must equal the
            // server's rows for order 3, which shows that the save reached the server.
            Assert.Equal(dados.instrucoes_os.Where(i => i.id_ordem_servico == 3).Select(i => i.id_instrucao_trabalho_ordem_servico).OrderBy(i => i),
                instrucoes.Select(i => i.id_instrucao_trabalho_ordem_servico).OrderBy(i => i));

            // The visits are compared against every server schedule in the user's segment, with
            // both sides sorted by id.
            var visitas = Chama(() => App.RotaSoapService.DetalhesAgendamento(0, 0, u.id_empresa, u.id_segmento, new List<int>()));
            Assert.Equal(dados.agendamentos.Where(a => a.id_segmento == u.id_segmento).Select(a => a.id_agendamento).OrderBy(i => i), visitas.Select(a => a.id_agendamento).OrderBy(i => i));

            var valores = Chama(() => App.VendaSoapService.ListaValorVenda(u.id_empresa, 0));
            // Descriptions are compared without sorting, so the service must keep the server's
            // order of rows for the user's company.
            Assert.Equal(dados.valores_venda.Where(v => v.id_empresa == u.id_empresa).Select(v => v.descricao), valores.Select(v => v.descricao));

            var formas = Chama(() => App.FinanceiroSoapService.Listaforma_pagamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg));
            // A payment method whose Ativo is null counts as active through the ?? true, so only
            // rows explicitly set to false are expected to be left out.
            Assert.Equal(dados.Tabela("formapagamento").Where(f => (bool?)f["Ativo"] ?? true).Select(f => (int)f["IdFormaPagamento"]), formas.Select(f => f.id_forma_pagamento));

            // Um material sem estoque informado vem com estoque 0.
            dados.materiais.First(m => m.id_materiais == 2).estoque_atual = null;
            // Material 2's stock is set to null on the server just before this call, so the list
            // is built from the altered data.
            var materiais = Chama(() => App.OrdemServicoSoapService.ListaComboMateriais(3, 1, u.id_empresa, u.id_segmento, u.idsHasEmpSeg, u.id_usuario, u.super_usuario, "Elétricos"));
            Assert.Equal(0, materiais.Single(m => m.id_material == 2).estoque_atual);

            var formasAtendimento = Chama(() => App.AtendimentoSoapService.ListaFormaAtendimento(u.id_empresa));
            Assert.Equal(dados.formas_atendimento.Select(f => f.descricao), formasAtendimento.Select(f => f.descricao));

            var clientes = Chama(() => new ApiService<ClienteDTO>("/v1/cliente").GetAllAsync("?paginacao=false"));
            // Message is passed as the assertion text so that a failed call shows its reason.
            Assert.True(clientes.IsSuccess, clientes.Message);
            // Client ids must match the server table's IdClientes in the same order.
            Assert.Equal(dados.Tabela("cliente").Select(c => (int)c["IdClientes"]), clientes.Data.Select(c => c.IdClientes));
        }

        [Fact]
        public void ServicoRespondeQuandoOServidorRecusa()
        {
            // Entra's returned data is not needed here; it is called only for the logged-in
            // session it leaves behind.
            Entra();
            var u = App.Dadosusuario;
            // These six calls first succeed against the running server, so each service has a good
            // answer it could wrongly reuse once the server stops.
            Assert.NotNull(Chama(() => App.VendaSoapService.AprovaOrc(u.id_empresa, 2)));
            Assert.NotEqual("Erro", Chama(() => App.OrdemServicoSoapService.SalvaInstrucaoTrabalhoOS(u.id_empresa, 1, 3)));
            Assert.True(Chama(() => App.OrdemServicoSoapService.ExcluriInstrucaoTrabalhoOS(u.id_empresa, 1)));
            Assert.NotNull(Chama(() => App.FinanceiroSoapService.Listaforma_pagamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)));
            Assert.NotEmpty(Chama(() => App.LoginSoapService.Empresas_usuarios(u.id_usuario, u.id_empresa)));
            Assert.NotEmpty(Chama(() => App.RotaSoapService.BuscaOSAgendamento(new int[0], u.id_empresa, u.id_segmento, u.id_usuario)));
            // From here on, every call reaches a stopped server.
            Aparelho.Servidor.Stop();

            // Nenhum serviço devolve a resposta da chamada anterior como se fosse desta.
            Assert.Equal("Erro", Chama(() => App.VendaSoapService.AprovaOrc(u.id_empresa, 2)));
            Assert.Equal("Erro", Chama(() => App.OrdemServicoSoapService.SalvaInstrucaoTrabalhoOS(u.id_empresa, 1, 3)));
            Assert.False(Chama(() => App.OrdemServicoSoapService.ExcluriInstrucaoTrabalhoOS(u.id_empresa, 2)));
            Assert.Null(Chama(() => App.FinanceiroSoapService.Listaforma_pagamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg)));
            Assert.Null(Chama(() => App.LoginSoapService.Segmento_usuarios(u.id_usuario, u.id_empresa)));
            Assert.Null(Chama(() => App.RotaSoapService.DownloadOSAgendamento(new[] { 2 }, new int[0], u.id_empresa, u.id_segmento)));

            // Login returns null rather than throwing when the server is down.
            Assert.Null(Chama(() => App.LoginSoapService.Login_jallenex("tecnico", "tecnico123")));
            // These calls have no assertion on their value, but Chama still fails the test if any
            // of them throws or runs past 20 seconds.
            Chama(() => App.RotaSoapService.ListaCalendario(u.id_empresa, u.id_segmento, u.id_usuario, DateTime.Today.Month, DateTime.Today.Year, "", "", "S"));
            Chama(() => App.RotaSoapService.DetalhesAgendamento(0, 0, u.id_empresa, u.id_segmento, new List<int>()));
            Chama(() => App.RotaSoapService.ConfirmaBaixarEnviarOSAgendamento(u.id_empresa, u.id_usuario, 1, "D"));
            Chama(() => App.OrdemServicoSoapService.ListaInstrucaoTrabalhoOS(u.id_empresa, 3));
            Chama(() => App.AtendimentoSoapService.ListaFormaAtendimento(u.id_empresa));
            // Unlike the SOAP services, the REST client throws. ThrowsAny accepts the
            // AggregateException that Wait raises around that failure.
            Assert.ThrowsAny<Exception>(() => Chama(() => new ApiService<ClienteDTO>("/v1/cliente").GetAllAsync("?paginacao=false")));
        }

        [Fact]
        public void ApiTrocaOTokenVencidoEEnviaOLoginEscapado()
        {
            var dados = Entra();
            var acessos = DependencyService.Get<ILocalDatabaseService<AcessoApi>>();
            // Encodes one JWT segment as base64url: base64 with the padding removed and with + and
            // / replaced by - and _.
            string Parte(string json) => Convert.ToBase64String(Encoding.UTF8.GetBytes(json)).TrimEnd('=').Replace('+', '-').Replace('/', '_');
            // All stored accesses are cleared so that the expired token added next is the only one
            // the client can find.
            acessos.DeleteItems(a => true).Wait();
            // An exp of 1, which is one second after the epoch, makes the token long expired. The
            // signature segment is just x.
            acessos.AddItem(new AcessoApi { IdEmpresa = App.Dadosusuario.id_empresa, Token = Parte("{\"alg\":\"HS256\"}") + "." + Parte("{\"exp\":1}") + ".x" }).Wait();
            // The login is changed on both the server record and the app session to one holding
            // '+'. URL and form encoding read an unescaped '+' as a space, so a request that sent
            // the raw login would name a different user.
            dados.usuarios.Single(x => x.login == "tecnico").login = App.Dadosusuario.login = "tecnico+campo";

            // The first call has to replace the expired token, and the second has to succeed with
            // the new one.
            for (int i = 0; i < 2; i++)
            {
                var clientes = Chama(() => new ApiService<ClienteDTO>("/v1/cliente").GetAllAsync("?paginacao=false"));
                Assert.True(clientes.IsSuccess, clientes.Message);
            }
            Assert.Single(acessos.GetAllItems().Result); // o vencido saiu; o novo serve à segunda chamada
        }

        /// <summary>
        /// Logs in as tecnico, answers Não to the prompt that follows, and waits for the home line
        /// "O.S: 3". It then returns the server's live data, which the tests read and change
        /// directly.
        /// </summary>
        private static Server.Dados Entra()
        {
            var tela = Aparelho.Liga();
            tela.Entra("tecnico", "tecnico123");
            tela.Toca("Não");
            tela.Linha("O.S: 3");
            return Aparelho.Servidor.Dados;
        }

        /// <summary>Chama o serviço fora da thread principal e falha se ele não terminar.</summary>
        private static T Chama<T>(Func<Task<T>> chamada)
        {
            // Task.Run unwraps the returned Task<T>, so tarefa completes when the service call
            // finishes, not merely when it starts.
            var tarefa = Task.Run(chamada);
            // Wait returns false on timeout. If the call faulted, Wait itself throws an
            // AggregateException, and that is what the stopped-server REST check catches.
            Assert.True(tarefa.Wait(TimeSpan.FromSeconds(20)), "o serviço não terminou");
            return tarefa.Result;
        }
    }
}

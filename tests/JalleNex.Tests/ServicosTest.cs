using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using JalleNex.Portable;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using Xunit;

namespace JalleNex.Tests
{
    /// <summary>A camada de serviços (SOAP do ObsaBex e REST) devolve o que o servidor guarda.</summary>
    public class ServicosTest
    {
        [Fact]
        public void ServicosDevolvemOQueOServidorGuarda()
        {
            var dados = Entra();
            var u = App.Dadosusuario;

            var login = Chama(() => App.LoginSoapService.Login_jallenex("tecnico", "tecnico123"));
            Assert.Equal(dados.usuarios.Single(x => x.login == "tecnico").id_usuario, login.id_usuario);

            // Salva e lista: a instrução nova volta na lista e fica no servidor.
            Chama(() => App.OrdemServicoSoapService.SalvaInstrucaoTrabalhoOS(u.id_empresa, 1, 3));
            var instrucoes = Chama(() => App.OrdemServicoSoapService.ListaInstrucaoTrabalhoOS(u.id_empresa, 3));
            Assert.Equal(new[] { 1, 2 }, instrucoes.Select(i => i.id_instrucao).OrderBy(i => i));
            Assert.Equal(dados.instrucoes_os.Where(i => i.id_ordem_servico == 3).Select(i => i.id_instrucao_trabalho_ordem_servico).OrderBy(i => i),
                instrucoes.Select(i => i.id_instrucao_trabalho_ordem_servico).OrderBy(i => i));

            // With zero ids and an empty list, the result must be every appointment in the user's
            // segment.
            var visitas = Chama(() => App.RotaSoapService.DetalhesAgendamento(0, 0, u.id_empresa, u.id_segmento, new List<int>()));
            Assert.Equal(dados.agendamentos.Where(a => a.id_segmento == u.id_segmento).Select(a => a.id_agendamento).OrderBy(i => i), visitas.Select(a => a.id_agendamento).OrderBy(i => i));

            var valores = Chama(() => App.VendaSoapService.ListaValorVenda(u.id_empresa, 0));
            Assert.Equal(dados.valores_venda.Where(v => v.id_empresa == u.id_empresa).Select(v => v.descricao), valores.Select(v => v.descricao));

            var formas = Chama(() => App.FinanceiroSoapService.Listaforma_pagamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg));
            // A row without "Ativo" counts as active; inactive payment methods are left out.
            Assert.Equal(dados.Tabela("formapagamento").Where(f => (bool?)f["Ativo"] ?? true).Select(f => (int)f["IdFormaPagamento"]), formas.Select(f => f.id_forma_pagamento));

            var formasAtendimento = Chama(() => App.AtendimentoSoapService.ListaFormaAtendimento(u.id_empresa));
            Assert.Equal(dados.formas_atendimento.Select(f => f.descricao), formasAtendimento.Select(f => f.descricao));

            // paginacao=false must return every client in one call.
            var clientes = Chama(() => new ApiService<ClienteDTO>("/v1/cliente").GetAllAsync("?paginacao=false"));
            Assert.True(clientes.IsSuccess, clientes.Message);
            Assert.Equal(dados.Tabela("cliente").Select(c => (int)c["IdClientes"]), clientes.Data.Select(c => c.IdClientes));
        }

        [Fact]
        public void ServicoRespondeQuandoOServidorRecusa()
        {
            Entra();
            var u = App.Dadosusuario;
            Assert.NotNull(Chama(() => App.VendaSoapService.AprovaOrc(u.id_empresa, 2)));
            // With the server stopped, each call below must still finish within Chama's limit
            // instead of hanging.
            Aparelho.Servidor.Stop();

            Assert.Equal("Erro", Chama(() => App.VendaSoapService.AprovaOrc(u.id_empresa, 2))); // não a resposta da aprovação anterior

            // A refused login comes back as null; the other SOAP calls only need to return.
            Assert.Null(Chama(() => App.LoginSoapService.Login_jallenex("tecnico", "tecnico123")));
            Chama(() => App.RotaSoapService.ListaCalendario(u.id_empresa, u.id_segmento, u.id_usuario, DateTime.Today.Month, DateTime.Today.Year, "", "", "S"));
            Chama(() => App.RotaSoapService.DetalhesAgendamento(0, 0, u.id_empresa, u.id_segmento, new List<int>()));
            Chama(() => App.RotaSoapService.ConfirmaBaixarEnviarOSAgendamento(u.id_empresa, u.id_usuario, 1, "D"));
            Chama(() => App.OrdemServicoSoapService.ListaInstrucaoTrabalhoOS(u.id_empresa, 3));
            Chama(() => App.AtendimentoSoapService.ListaFormaAtendimento(u.id_empresa));
            Chama(() => App.FinanceiroSoapService.Listaforma_pagamento(u.id_empresa, u.id_segmento, u.idsHasEmpSeg));
            // The REST call fails by throwing. Result wraps the error in an AggregateException,
            // which ThrowsAny<Exception> accepts.
            Assert.ThrowsAny<Exception>(() => Chama(() => new ApiService<ClienteDTO>("/v1/cliente").GetAllAsync("?paginacao=false")));
        }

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
            // Task.Run takes the call off the test thread. A call still running after 20 s fails
            // the test, and its exception is rethrown through Result.
            var tarefa = Task.Run(chamada);
            Assert.True(tarefa.Wait(TimeSpan.FromSeconds(20)), "o serviço não terminou");
            return tarefa.Result;
        }
    }
}

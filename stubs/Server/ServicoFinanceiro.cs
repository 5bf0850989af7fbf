// Stand-in for the company's Financeiro.asmx: payment methods and the receivables of a quote.
using System;
using System.Linq;
using ObsaBex.FinanceiroWS;

namespace Server
{
    public class ServicoFinanceiro
    {
        private readonly Dados dados;

        public ServicoFinanceiro(Dados dados) => this.dados = dados;

        /// <summary>The payment methods register (the same one the REST API serves).</summary>
        public InfoFormaPagamento[] Listaforma_pagamento(int id_empresa, int id_segmento, int idsEmpHasSeg) =>
            dados.Tabela("formapagamento").Where(f => (bool?)f["Ativo"] ?? true).Select(f => new InfoFormaPagamento
            {
                id_forma_pagamento = (int)f["IdFormaPagamento"], descricao_forma_pagamento = (string)f["DescricaoFormaPagamento"],
                id_conta = (int?)f["IdConta"] ?? 0, nome_conta = (string)dados.contas.FirstOrDefault(c => (int?)c["id_conta"] == (int?)f["IdConta"])?["nome_conta"],
                num_maximo_parcelas = (int?)f["NumMaximoParcelas"] ?? 1, intervalo_parcelas = (int?)f["IntervaloParcelas"],
                confirmacao_automatica = (int?)f["ConfirmacaoAutomatica"] ?? 0, padrao = (bool?)f["Padrao"] ?? false, ativo = true,
            }).ToArray();

        public InfoContaReceber[] ListaContaRecerOrcamentoGenerico(int id_empresa, int id_orcamento, string tipo) =>
            dados.contas_receber.Where(c => c.id_orcamento == id_orcamento && (string.IsNullOrEmpty(tipo) || c.tipo == null || c.tipo == tipo))
                .OrderBy(c => c.num_parcela).ToArray();
    }
}

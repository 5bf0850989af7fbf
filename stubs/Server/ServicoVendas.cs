// Stand-in for the company's Vendas.asmx: quotes (list, approve, generate an OS) and sale price tables.
using System;
using System.Linq;
using ObsaBex.VendasWS;

namespace Server
{
    public class ServicoVendas
    {
        private readonly Dados dados;

        public ServicoVendas(Dados dados) => this.dados = dados;

        /// <summary>Date filter codes as the quote filter sends them: H today, P next 7 days, M next 30 days,
        /// E open, O approved, T concluded, R refused, C cancelled, A awaiting approval, D between the dates.</summary>
        private static bool NoFiltro(InfoOrcamento o, string filtro, DateTime? inicio, DateTime? fim)
        {
            var hoje = DateTime.Today;
            var data = (o.data_inicio ?? o.data_cadastro).Date;
            switch (filtro)
            {
                case null: case "": return true;
                case "H": return data == hoje;
                case "P": return data >= hoje && data <= hoje.AddDays(7);
                case "M": return data >= hoje && data <= hoje.AddDays(30);
                case "D": return (inicio == null || o.data_cadastro.Date >= inicio.Value.Date) && (fim == null || o.data_cadastro.Date <= fim.Value.Date);
                default: return o.situacao == filtro;
            }
        }

        public InfoOrcamento[] ListaOrcamentos(int start, int limit, int id_empresa, bool orcamento_compartilhado, int? id_cliente, int id_usuario, bool super_usuario, string num_orcamento, string filtro_data_atendimento, DateTime? datainicio, DateTime? datafim)
        {
            var q = dados.orcamentos
                .Where(o => orcamento_compartilhado || super_usuario || o.id_vendedor == null || dados.funcionarios.Any(f => f.idfuncionario == o.id_vendedor && f.id_usuario == id_usuario))
                .Where(o => id_cliente == null || id_cliente == 0 || o.id_cliente == id_cliente)
                .Where(o => string.IsNullOrEmpty(num_orcamento) || (o.num_orcamento ?? "").IndexOf(num_orcamento, StringComparison.OrdinalIgnoreCase) >= 0)
                .Where(o => NoFiltro(o, filtro_data_atendimento, datainicio, datafim))
                .OrderByDescending(o => o.data_cadastro).Skip(Math.Max(start, 0));
            if (limit > 0)
                q = q.Take(limit);
            return q.Select(o =>
            {
                var c = Dados.Converte<InfoOrcamento>(o);
                var cli = dados.Cliente(o.id_cliente);
                if (cli != null)
                {
                    c.nome_fantasia = (string)cli["NomeFantasia"]; c.email_cliente = (string)cli["EmailCliente"]; c.cnpj_cpf = (string)cli["CnpjCpf"];
                    c.telefone_cliente = (string)cli["Telefone1"]; c.cliente_nfe = (bool?)cli["ClienteNfe"] ?? false;
                }
                c.nomeCompleto = dados.funcionarios.FirstOrDefault(f => f.idfuncionario == o.id_vendedor)?.nome_funcionario ?? o.nomeCompleto;
                c.valor_total = Math.Round(o.valor_orcamento - (o.valor_desconto ?? 0) + (o.valor_total_material ?? 0) - (o.valor_desconto_mat ?? 0), 2);
                var os = dados.ordens_servico.FirstOrDefault(x => x.id_ordem_servico == o.id_ordem_servico);
                if (os != null)
                {
                    c.id_num_os = os.id_num_os; c.situacao_ordem_servico = os.situacao_ordem_servico; c.tipo_ordem_servico = os.tipo_ordem_servico;
                }
                return c;
            }).ToArray();
        }

        public string AprovaOrc(int id_empresa, int id_orcamento)
        {
            var o = dados.orcamentos.FirstOrDefault(x => x.id_orcamento == id_orcamento);
            if (o == null)
                return "Erro: orçamento não encontrado.";
            if (o.situacao != "A" && o.situacao != "E")
                return "Erro: o orçamento não está aguardando aprovação.";
            o.situacao = "O";
            return "ok";
        }

        /// <summary>Creates the OS of an approved quote (its structure item, schedule and collaborators) and links them.</summary>
        public string GerarOSOrcamento(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, DateTime data_solicitaca_ordem_servico, DateTime data_programa_ordem_servico, int? id_estrutura, string tipo_estrutura, int? id_equipe, int[] ids_resp_app, string observacao, DateTime? data_previsao_final, int? id_prioridade, int? id_tipo_servico_ordem_servico, int? id_grupo_atividade)
        {
            var orc = dados.orcamentos.FirstOrDefault(x => x.id_orcamento == id_orcamento);
            if (orc == null)
                return "Erro: orçamento não encontrado.";
            if (orc.id_ordem_servico > 0)
                return "Erro: o orçamento já gerou a OS " + dados.ordens_servico.FirstOrDefault(x => x.id_ordem_servico == orc.id_ordem_servico)?.id_num_os + ".";
            var os = new ServicoOrdemServico(dados);
            int? loc = tipo_estrutura == "L" ? id_estrutura : null, obj = tipo_estrutura == "O" ? id_estrutura : null,
                comp = tipo_estrutura == "C" ? id_estrutura : null, peca = tipo_estrutura == "P" ? id_estrutura : null;
            var id = os.Salva_NovaOS(loc, data_solicitaca_ordem_servico, obj, comp, orc.detalhamento_servico ?? orc.cabecalho, orc.nome_solicitante, data_programa_ordem_servico,
                id_tipo_servico_ordem_servico, observacao, null, null, null, null, null, null, null, id_usuario, id_empresa, id_segmento, peca, "O", null, null,
                orc.id_cliente, null, null, data_previsao_final, id_prioridade, id_grupo_atividade);
            if (!int.TryParse(id, out int idOS))
                return id;
            var nova = dados.ordens_servico.First(x => x.id_ordem_servico == idOS);
            nova.id_orcamento = id_orcamento;
            nova.valor_ordem_servico = orc.valor_orcamento - (orc.valor_desconto ?? 0);
            nova.valor_material_os = orc.valor_total_material;
            foreach (var f in dados.funcionarios.Where(f => ids_resp_app != null && ids_resp_app.Contains(f.idfuncionario)))
                dados.maos_obra_os.Add(new ObsaBex.OrdemServicoWS.InfoMaoObraOS
                {
                    id_tempo_mao_de_obra = Dados.ProximoId(dados.maos_obra_os, m => m.id_tempo_mao_de_obra), id_ordem_servico_tempo_maodeobra = idOS,
                    id_funcionario_tempo_mao_de_obra = f.idfuncionario, nome_colaborador = f.nome_funcionario, id_usuario = f.id_usuario,
                    custo_hora_tempo_mao_de_obra = f.valor_hora, id_orcamento = id_orcamento,
                });
            orc.id_ordem_servico = idOS;
            if (orc.situacao == "A" || orc.situacao == "E")
                orc.situacao = "O";
            return idOS.ToString();
        }

        public InfoValorVenda[] ListaValorVenda(int id_empresa, int id_loja) => dados.valores_venda.Where(v => v.id_empresa == id_empresa).ToArray();
    }
}

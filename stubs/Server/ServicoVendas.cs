// Stand-in for the company's Vendas.asmx: quotes (list, approve, generate an OS) and sale price tables; and the REST
// routes the quote editor saves through (/v1/orcamento, /v1/itensorcamento, /v1/contasreceber) over the same store.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObsaBex.VendasWS;
using FI = ObsaBex.FinanceiroWS;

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

        /// <summary>The reply the app reads with Util.RetornaMsgWebApi.</summary>
        private static string Resposta(bool sucesso, string msg, object dadosResposta = null) =>
            JsonConvert.SerializeObject(new { success = sucesso, warning = false, msg, dados = dadosResposta });

        public string AprovaOrc(int id_empresa, int id_orcamento)
        {
            var o = dados.orcamentos.FirstOrDefault(x => x.id_orcamento == id_orcamento);
            if (o == null)
                return Resposta(false, "Orçamento não encontrado.");
            if (o.situacao != "A" && o.situacao != "E")
                return Resposta(false, "O orçamento não está aguardando aprovação.");
            o.situacao = "O";
            return Resposta(true, "Orçamento aprovado.", id_orcamento);
        }

        /// <summary>Creates the OS of an approved quote (its structure item, schedule and collaborators) and links them.</summary>
        public string GerarOSOrcamento(int id_empresa, int id_segmento, int id_usuario, int id_orcamento, DateTime data_solicitaca_ordem_servico, DateTime data_programa_ordem_servico, int? id_estrutura, string tipo_estrutura, int? id_equipe, int[] ids_resp_app, string observacao, DateTime? data_previsao_final, int? id_prioridade, int? id_tipo_servico_ordem_servico, int? id_grupo_atividade)
        {
            var orc = dados.orcamentos.FirstOrDefault(x => x.id_orcamento == id_orcamento);
            if (orc == null)
                return Resposta(false, "Orçamento não encontrado.");
            if (orc.id_ordem_servico > 0)
                return Resposta(false, "O orçamento já gerou a OS " + dados.ordens_servico.FirstOrDefault(x => x.id_ordem_servico == orc.id_ordem_servico)?.id_num_os + ".");
            var os = new ServicoOrdemServico(dados);
            int? loc = tipo_estrutura == "L" ? id_estrutura : null, obj = tipo_estrutura == "O" ? id_estrutura : null,
                comp = tipo_estrutura == "C" ? id_estrutura : null, peca = tipo_estrutura == "P" ? id_estrutura : null;
            var id = os.Salva_NovaOS(loc, data_solicitaca_ordem_servico, obj, comp, orc.detalhamento_servico ?? orc.cabecalho ?? orc.problema_orcamento, orc.nome_solicitante, data_programa_ordem_servico,
                id_tipo_servico_ordem_servico, observacao, null, null, null, null, null, null, null, id_usuario, id_empresa, id_segmento, peca, "O", null, null,
                orc.id_cliente, null, null, data_previsao_final, id_prioridade, id_grupo_atividade);
            if (!int.TryParse(id, out int idOS))
                return Resposta(false, id);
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
            return Resposta(true, "O.S " + nova.id_num_os + " gerada com sucesso.", idOS);
        }

        // ---------- REST: the quote, its items and its installments ----------

        /// <summary>Quote DTO field -> InfoOrcamento field.</summary>
        private static readonly string[,] CamposOrcamento =
        {
            { "IdOrcamento", "id_orcamento" }, { "NumOrcamento", "num_orcamento" }, { "Cabecalho", "cabecalho" }, { "ProblemaOrcamento", "problema_orcamento" },
            { "DetalhamentoServico", "detalhamento_servico" }, { "NomeSolicitante", "nome_solicitante" }, { "IdCliente", "id_cliente" }, { "IdVendedor", "id_vendedor" },
            { "Situacao", "situacao" }, { "TipoOrcamento", "tipo_orcamento" }, { "DataCadastro", "data_cadastro" }, { "DataInicio", "data_inicio" },
            { "DataFim", "data_fim" }, { "ValorOrcamento", "valor_orcamento" }, { "ValorTotalMaterial", "valor_total_material" }, { "ValorDesconto", "valor_desconto" },
            { "ValorDescontoMat", "valor_desconto_mat" }, { "EmailEnvio", "email_envio" }, { "TelefoneCliente", "telefone_cliente" }, { "Obs", "obs" },
        };

        /// <summary>Installment DTO field -> InfoContaReceber field.</summary>
        private static readonly string[,] CamposConta =
        {
            { "IdContaReceber", "id_conta_receber" }, { "Descricao", "descricao" }, { "IdCategoriaReceita", "id_categoria_receita" },
            { "DescricaoCategoriaReceita", "descricao_categoria_receita" }, { "DataCompetencia", "data_competencia" }, { "DataVencimento", "data_vencimento" },
            { "Valor", "valor" }, { "Recebido", "recebido" }, { "DataRecebido", "data_recebido" }, { "Desconto", "desconto" }, { "JuroMulta", "juro_multa" },
            { "ValorRecebido", "valor_recebido" }, { "Observacao", "observacao" }, { "IdOrcamento", "id_orcamento" }, { "NumParcela", "num_parcela" },
            { "Situacao", "situacao" }, { "IdCliente", "id_cliente" }, { "IdFormaPagamento", "id_forma_pagamento" },
            { "DescricaoFormaPagamento", "descricao_forma_pagamento" }, { "Tipo", "tipo" },
        };

        private static JObject Renomeia(JObject origem, string[,] campos, int de, int para)
        {
            var r = new JObject();
            for (int i = 0; i < campos.GetLength(0); i++)
                if (origem.TryGetValue(campos[i, de], StringComparison.OrdinalIgnoreCase, out var v))
                    r[campos[i, para]] = v;
            return r;
        }

        private static JObject Json(object o) => JObject.FromObject(o, JsonSerializer.Create(Dados.Configuracao));

        /// <summary>Writes the DTO's fields over a record (a new one when atual is null).</summary>
        private static T Grava<T>(T atual, JObject dto, string[,] campos) where T : class, new()
        {
            var j = atual == null ? new JObject() : Json(atual);
            j.Merge(Renomeia(dto, campos, 0, 1));
            return j.ToObject<T>(JsonSerializer.Create(Dados.Configuracao));
        }

        private static JObject Envelope(JToken item, string msg = null) => new JObject { ["Data"] = item, ["Message"] = msg, ["IsSuccess"] = true, ["Code"] = 200 };
        private static JObject Falha(int codigo, string msg) => new JObject { ["Data"] = null, ["Message"] = msg, ["IsSuccess"] = false, ["Code"] = codigo };

        /// <summary>Routes this service answers under /v1.</summary>
        public static bool Atende(string rota) =>
            new[] { "orcamento", "itensorcamento", "contasreceber" }.Contains(rota, StringComparer.OrdinalIgnoreCase);

        /// <summary>/v1/orcamento (OrcamentoDTO), /v1/itensorcamento (ItensOrcamentoDTO) and /v1/contasreceber (ContasReceberDTO):
        /// GET ?IdOrcamento= lists a quote's rows, GET/PUT/DELETE /{id}, POST adds. The quote and its installments are the
        /// records the SOAP ListaOrcamentos and ListaContaRecerOrcamentoGenerico read.</summary>
        public object Rest(string metodo, string[] partes, NameValueCollection query, string corpo, out int status)
        {
            status = 200;
            string rota = partes[0].ToLowerInvariant();
            int? id = partes.Length > 1 && int.TryParse(partes[1], out int n) ? n : (int?)null;
            JObject dto = null;
            if (metodo == "POST" || metodo == "PUT")
            {
                try { dto = JObject.Parse(corpo ?? ""); }
                catch (JsonException) { return Falha(status = 400, "Corpo inválido."); }
            }
            int.TryParse(query["IdOrcamento"], out int idOrc);

            if (rota == "orcamento")
            {
                var atual = dados.orcamentos.FirstOrDefault(o => o.id_orcamento == id);
                switch (metodo)
                {
                    case "GET":
                        if (id == null)
                            return new JObject { ["Data"] = new JArray(dados.orcamentos.Select(o => Renomeia(Json(o), CamposOrcamento, 1, 0))), ["IsSuccess"] = true, ["Code"] = 200, ["TotalCount"] = dados.orcamentos.Count };
                        return atual == null ? Falha(status = 404, "Registro não encontrado.") : Envelope(Renomeia(Json(atual), CamposOrcamento, 1, 0));
                    case "POST":
                    case "PUT":
                        if (metodo == "PUT" && atual == null)
                            return Falha(status = 404, "Registro não encontrado.");
                        if (dados.Cliente((int?)dto["IdCliente"]) == null)
                            return Falha(status = 400, "Informe o cliente.");
                        var o = Grava(atual, dto, CamposOrcamento);
                        if (atual == null)
                        {
                            o.id_orcamento = Dados.ProximoId(dados.orcamentos, x => x.id_orcamento);
                            if (string.IsNullOrEmpty(o.num_orcamento))
                                o.num_orcamento = "ORC-" + o.id_orcamento.ToString("0000");
                            if (o.data_cadastro == default)
                                o.data_cadastro = DateTime.Now;
                            dados.orcamentos.Add(o);
                        }
                        else
                        {
                            o.id_orcamento = atual.id_orcamento;
                            dados.orcamentos[dados.orcamentos.IndexOf(atual)] = o;
                        }
                        o.nomeCompleto = dados.Usuario(o.id_vendedor ?? 0)?.nomeCompleto;
                        return Envelope(Renomeia(Json(o), CamposOrcamento, 1, 0), atual == null ? "Orçamento incluído com sucesso." : "Orçamento alterado com sucesso.");
                    case "DELETE":
                        return Falha(status = 405, "Método não permitido.");
                }
            }
            else if (rota == "contasreceber")
            {
                var atual = dados.contas_receber.FirstOrDefault(c => c.id_conta_receber == id);
                switch (metodo)
                {
                    case "GET":
                        if (id == null)
                        {
                            var lista = dados.contas_receber.Where(c => idOrc == 0 || c.id_orcamento == idOrc).OrderBy(c => c.num_parcela).Select(c => Renomeia(Json(c), CamposConta, 1, 0)).ToList();
                            return new JObject { ["Data"] = new JArray(lista), ["IsSuccess"] = true, ["Code"] = 200, ["TotalCount"] = lista.Count };
                        }
                        return atual == null ? Falha(status = 404, "Registro não encontrado.") : Envelope(Renomeia(Json(atual), CamposConta, 1, 0));
                    case "POST":
                    case "PUT":
                        if (metodo == "PUT" && atual == null)
                            return Falha(status = 404, "Registro não encontrado.");
                        var c = Grava(atual, dto, CamposConta);
                        if (c.id_orcamento == null || !dados.orcamentos.Any(x => x.id_orcamento == c.id_orcamento))
                            return Falha(status = 400, "Orçamento não encontrado.");
                        c.id_conta_receber = atual?.id_conta_receber ?? Dados.ProximoId(dados.contas_receber, x => x.id_conta_receber);
                        c.tipo = c.tipo ?? "O";
                        c.nome_cliente = (string)dados.Cliente(c.id_cliente)?["NomeFantasia"];
                        if (atual == null)
                            dados.contas_receber.Add(c);
                        else
                            dados.contas_receber[dados.contas_receber.IndexOf(atual)] = c;
                        return Envelope(Renomeia(Json(c), CamposConta, 1, 0), "Registro gravado com sucesso.");
                    case "DELETE":
                        if (atual == null)
                            return Falha(status = 404, "Registro não encontrado.");
                        if (atual.recebido)
                            return Falha(status = 409, "Parcela já recebida, não pode ser excluída.");
                        dados.contas_receber.Remove(atual);
                        return Envelope(null, "Registro excluído com sucesso.");
                }
            }
            else
            {
                // Items are kept as sent (ItensOrcamentoDTO), one register per quote line.
                var itens = dados.Tabela("itensorcamento");
                var atual = itens.FirstOrDefault(i => (int?)i["IdItensOrcamentoRapido"] == id);
                switch (metodo)
                {
                    case "GET":
                        if (id == null)
                        {
                            var lista = itens.Where(i => idOrc == 0 || (int?)i["IdOrcamento"] == idOrc).ToList();
                            return new JObject { ["Data"] = new JArray(lista.Select(i => i.DeepClone())), ["IsSuccess"] = true, ["Code"] = 200, ["TotalCount"] = lista.Count };
                        }
                        return atual == null ? Falha(status = 404, "Registro não encontrado.") : Envelope(atual.DeepClone());
                    case "POST":
                    case "PUT":
                        if (metodo == "PUT" && atual == null)
                            return Falha(status = 404, "Registro não encontrado.");
                        if (!dados.orcamentos.Any(x => x.id_orcamento == (int?)dto["IdOrcamento"]))
                            return Falha(status = 400, "Orçamento não encontrado.");
                        if (string.IsNullOrWhiteSpace((string)dto["ProdutoServico"]) || ((double?)dto["Quantidade"] ?? 0) <= 0)
                            return Falha(status = 400, "Informe produto/serviço e quantidade.");
                        dto.Remove("ID");
                        dto["IdItensOrcamentoRapido"] = atual == null ? Dados.ProximoId(itens, i => (int)i["IdItensOrcamentoRapido"]) : id;
                        dto["ValorTotal"] = Math.Round((double)dto["Quantidade"] * ((double?)dto["Valor"] ?? 0), 2);
                        if (atual == null)
                            itens.Add(dto);
                        else
                            itens[itens.IndexOf(atual)] = dto;
                        return Envelope(dto.DeepClone(), "Registro gravado com sucesso.");
                    case "DELETE":
                        if (atual == null)
                            return Falha(status = 404, "Registro não encontrado.");
                        itens.Remove(atual);
                        return Envelope(null, "Registro excluído com sucesso.");
                }
            }
            return Falha(status = 405, "Método não permitido.");
        }

        public InfoValorVenda[] ListaValorVenda(int id_empresa, int id_loja) => dados.valores_venda.Where(v => v.id_empresa == id_empresa).ToArray();
    }
}

// Stand-in for the company's Atendimento.asmx: tickets (atendimentos), their forms and subjects, teams and staff.
using System;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using ObsaBex.AtendimentoWS;

namespace Server
{
    public class ServicoAtendimento
    {
        private readonly Dados dados;

        public ServicoAtendimento(Dados dados) => this.dados = dados;

        /// <summary>The reply the app reads with Util.RetornaMsgWebApi.</summary>
        private static string Resposta(bool sucesso, string msg, object dadosResposta = null) =>
            JsonConvert.SerializeObject(new { success = sucesso, warning = false, msg, dados = dadosResposta });

        /// <summary>Situation 1 open, 2 in progress, 3 concluded, 4 cancelled. Filter codes as the ticket filter sends them.</summary>
        private static bool NoFiltro(InfoAtendimento a, string filtro, DateTime? inicio, DateTime? fim)
        {
            var hoje = DateTime.Today;
            var data = a.data_atendimento.Date;
            bool aberto = a.id_situacao == 1 || a.id_situacao == 2;
            switch (filtro)
            {
                case null: case "": return a.id_situacao != 4;
                case "A": return aberto && data < hoje;
                case "H": return data == hoje;
                case "P": return data >= hoje && data <= hoje.AddDays(7);
                case "M": return data >= hoje && data <= hoje.AddDays(30);
                case "E": return a.id_situacao == 1;
                case "N": return a.id_situacao == 2;
                case "C": return a.id_situacao == 3;
                case "L": return a.id_situacao == 4;
                case "D": return (inicio == null || data >= inicio.Value.Date) && (fim == null || data <= fim.Value.Date);
                default: return true;
            }
        }

        private static DateTime? Data(string s) =>
            DateTime.TryParse(s, System.Globalization.CultureInfo.GetCultureInfo("pt-BR"), System.Globalization.DateTimeStyles.None, out var d) ? d : (DateTime?)null;

        private InfoAtendimento Completo(InfoAtendimento a)
        {
            var c = Dados.Converte<InfoAtendimento>(a);
            var cli = dados.Cliente(a.id_cliente);
            c.nomeCliente = (string)cli?["NomeFantasia"];
            c.cliente_nfe = (bool?)cli?["ClienteNfe"] ?? false;
            c.nomeUsuario = dados.Usuario(a.id_usuario)?.nomeCompleto;
            c.formaAtendimento = dados.formas_atendimento.FirstOrDefault(f => f.id_forma_atendimento == a.id_forma_atendimento)?.descricao;
            c.assunto = dados.assuntos_atendimento.FirstOrDefault(f => f.id_assunto_atendimento == a.id_assunto)?.descricao;
            var os = dados.ordens_servico.FirstOrDefault(o => o.id_ordem_servico == a.id_ordem_servico);
            c.id_num_os = os?.id_num_os;
            c.situacao_ordem_servico = os?.situacao_ordem_servico;
            c.tipo_ordem_servico = os?.tipo_ordem_servico;
            c.num_orcamento = dados.orcamentos.FirstOrDefault(o => o.id_orcamento == a.id_orcamento)?.num_orcamento;
            return c;
        }

        public PaginacaoCollectionViewOfInfoAtendimento[] ListaAtendimento(int start, int limit, int id_empresa, int id_segmento, int id_cliente, string filtro_data_atendimento, string data_inicio, string data_fim, string sort, string filter, int id_num_os, string num_orcamento)
        {
            var todos = dados.atendimentos.Where(a => a.id_empresa == id_empresa && (id_segmento == 0 || a.id_segmento == id_segmento))
                .Where(a => id_cliente == 0 || a.id_cliente == id_cliente)
                .Where(a => NoFiltro(a, filtro_data_atendimento, Data(data_inicio), Data(data_fim)))
                .Select(Completo)
                .Where(a => id_num_os == 0 || a.id_num_os == id_num_os)
                .Where(a => string.IsNullOrEmpty(num_orcamento) || a.num_orcamento == num_orcamento)
                .OrderByDescending(a => a.data_atendimento).ToList();
            var pagina = todos.Skip(Math.Max(start, 0));
            if (limit > 0)
                pagina = pagina.Take(limit);
            return new[] { new PaginacaoCollectionViewOfInfoAtendimento { records = pagina.ToArray(), total = todos.Count } };
        }

        private string Valida(InfoAtendimento a)
        {
            if (a == null) return "Dados do atendimento não informados.";
            if (dados.Cliente(a.id_cliente) == null) return "Informe o cliente.";
            if (string.IsNullOrWhiteSpace(a.descricao)) return "Informe a descrição.";
            return null;
        }

        public string SalvaAtendimento(InfoAtendimento atendimento)
        {
            var erro = Valida(atendimento);
            if (erro != null)
                return Resposta(false, erro);
            var a = Dados.Converte<InfoAtendimento>(atendimento);
            a.id_atendimento = Dados.ProximoId(dados.atendimentos, x => x.id_atendimento);
            if (a.id_situacao == 0)
                a.id_situacao = 1;
            if (a.data_atendimento == default)
                a.data_atendimento = DateTime.Now;
            dados.atendimentos.Add(a);
            return Resposta(true, "Atendimento salvo com sucesso.", a.id_atendimento);
        }

        public string AlteraAtendimento(InfoAtendimento atendimento)
        {
            var a = dados.atendimentos.FirstOrDefault(x => x.id_atendimento == atendimento?.id_atendimento);
            var erro = a == null ? "Atendimento não encontrado." : Valida(atendimento);
            if (erro != null)
                return Resposta(false, erro);
            a.id_cliente = atendimento.id_cliente; a.descricao = atendimento.descricao; a.id_assunto = atendimento.id_assunto;
            a.id_forma_atendimento = atendimento.id_forma_atendimento; a.id_usuario = atendimento.id_usuario; a.solicitante = atendimento.solicitante;
            if (atendimento.data_atendimento != default) a.data_atendimento = atendimento.data_atendimento;
            if (atendimento.id_situacao != 0) a.id_situacao = atendimento.id_situacao;
            return Resposta(true, "Atendimento alterado com sucesso.", a.id_atendimento);
        }

        public string ConcluirAtendimento(InfoAtendimento atendimento)
        {
            var a = dados.atendimentos.FirstOrDefault(x => x.id_atendimento == atendimento?.id_atendimento);
            if (a == null)
                return Resposta(false, "Atendimento não encontrado.");
            if (a.id_situacao == 3)
                return Resposta(false, "Atendimento já concluído.");
            a.id_situacao = 3;
            return Resposta(true, "Atendimento concluído.", a.id_atendimento);
        }

        public string ExcluiAtendimento(InfoAtendimento atendimento)
        {
            var a = dados.atendimentos.FirstOrDefault(x => x.id_atendimento == atendimento?.id_atendimento);
            if (a == null)
                return Resposta(false, "Atendimento não encontrado.");
            if (a.id_ordem_servico != null || a.id_orcamento != null)
                return Resposta(false, "Atendimento com OS ou orçamento não pode ser excluído.");
            dados.atendimentos.Remove(a);
            return Resposta(true, "Atendimento excluído.");
        }

        /// <summary>dados: JSON with id_atendimento, id_empresa, id_segmento, id_usuario and optionally the OS fields
        /// (data_programa_ordem_servico, data_previsao_final, tipo_estrutura, id_estrutura, id_tipo_servico_ordem_servico, id_prioridade,
        /// id_grupo_atividade, ids_resp_app: the collaborator, observacao).</summary>
        public string GerarOSAtendimento(string dados)
        {
            JObject j;
            try { j = JObject.Parse(dados ?? ""); }
            catch (JsonException) { return Resposta(false, "Dados inválidos."); }
            var a = this.dados.atendimentos.FirstOrDefault(x => x.id_atendimento == (int?)j["id_atendimento"]);
            if (a == null)
                return Resposta(false, "Atendimento não encontrado.");
            if (a.id_ordem_servico != null)
                return Resposta(false, "O atendimento já gerou uma OS.");
            string tipo = (string)j["tipo_estrutura"];
            int? id = (int?)j["id_estrutura"];
            var r = new ServicoOrdemServico(this.dados).Salva_NovaOS(tipo == "L" ? id : null, DateTime.Now, tipo == "O" ? id : null, tipo == "C" ? id : null,
                a.descricao, a.solicitante, (DateTime?)j["data_programa_ordem_servico"], (int?)j["id_tipo_servico_ordem_servico"], (string)j["observacao"],
                null, null, null, null, null, null, null, (int?)j["id_usuario"] ?? a.id_usuario, a.id_empresa, (int?)j["id_segmento"] ?? a.id_segmento,
                tipo == "P" ? id : null, "O", null, a.id_atendimento, a.id_cliente, null, null, (DateTime?)j["data_previsao_final"], (int?)j["id_prioridade"], (int?)j["id_grupo_atividade"]);
            if (!int.TryParse(r, out int idOS))
                return Resposta(false, r);
            var resp = (int?)j["ids_resp_app"];
            foreach (var f in this.dados.funcionarios.Where(f => f.idfuncionario == resp))
                this.dados.maos_obra_os.Add(new ObsaBex.OrdemServicoWS.InfoMaoObraOS
                {
                    id_tempo_mao_de_obra = Dados.ProximoId(this.dados.maos_obra_os, m => m.id_tempo_mao_de_obra), id_ordem_servico_tempo_maodeobra = idOS,
                    id_funcionario_tempo_mao_de_obra = f.idfuncionario, nome_colaborador = f.nome_funcionario, id_usuario = f.id_usuario, custo_hora_tempo_mao_de_obra = f.valor_hora,
                });
            a.id_situacao = 2;
            return Resposta(true, "OS gerada com sucesso.", idOS);
        }

        public string GeraOrcamentoAtendimento(int id_atendimento, int id_empresa, int id_usuario)
        {
            var a = dados.atendimentos.FirstOrDefault(x => x.id_atendimento == id_atendimento);
            if (a == null)
                return Resposta(false, "Atendimento não encontrado.");
            if (a.id_orcamento != null)
                return Resposta(false, "O atendimento já gerou um orçamento.");
            var cli = dados.Cliente(a.id_cliente);
            int id = Dados.ProximoId(dados.orcamentos, o => o.id_orcamento);
            dados.orcamentos.Add(new ObsaBex.VendasWS.InfoOrcamento
            {
                id_orcamento = id, num_orcamento = "ORC-" + id.ToString("0000"), cabecalho = a.descricao, problema_orcamento = a.descricao,
                id_cliente = a.id_cliente, nome_fantasia = (string)cli?["NomeFantasia"], nome_solicitante = a.solicitante, data_cadastro = DateTime.Now,
                situacao = "E", tipo_orcamento = 1, id_vendedor = dados.funcionarios.FirstOrDefault(f => f.id_usuario == id_usuario)?.idfuncionario,
            });
            a.id_orcamento = id;
            a.id_situacao = 2;
            return Resposta(true, "Orçamento gerado com sucesso.", id);
        }

        public InfoFuncionarios[] ListaFuncionario(int id_empresa, int idEmpHasSeg, int? id_equipe) =>
            dados.funcionarios.Where(f => f.ativo_funcionario).Select(f => Dados.Converte<InfoFuncionarios>(f)).ToArray();

        public InfoEquipe[] ListaEquipe(int id_empresa, int id_segmento) => dados.equipes.Where(e => e.ativo_equipe).ToArray();

        public InfoFormaAtendimento[] ListaFormaAtendimento(int id_empresa) =>
            dados.formas_atendimento.Where(f => f.id_empresa == id_empresa).Select(f =>
            {
                var c = Dados.Converte<InfoFormaAtendimento>(f);
                c.total_forma_pagamento = dados.atendimentos.Count(a => a.id_forma_atendimento == f.id_forma_atendimento);
                return c;
            }).ToArray();

        public string SalvaFormaAtendimento(InfoFormaAtendimento formaAtendimento)
        {
            if (string.IsNullOrWhiteSpace(formaAtendimento?.descricao))
                return Resposta(false, "Informe a descrição.");
            var f = Dados.Converte<InfoFormaAtendimento>(formaAtendimento);
            f.id_forma_atendimento = Dados.ProximoId(dados.formas_atendimento, x => x.id_forma_atendimento);
            dados.formas_atendimento.Add(f);
            return Resposta(true, "Forma de atendimento salva.", f.id_forma_atendimento);
        }

        public string AlteraFormaAtendimento(InfoFormaAtendimento formaAtendimento)
        {
            var f = dados.formas_atendimento.FirstOrDefault(x => x.id_forma_atendimento == formaAtendimento?.id_forma_atendimento);
            if (f == null || string.IsNullOrWhiteSpace(formaAtendimento.descricao))
                return Resposta(false, f == null ? "Forma de atendimento não encontrada." : "Informe a descrição.");
            f.descricao = formaAtendimento.descricao;
            return Resposta(true, "Forma de atendimento alterada.", f.id_forma_atendimento);
        }

        public string ExcluiFormaAtendimento(InfoFormaAtendimento formaAtendimento)
        {
            int id = formaAtendimento?.id_forma_atendimento ?? 0;
            if (dados.atendimentos.Any(a => a.id_forma_atendimento == id))
                return Resposta(false, "Forma de atendimento em uso.");
            return dados.formas_atendimento.RemoveAll(x => x.id_forma_atendimento == id) > 0
                ? Resposta(true, "Forma de atendimento excluída.") : Resposta(false, "Forma de atendimento não encontrada.");
        }

        public InfoAssuntoAtendimento[] ListaAssuntoAtendimento(int id_empresa) =>
            dados.assuntos_atendimento.Where(f => f.id_empresa == id_empresa).Select(f =>
            {
                var c = Dados.Converte<InfoAssuntoAtendimento>(f);
                c.total_assunto = dados.atendimentos.Count(a => a.id_assunto == f.id_assunto_atendimento);
                return c;
            }).ToArray();

        public string SalvaAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento)
        {
            if (string.IsNullOrWhiteSpace(assuntoAtendimento?.descricao))
                return Resposta(false, "Informe a descrição.");
            var f = Dados.Converte<InfoAssuntoAtendimento>(assuntoAtendimento);
            f.id_assunto_atendimento = Dados.ProximoId(dados.assuntos_atendimento, x => x.id_assunto_atendimento);
            dados.assuntos_atendimento.Add(f);
            return Resposta(true, "Assunto salvo.", f.id_assunto_atendimento);
        }

        public string AlteraAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento)
        {
            var f = dados.assuntos_atendimento.FirstOrDefault(x => x.id_assunto_atendimento == assuntoAtendimento?.id_assunto_atendimento);
            if (f == null || string.IsNullOrWhiteSpace(assuntoAtendimento.descricao))
                return Resposta(false, f == null ? "Assunto não encontrado." : "Informe a descrição.");
            f.descricao = assuntoAtendimento.descricao;
            return Resposta(true, "Assunto alterado.", f.id_assunto_atendimento);
        }

        public string ExcluiAssuntoAtendimento(InfoAssuntoAtendimento assuntoAtendimento)
        {
            int id = assuntoAtendimento?.id_assunto_atendimento ?? 0;
            if (dados.atendimentos.Any(a => a.id_assunto == id))
                return Resposta(false, "Assunto em uso.");
            return dados.assuntos_atendimento.RemoveAll(x => x.id_assunto_atendimento == id) > 0
                ? Resposta(true, "Assunto excluído.") : Resposta(false, "Assunto não encontrado.");
        }
    }
}

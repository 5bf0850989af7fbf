// Stand-in for the company's OrdemServico.asmx: work orders, their sections and the lookups of the OS screens.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ObsaBex.OrdemServicoWS;

namespace Server
{
    public class ServicoOrdemServico
    {
        private readonly Dados dados;
        private readonly S3.ArmazenamentoS3 arquivos;

        public ServicoOrdemServico(Dados dados, S3.ArmazenamentoS3 arquivos = null)
        {
            this.dados = dados;
            this.arquivos = arquivos;
        }

        /// <summary>The photos sent (base64) with a new OS go to its image folder, where the app lists them.</summary>
        private void GravaFotos(InfoOrdemServico o, string[] arquivo)
        {
            for (int i = 0; arquivos != null && i < (arquivo?.Length ?? 0); i++)
                arquivos.Grava("jallenex", $"{o.id_empresa}/OS/{o.id_ordem_servico}/Imagens/Foto_{i + 1}.jpg", Convert.FromBase64String(arquivo[i]), "image/jpeg");
        }

        private const string Ok = "ok";
        private static string Erro(string msg) => "Erro: " + msg;

        // ---------- Work orders ----------

        public static bool Aberta(InfoOrdemServico o) => o.data_fechamento_os == null && o.data_rejeicao_os == null;

        /// <summary>The OS of a company/segment with its joined names (client, type, structure, labour).</summary>
        public InfoOrdemServico Completa(InfoOrdemServico o)
        {
            var c = Dados.Converte<InfoOrdemServico>(o);
            var (tipo, id, descricao) = dados.ItemDaOS(o);
            c.tipo_estrutura = tipo;
            c.id_loc_obj_comp = id;
            c.descricao = descricao;
            c.desc_loc_obj_comp = descricao;
            c.nome_tipo_servico = dados.tipos_servico.FirstOrDefault(t => t.id_tipo_servico == o.id_tipo_servico_ordem_servico)?.nome_tipo_servico;
            c.nome_solicitante = o.usuario_solicitante_ordem_servico ?? dados.Usuario(o.id_solicitante_ordem_servico)?.nomeCompleto;
            c.s_cliente = (string)dados.Cliente(o.id_cliente)?["NomeFantasia"];
            c.qtdeAtividade = dados.atividades.Count(a => a.id_ordem_servico == o.id_ordem_servico);
            c.funcionario = string.Join(", ", dados.maos_obra_os.Where(m => m.id_ordem_servico_tempo_maodeobra == o.id_ordem_servico)
                .Select(m => m.nome_colaborador).Distinct());
            c.possuiMat = dados.materiais_os.Count(m => m.id_ordem_servico_tempo_materiais == o.id_ordem_servico);
            c.s_id_num_os = o.id_num_os.ToString();
            return c;
        }

        private bool NaEstrutura(InfoOrdemServico o, string tipo, int? id)
        {
            if (id == null || string.IsNullOrEmpty(tipo))
                return true;
            switch (tipo)
            {
                case "L": return o.id_local_ordem_servico == id;
                case "O": return o.id_objeto_ordem_servico == id;
                case "C": return o.id_componente_ordem_servico == id;
                case "P": return o.id_peca_ordem_servico == id;
                case "X": return o.id_cliente == id;
                default: return true;
            }
        }

        /// <summary>Situation filter codes of the app's filter screens.</summary>
        private static bool NaSituacao(InfoOrdemServico o, string situacao)
        {
            var hoje = DateTime.Today;
            var prog = o.data_programa_ordem_servico?.Date;
            switch (situacao)
            {
                case null: case "": case "T": return true;
                case "V": return Aberta(o) && prog != null && prog < hoje;
                case "A": return Aberta(o);
                case "E": return Aberta(o) && o.situacao_ordem_servico != "S" && prog != null && prog <= hoje;
                case "H": return Aberta(o) && prog == hoje;
                case "P": return Aberta(o) && prog >= hoje && prog <= hoje.AddDays(7);
                case "M": return Aberta(o) && prog >= hoje && prog <= hoje.AddDays(30);
                case "D": return o.data_rejeicao_os != null && o.situacao_ordem_servico != "R";
                case "R": return o.situacao_ordem_servico == "R";
                case "C": return o.data_fechamento_os != null && o.data_rejeicao_os == null;
                default: return o.situacao_ordem_servico == situacao;
            }
        }

        private static DateTime? DataFiltro(InfoOrdemServico o, string filtro) =>
            filtro == "G" ? o.data_programa_ordem_servico : filtro == "F" ? o.data_fechamento_os : o.data_solicitaca_ordem_servico;

        private IEnumerable<InfoOrdemServico> Filtra(int id_empresa, int id_segmento, string tipo_estrutura, int? id_estrutura, DateTime? data_inicio,
            DateTime? data_fim, string filtro_data, string situacao, int? id_prioridade) =>
            dados.ordens_servico.Where(o => o.id_empresa == id_empresa && o.id_segmento == id_segmento
                && NaEstrutura(o, tipo_estrutura, id_estrutura)
                && (data_inicio == null || DataFiltro(o, filtro_data) >= data_inicio.Value.Date)
                && (data_fim == null || DataFiltro(o, filtro_data) < data_fim.Value.Date.AddDays(1))
                && NaSituacao(o, situacao)
                && (id_prioridade == null || o.id_prioridade == id_prioridade));

        public InfoOrdemServico[] ListaOSMobile(int start, int limit, int id_usuario, int id_empresa, int id_segmento, int[] id_ordem_servico, string tipo_estrutura, int? id_estrutura, DateTime? data_inicio, DateTime? data_fim, int? id_mao_obra, bool super_usuario, int idsEmpHasSeg, int? id_tipo_servico, string filtro_data_atendimento, int? id_num_os, bool agendada, string situacao_ordem_servico, string codigo, int? id_prioridade)
        {
            bool busca = (id_ordem_servico != null && id_ordem_servico.Length > 0) || id_num_os > 0 || !string.IsNullOrEmpty(codigo) || id_estrutura != null;
            // The home period (H/P/M) counts scheduled dates ahead; an unscheduled OS has none, so that list shows the open ones.
            if (!busca && !agendada && (situacao_ordem_servico == "H" || situacao_ordem_servico == "P" || situacao_ordem_servico == "M"))
                situacao_ordem_servico = "A";
            var q = Filtra(id_empresa, id_segmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, filtro_data_atendimento, situacao_ordem_servico, id_prioridade)
                .Where(o => id_ordem_servico == null || id_ordem_servico.Length == 0 || id_ordem_servico.Contains(o.id_ordem_servico))
                .Where(o => id_num_os == null || id_num_os <= 0 || o.id_num_os == id_num_os)
                .Where(o => string.IsNullOrEmpty(codigo) || string.Equals(o.codigo, codigo, StringComparison.OrdinalIgnoreCase))
                .Where(o => id_tipo_servico == null || o.id_tipo_servico_ordem_servico == id_tipo_servico)
                .Where(o => id_mao_obra == null || dados.maos_obra_os.Any(m => m.id_ordem_servico_tempo_maodeobra == o.id_ordem_servico && m.id_funcionario_tempo_mao_de_obra == id_mao_obra))
                .Where(o => busca || (o.data_programa_ordem_servico != null) == agendada)
                .OrderByDescending(o => o.id_num_os)
                .Skip(Math.Max(start, 0));
            if (limit > 0)
                q = q.Take(limit);
            return q.Select(Completa).ToArray();
        }

        public InfoOrdemServico[] BuscaOSAssinarFechar(int id_usuario, int id_empresa, int id_segmento, string tipo_estrutura, int? id_estrutura, DateTime data_inicio, DateTime data_fim, bool super_usuario, int idsEmpHasSeg, string situacao_ordem_servico, string filtro_data_atendimento, int? id_prioridade) =>
            Filtra(id_empresa, id_segmento, tipo_estrutura, id_estrutura, data_inicio, data_fim, filtro_data_atendimento, situacao_ordem_servico, id_prioridade)
                .Where(Aberta).OrderBy(o => o.id_num_os).Select(Completa).ToArray();

        public InfoOrdemServico BuscaDadosOS(int id_ordem_servico, int id_empresa)
        {
            var o = OS(id_ordem_servico, id_empresa);
            return o == null ? null : Completa(o);
        }

        private InfoOrdemServico OS(int id, int id_empresa) =>
            dados.ordens_servico.FirstOrDefault(o => o.id_ordem_servico == id && (id_empresa == 0 || o.id_empresa == id_empresa));

        private InfoOrdemServico NovaOS(int id_empresa, int id_segmento, int id_usuario, string tipo, string situacao, string solicitante)
        {
            var o = new InfoOrdemServico
            {
                id_ordem_servico = Dados.ProximoId(dados.ordens_servico, x => x.id_ordem_servico),
                id_num_os = Dados.ProximoId(dados.ordens_servico.Where(x => x.id_empresa == id_empresa), x => x.id_num_os),
                id_empresa = id_empresa,
                id_segmento = id_segmento,
                tipo_ordem_servico = tipo,
                situacao_ordem_servico = situacao,
                id_solicitante_ordem_servico = id_usuario,
                usuario_solicitante_ordem_servico = string.IsNullOrEmpty(solicitante) ? dados.Usuario(id_usuario)?.nomeCompleto : solicitante,
            };
            o.codigo = "OS-" + o.id_num_os.ToString("0000");
            dados.ordens_servico.Add(o);
            return o;
        }

        private void Estrutura(InfoOrdemServico o, int? cliente, int? loc, int? obj, int? comp, int? peca)
        {
            o.id_local_ordem_servico = loc;
            o.id_objeto_ordem_servico = obj;
            o.id_componente_ordem_servico = comp;
            o.id_peca_ordem_servico = peca;
            o.id_cliente = cliente ?? dados.ClienteDaLocalizacao(loc);
        }

        public string Salva_solicitacao(int? id_local_ordem_servico, DateTime data_solicitaca_ordem_servico, int? id_objeto_ordem_servico, int? id_componentes, string usuario_solicitante_ordem_servico, string necessidade_ordem_servico, int id_usuario, int id_empresa, int id_segmento, int? id_peca_ordem_servico, string tipo, string[] arquivo, int? id_cliente, int? id_prioridade)
        {
            if (string.IsNullOrWhiteSpace(necessidade_ordem_servico))
                return Erro("informe a necessidade.");
            var o = NovaOS(id_empresa, id_segmento, id_usuario, "S", "S", usuario_solicitante_ordem_servico);
            o.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            o.necessidade_ordem_servico = necessidade_ordem_servico;
            o.id_prioridade = id_prioridade;
            Estrutura(o, id_cliente, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico);
            GravaFotos(o, arquivo);
            return o.id_ordem_servico.ToString();
        }

        public string Salva_NovaOS(int? id_local_ordem_servico, DateTime data_solicitaca_ordem_servico, int? id_objeto_ordem_servico, int? id_componentes, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, DateTime? data_programa_ordem_servico, int? id_tipo_servico_ordem_servico, string obs_ordem_servico, int? id_defeito_ordem_servico, string texto_defeito_ordem_servico, int? id_causa_ordem_servico, string texto_causa_ordem_servico, int? id_solucao_ordem_servico, string texto_solucao_ordem_servico, string recomendacoes_ordem_servico, int id_usuario, int id_empresa, int id_segmento, int? id_peca_ordem_servico, string tipo, string[] arquivo, int? id_atendimento, int? id_cliente, string codigo, int? id_art, DateTime? data_previsao_final, int? id_prioridade, int? id_grupo_atividade)
        {
            if (string.IsNullOrWhiteSpace(necessidade_ordem_servico))
                return Erro("informe a necessidade.");
            // tipo is the structure level (L/O/C/P/X) of the new OS, as in Salva_solicitacao; the app's new OS is corrective.
            var o = NovaOS(id_empresa, id_segmento, id_usuario, "C", "M", usuario_solicitante_ordem_servico);
            o.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            o.data_programa_ordem_servico = data_programa_ordem_servico;
            o.necessidade_ordem_servico = necessidade_ordem_servico;
            o.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            o.obs_ordem_servico = obs_ordem_servico;
            o.id_defeito_ordem_servico = id_defeito_ordem_servico;
            o.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            o.id_causa_ordem_servico = id_causa_ordem_servico;
            o.texto_causa_ordem_servico = texto_causa_ordem_servico;
            o.id_solucao_ordem_servico = id_solucao_ordem_servico;
            o.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            o.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            o.id_art = id_art;
            o.data_previsao_final = data_previsao_final;
            o.id_prioridade = id_prioridade;
            if (!string.IsNullOrEmpty(codigo))
                o.codigo = codigo;
            Estrutura(o, id_cliente, id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico);
            GravaFotos(o, arquivo);
            // A checklist (activity group) becomes the OS activities.
            var grupo = dados.grupos_atividade.FirstOrDefault(g => g.id_preventiva == id_grupo_atividade);
            if (grupo != null)
                foreach (var tarefa in (grupo.obs_preventiva ?? grupo.descricao_preventiva).Split(';').Select(t => t.Trim()).Where(t => t.Length > 0))
                    dados.atividades.Add(new InfoAtividades
                    {
                        id_atividades_ordem_servico = Dados.ProximoId(dados.atividades, a => a.id_atividades_ordem_servico),
                        id_ordem_servico = o.id_ordem_servico,
                        tarefa_verificar_atividades = tarefa,
                        exige_parada_atividades = "N",
                    });
            var atendimento = dados.atendimentos.FirstOrDefault(a => a.id_atendimento == id_atendimento);
            if (atendimento != null)
            {
                atendimento.id_ordem_servico = o.id_ordem_servico;
                atendimento.id_num_os = o.id_num_os;
            }
            return o.id_ordem_servico.ToString();
        }

        public string SalvaLancamentoOSGenerico(int id_empresa, int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, int? id_tipo_servico_ordem_servico, string usuario_solicitante_ordem_servico, string obs_ordem_servico, int? id_defeito_ordem_servico, string texto_defeito_ordem_servico, int? id_causa_ordem_servico, string texto_causa_ordem_servico, int? id_solucao_ordem_servico, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componentes, string recomendacoes_ordem_servico, string texto_solucao_ordem_servico, int id_programador, int? id_art, int? id_contrato_cliente, string necessidade_ordem_servico, int? id_peca_ordem_servico, double? valor_ordem_servico, double? valor_material_os, double? valor_frete, string codigo, DateTime? data_previsao_final, int? id_orcamento, int? id_prioridade)
        {
            var o = OS(id_ordem_servico, id_empresa);
            if (o == null)
                return Erro("OS não encontrada.");
            o.data_programa_ordem_servico = data_programa_ordem_servico;
            if (data_solicitaca_ordem_servico != default)
                o.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            o.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            o.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico ?? o.usuario_solicitante_ordem_servico;
            o.obs_ordem_servico = obs_ordem_servico;
            o.id_defeito_ordem_servico = id_defeito_ordem_servico;
            o.texto_defeito_ordem_servico = texto_defeito_ordem_servico;
            o.id_causa_ordem_servico = id_causa_ordem_servico;
            o.texto_causa_ordem_servico = texto_causa_ordem_servico;
            o.id_solucao_ordem_servico = id_solucao_ordem_servico;
            o.texto_solucao_ordem_servico = texto_solucao_ordem_servico;
            o.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            o.id_art = id_art;
            o.id_contrato_cliente = id_contrato_cliente;
            o.necessidade_ordem_servico = necessidade_ordem_servico ?? o.necessidade_ordem_servico;
            o.valor_ordem_servico = valor_ordem_servico;
            o.valor_material_os = valor_material_os;
            o.valor_frete = valor_frete;
            if (!string.IsNullOrEmpty(codigo))
                o.codigo = codigo;
            o.data_previsao_final = data_previsao_final;
            if (id_orcamento != null)
                o.id_orcamento = id_orcamento.Value;
            o.id_prioridade = id_prioridade;
            Estrutura(o, o.id_cliente, id_local_ordem_servico ?? o.id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico);
            if (o.situacao_ordem_servico == "S" && data_programa_ordem_servico != null)
                o.situacao_ordem_servico = "M";
            return Ok;
        }

        public string Salva_ProgramarOS(int id_ordem_servico, DateTime? data_programa_ordem_servico, DateTime data_solicitaca_ordem_servico, string usuario_solicitante_ordem_servico, string recomendacoes_ordem_servico, int? id_local_ordem_servico, int? id_objeto_ordem_servico, int? id_componentes, int? id_peca_ordem_servico, int id_tipo_servico_ordem_servico, string obs_ordem_servico, int id_usuario, int idEmpresa, int? id_prioridade)
        {
            var o = OS(id_ordem_servico, idEmpresa);
            if (o == null)
                return Erro("OS não encontrada.");
            if (o.situacao_ordem_servico != "S")
                return Erro("apenas solicitações podem ser programadas.");
            o.data_programa_ordem_servico = data_programa_ordem_servico;
            o.usuario_solicitante_ordem_servico = usuario_solicitante_ordem_servico ?? o.usuario_solicitante_ordem_servico;
            o.recomendacoes_ordem_servico = recomendacoes_ordem_servico;
            Estrutura(o, o.id_cliente, id_local_ordem_servico ?? o.id_local_ordem_servico, id_objeto_ordem_servico, id_componentes, id_peca_ordem_servico);
            o.id_tipo_servico_ordem_servico = id_tipo_servico_ordem_servico;
            o.obs_ordem_servico = obs_ordem_servico;
            o.id_prioridade = id_prioridade;
            o.tipo_ordem_servico = "O";
            o.situacao_ordem_servico = "M";
            return Ok;
        }

        public string RejeitarOS(int id_empresa, string id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario, int id_segmento)
        {
            int n = 0;
            foreach (var id in (id_ordem_servico ?? "").Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                var o = int.TryParse(id.Trim(), out int i) ? OS(i, id_empresa) : null;
                if (o == null || !Aberta(o))
                    continue;
                o.data_rejeicao_os = DateTime.Now;
                o.situacao_ordem_servico = "R";
                o.obs_ordem_servico = motivo_rejeicao_ordem_servico;
                n++;
            }
            return n > 0 ? Ok : Erro("nenhuma solicitação rejeitada.");
        }

        public string CancelarOS(int id_empresa, int id_ordem_servico, string motivo_rejeicao_ordem_servico, int id_usuario)
        {
            var o = OS(id_ordem_servico, id_empresa);
            if (o == null || !Aberta(o))
                return Erro("OS não pode ser cancelada.");
            o.data_rejeicao_os = DateTime.Now;
            o.situacao_ordem_servico = o.tipo_ordem_servico == "P" ? "J" : "K";
            o.obs_ordem_servico = motivo_rejeicao_ordem_servico;
            return Ok;
        }

        public string ReabrirOS(int id_empresa, int id_ordem_servico, int idUsuario)
        {
            var o = OS(id_ordem_servico, id_empresa);
            if (o == null || o.data_fechamento_os == null)
                return Erro("apenas OS concluídas podem ser reabertas.");
            o.data_fechamento_os = null;
            o.situacao_ordem_servico = o.tipo_ordem_servico == "P" ? "H" : o.tipo_ordem_servico == "C" ? "I" : o.tipo_ordem_servico == "O" ? "O" : "T";
            return Ok;
        }

        /// <summary>Closes an OS (used by the file storage's close-with-signatures call).</summary>
        public bool FecharOS(int id_ordem_servico, DateTime data, int? executado)
        {
            var o = OS(id_ordem_servico, 0);
            if (o == null || !Aberta(o))
                return false;
            o.data_fechamento_os = data;
            o.situacao_ordem_servico = o.tipo_ordem_servico == "C" ? "C" : o.tipo_ordem_servico == "P" ? "F" : o.tipo_ordem_servico == "O" ? "Q" : "U";
            if (executado != null)
                foreach (var a in dados.atividades.Where(a => a.id_ordem_servico == id_ordem_servico && a.executado_atvidade_os == 0))
                    a.executado_atvidade_os = executado.Value;
            foreach (var m in dados.maos_obra_os.Where(m => m.id_ordem_servico_tempo_maodeobra == id_ordem_servico && m.data_final_tempo_mao_de_obra == null))
                FechaMaoObra(m, data);
            return true;
        }

        public string PreparaNovaOS(int id_empresa, int id_segmento, int id_contador, int id_lancamento_dados_contadores, string tipo, DateTime data_solicitaca_ordem_servico, double valor_proximo_contador, DateTime? data_programa_ordem_servico, string necessidade_ordem_servico, string usuario_solicitante_ordem_servico, int id_usuario, int? id_prioridade)
        {
            var c = dados.contadores.FirstOrDefault(x => x.id_contador == id_contador);
            if (c == null)
                return Erro("contador não encontrado.");
            var o = NovaOS(id_empresa, id_segmento, id_usuario, "O", "M", usuario_solicitante_ordem_servico);
            o.data_solicitaca_ordem_servico = data_solicitaca_ordem_servico;
            o.data_programa_ordem_servico = data_programa_ordem_servico;
            o.necessidade_ordem_servico = string.IsNullOrEmpty(necessidade_ordem_servico)
                ? $"{c.descricao_contador}: leitura {valor_proximo_contador} acima do limite {c.grand_max}" : necessidade_ordem_servico;
            o.id_prioridade = id_prioridade;
            string t = string.IsNullOrEmpty(tipo) ? c.tipo : tipo;
            int id = c.id_loc_obj_comp_pec;
            if (t == "L") Estrutura(o, null, id, null, null, null);
            else if (t == "O") Estrutura(o, null, (int?)dados.Objeto(id)?["LocalizacaoIdLocalizacao"], id, null, null);
            else if (t == "C") Estrutura(o, null, null, (int?)dados.Componente(id)?["ObjetoManutencaoIdObjetoManutencao"], id, null);
            else if (t == "P") Estrutura(o, null, null, null, null, id);
            if (o.id_cliente == null && o.id_objeto_ordem_servico != null)
                o.id_cliente = dados.ClienteDaLocalizacao((int?)dados.Objeto(o.id_objeto_ordem_servico)?["LocalizacaoIdLocalizacao"]);
            var leitura = dados.leituras_contador.FirstOrDefault(l => l.id_lancamento_dados_contadores == id_lancamento_dados_contadores);
            if (leitura != null)
                leitura.id_ordem_servico = o.id_ordem_servico;
            return o.id_ordem_servico.ToString();
        }

        // ---------- Activities ----------

        public InfoAtividades[] ListaAtividadeOS(int id_empresa, int id_ordem_servico) =>
            dados.atividades.Where(a => a.id_ordem_servico == id_ordem_servico).Select(a =>
            {
                var c = Dados.Converte<InfoAtividades>(a);
                c.nome_especialista = dados.especialidades.FirstOrDefault(e => e.id_especialidade == a.especialidade_id_especialista)?.nome_especialista;
                return c;
            }).ToArray();

        /// <summary>Status 1 = OK, 2 = pending, 3 = NOT OK (the app's Util.formataStatusAtividade); no activity id sets every activity of the OS.
        /// The pending item for a NOT OK activity is offered and saved by the app itself (Salva_PendenciaOS).</summary>
        public string AlterarStatusAtividade(int id_empresa, int id_ordem_servico, int executado_atvidade_os, int? id_atividades, int id_usuario, bool salva_pendencia_os, string obs_atividades)
        {
            var lista = dados.atividades.Where(a => a.id_ordem_servico == id_ordem_servico && (id_atividades == null || id_atividades == 0 || a.id_atividades_ordem_servico == id_atividades)).ToList();
            if (lista.Count == 0)
                return Erro("atividade não encontrada.");
            foreach (var a in lista)
            {
                a.executado_atvidade_os = executado_atvidade_os;
                if (obs_atividades != null)
                    a.obs_atividades = obs_atividades;
            }
            return Ok;
        }

        // ---------- Material ----------

        public InfoMaterialOS[] ListaMaterialOS(int id_empresa, int id_ordem_servico) =>
            dados.materiais_os.Where(m => m.id_ordem_servico_tempo_materiais == id_ordem_servico).ToArray();

        private InfoMaterialOS Estoque(int id_material, int id_loja) =>
            dados.materiais.FirstOrDefault(m => m.id_materiais == id_material && m.id_loja == id_loja);

        /// <summary>Adds a material to the OS (the material id travels as id_tempo_materiais) and takes it from the store's stock.</summary>
        public string Salva_MaterialOS(int id_empresa, int id_ordem_servico, int id_tempo_materiais, double qtd_material_tempo_materiais, int? id_lote_validade_material, int id_loja, bool usado, double valor_total, double valor_material, int? id_grade_variacao, int id_usuario)
        {
            if (OS(id_ordem_servico, id_empresa) == null)
                return Erro("OS não encontrada.");
            var estoque = Estoque(id_tempo_materiais, id_loja);
            if (estoque == null)
                return Erro("material não encontrado na loja.");
            if (qtd_material_tempo_materiais <= 0)
                return Erro("quantidade inválida.");
            var item = dados.materiais_os.FirstOrDefault(m => m.id_ordem_servico_tempo_materiais == id_ordem_servico && m.id_material_tempo_materiais == id_tempo_materiais && m.id_loja == id_loja);
            double anterior = item?.qtd_material_tempo_materiais ?? 0;
            if ((estoque.estoque_atual ?? 0) + anterior < qtd_material_tempo_materiais)
                return Erro("estoque insuficiente.");
            if (item == null)
            {
                item = new InfoMaterialOS
                {
                    id_tempo_materiais = Dados.ProximoId(dados.materiais_os, m => m.id_tempo_materiais),
                    id_ordem_servico_tempo_materiais = id_ordem_servico,
                    id_material_tempo_materiais = id_tempo_materiais,
                    id_materiais = id_tempo_materiais,
                    id_loja = id_loja,
                    descr_materiais = estoque.descr_materiais,
                    cod_materiais = estoque.cod_materiais,
                    codigo_barra = estoque.codigo_barra,
                };
                dados.materiais_os.Add(item);
            }
            estoque.estoque_atual = (estoque.estoque_atual ?? 0) + anterior - qtd_material_tempo_materiais;
            item.qtd_material_tempo_materiais = qtd_material_tempo_materiais;
            item.valor_material = valor_material;
            item.valor_total = valor_total > 0 ? valor_total : Math.Round(valor_material * qtd_material_tempo_materiais, 2);
            item.usado = usado;
            item.id_grade_variacao = id_grade_variacao;
            AtualizaValorMaterial(id_ordem_servico);
            return item.id_tempo_materiais.ToString();
        }

        private void AtualizaValorMaterial(int id_ordem_servico)
        {
            var o = OS(id_ordem_servico, 0);
            if (o != null)
                o.valor_material_os = dados.materiais_os.Where(m => m.id_ordem_servico_tempo_materiais == id_ordem_servico).Sum(m => m.valor_total ?? 0);
        }

        public string UsarMaterial(int id_empresa, int id_loja, int id_tempo_materiais, int id_material, int id_ordem_servico, bool usado, int id_usuario)
        {
            var item = dados.materiais_os.FirstOrDefault(m => m.id_tempo_materiais == id_tempo_materiais);
            if (item == null)
                return Erro("material não encontrado.");
            item.usado = usado;
            return Ok;
        }

        public bool ExcluriTempoMaterialOS(int id_empresa, int id_usuario, int id_tempo_materiais)
        {
            var item = dados.materiais_os.FirstOrDefault(m => m.id_tempo_materiais == id_tempo_materiais);
            if (item == null)
                return false;
            var estoque = Estoque(item.id_material_tempo_materiais, item.id_loja);
            if (estoque != null)
                estoque.estoque_atual = (estoque.estoque_atual ?? 0) + item.qtd_material_tempo_materiais;
            dados.materiais_os.Remove(item);
            AtualizaValorMaterial(item.id_ordem_servico_tempo_materiais);
            return true;
        }

        public InfoMaterialOS[] ListaComboFiltroAgrupamento(int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario) =>
            dados.materiais.Where(m => !string.IsNullOrEmpty(m.filtro_agrupamento)).GroupBy(m => m.filtro_agrupamento).OrderBy(g => g.Key)
                .Select(g => new InfoMaterialOS { id_materiais = g.First().id_materiais, filtro_agrupamento = g.Key }).ToArray();

        public InfoMaterialOS[] ListaComboMateriais(int? id_ordem_servico, int? id_loja, int id_empresa, int id_segmento, int idsEmpHasSeg, int idUsuario, bool superUsuario, string filtro_agrupamento) =>
            dados.materiais.Where(m => (id_loja == null || id_loja == 0 || m.id_loja == id_loja)
                    && (string.IsNullOrEmpty(filtro_agrupamento) || m.filtro_agrupamento == filtro_agrupamento))
                .Select(m => Dados.Converte<InfoMaterialOS>(m))
                .OrderBy(m => m.descr_materiais).ToArray();

        public InfoMaterial RetornaValorMaterial(int id_empresa, int id_material, int id_loja, int? idGradeVariacao, int? id_valor_venda)
        {
            var m = Estoque(id_material, id_loja) ?? dados.materiais.FirstOrDefault(x => x.id_materiais == id_material);
            if (m == null)
                return null;
            double valor = m.valor_material ?? 0;
            var tabela = dados.valores_venda.FirstOrDefault(v => v.id_valores_venda == id_valor_venda);
            if (tabela != null && m.custo_unitario != null)
                valor = Math.Round(m.custo_unitario.Value * (1 + tabela.lucro / 100), 2);
            return new InfoMaterial
            {
                id_material = m.id_materiais, cod_materiais = m.cod_materiais, descr_materiais = m.descr_materiais, id_loja = id_loja,
                estoque_atual = m.estoque_atual ?? 0, qtdeEstoque = m.estoque_atual ?? 0, qtdeEstoqueSaida = m.estoque_atual ?? 0,
                valor_material = valor, valorUnidade = valor, custo_unitario = m.custo_unitario, possui_variacoes = m.possui_variacoes,
            };
        }

        public InfoLojas[] ListaComboLojaUnidade(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) => dados.lojas.ToArray();

        // ---------- Labour ----------

        public InfoMaoObraOS[] ListaMaoObraOS(int id_empresa, int id_ordem_servico) =>
            dados.maos_obra_os.Where(m => m.id_ordem_servico_tempo_maodeobra == id_ordem_servico).Select(m =>
            {
                var c = Dados.Converte<InfoMaoObraOS>(m);
                var f = dados.funcionarios.FirstOrDefault(x => x.idfuncionario == m.id_funcionario_tempo_mao_de_obra);
                c.nome_colaborador = f?.nome_funcionario ?? m.nome_colaborador;
                c.id_usuario = f?.id_usuario;
                if (m.data_inicio_tempo_mao_de_obra != null && m.data_final_tempo_mao_de_obra != null)
                    c.verificaTempo_intervalor = (m.data_final_tempo_mao_de_obra.Value - m.data_inicio_tempo_mao_de_obra.Value).ToString(@"hh\:mm");
                return c;
            }).ToArray();

        private static void FechaMaoObra(InfoMaoObraOS m, DateTime fim)
        {
            m.data_final_tempo_mao_de_obra = fim;
            if (m.data_inicio_tempo_mao_de_obra != null && m.custo_hora_tempo_mao_de_obra != null)
                m.custo_total_tempo_mao_de_obra = Math.Round((fim - m.data_inicio_tempo_mao_de_obra.Value).TotalHours * m.custo_hora_tempo_mao_de_obra.Value, 2);
        }

        /// <summary>Adds or edits a labour entry; a collaborator with labour open in another OS is refused unless allowed.</summary>
        public string Salva_MaoObraOS(int? id_tempo_mao_de_obra, int id_ordem_servico, int id_funcionario_tempo_mao_de_obra, DateTime? data_hora_inicio_tempo_mao_de_obra, DateTime? data_hora_final_tempo_mao_de_obra, double? custo_hora_tempo_mao_de_obra, double? custo_total_tempo_mao_de_obra, string valor_comissao, int id_empresa, string atividade_detalhada, DateTime? intervalo_almoco, bool colaborador_outras_os)
        {
            if (OS(id_ordem_servico, id_empresa) == null)
                return Erro("OS não encontrada.");
            var f = dados.funcionarios.FirstOrDefault(x => x.idfuncionario == id_funcionario_tempo_mao_de_obra);
            if (f == null)
                return Erro("colaborador não encontrado.");
            if (data_hora_inicio_tempo_mao_de_obra != null && data_hora_final_tempo_mao_de_obra != null && data_hora_final_tempo_mao_de_obra < data_hora_inicio_tempo_mao_de_obra)
                return Erro("a data final é anterior à inicial.");
            var outra = dados.maos_obra_os.FirstOrDefault(m => m.id_funcionario_tempo_mao_de_obra == id_funcionario_tempo_mao_de_obra
                && m.data_final_tempo_mao_de_obra == null && m.id_ordem_servico_tempo_maodeobra != id_ordem_servico && m.id_tempo_mao_de_obra != id_tempo_mao_de_obra);
            if (outra != null && data_hora_final_tempo_mao_de_obra == null && !colaborador_outras_os)
                return Erro($"colaborador com serviço em aberto na OS {OS(outra.id_ordem_servico_tempo_maodeobra, 0)?.id_num_os}.");
            var m0 = dados.maos_obra_os.FirstOrDefault(m => id_tempo_mao_de_obra > 0 && m.id_tempo_mao_de_obra == id_tempo_mao_de_obra);
            if (m0 == null)
            {
                m0 = new InfoMaoObraOS { id_tempo_mao_de_obra = Dados.ProximoId(dados.maos_obra_os, m => m.id_tempo_mao_de_obra), id_ordem_servico_tempo_maodeobra = id_ordem_servico };
                dados.maos_obra_os.Add(m0);
                HubMetodos.OSAlocada(dados, f.id_usuario, OS(id_ordem_servico, 0));
            }
            m0.id_funcionario_tempo_mao_de_obra = f.idfuncionario;
            m0.nome_colaborador = f.nome_funcionario;
            m0.id_usuario = f.id_usuario;
            m0.data_inicio_tempo_mao_de_obra = data_hora_inicio_tempo_mao_de_obra;
            m0.data_final_tempo_mao_de_obra = data_hora_final_tempo_mao_de_obra;
            m0.custo_hora_tempo_mao_de_obra = custo_hora_tempo_mao_de_obra ?? f.valor_hora;
            m0.custo_total_tempo_mao_de_obra = custo_total_tempo_mao_de_obra;
            if (m0.custo_total_tempo_mao_de_obra == null && data_hora_final_tempo_mao_de_obra != null)
                FechaMaoObra(m0, data_hora_final_tempo_mao_de_obra.Value);
            m0.valor_comissao = double.TryParse(valor_comissao, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out var v) ? v : (double?)null;
            m0.atividade_detalhada = atividade_detalhada;
            var o = OS(id_ordem_servico, 0);
            if (o.situacao_ordem_servico == "S")
                o.situacao_ordem_servico = "M";
            return m0.id_tempo_mao_de_obra.ToString();
        }

        /// <summary>Finishes every open labour entry of the OS at the given time.</summary>
        public string Salva_TodasMaoObraOS(int id_ordem_servico, DateTime data_hora_final_tempo_mao_de_obra, int id_empresa)
        {
            var abertas = dados.maos_obra_os.Where(m => m.id_ordem_servico_tempo_maodeobra == id_ordem_servico && m.data_final_tempo_mao_de_obra == null).ToList();
            foreach (var m in abertas)
                FechaMaoObra(m, data_hora_final_tempo_mao_de_obra);
            return abertas.Count > 0 ? Ok : Erro("nenhum serviço em aberto.");
        }

        public bool ExcluriTempoMaoObraOS(int id_empresa, int id_segmento, int id_tempo_mao_de_obra, int? id_orcamento, int id_funcionario_tempo_mao_de_obra) =>
            dados.maos_obra_os.RemoveAll(m => m.id_tempo_mao_de_obra == id_tempo_mao_de_obra) > 0;

        public InfoColaborador[] ListaComboColaborador(int id_empresa, int id_segmento, bool pmoc, int idsEmpHasSeg) =>
            dados.funcionarios.Where(f => f.ativo_funcionario).Select(Colaborador).ToArray();

        /// <summary>The collaborators with labour on the OS (alocado: labour still open).</summary>
        public InfoColaborador[] ListaColaboradorOS(int id_empresa, int id_segmento, int id_ordem_servico, int idsEmpHasSeg) =>
            dados.maos_obra_os.Where(m => m.id_ordem_servico_tempo_maodeobra == id_ordem_servico).GroupBy(m => m.id_funcionario_tempo_mao_de_obra)
                .Select(g =>
                {
                    var f = dados.funcionarios.FirstOrDefault(x => x.idfuncionario == g.Key);
                    var c = f != null ? Colaborador(f) : new InfoColaborador { idfuncionario = g.Key, nome_funcionario = g.First().nome_colaborador };
                    c.alocado = g.Any(m => m.data_final_tempo_mao_de_obra == null);
                    return c;
                }).ToArray();

        private static InfoColaborador Colaborador(InfoFuncionarios f) => new InfoColaborador
        {
            idfuncionario = f.idfuncionario, nome_funcionario = f.nome_funcionario, matricula = f.matricula, valor_hora = f.valor_hora,
            ativo_funcionario = f.ativo_funcionario, num_crea = f.num_crea, comissao = f.comissao, id_usuario = f.id_usuario,
            id_especialista = f.id_especialista, id_localizacao = f.id_localizacao,
        };

        // ---------- Stops ----------

        public InfoParadaOS[] ListaParadaOS(int id_empresa, int id_ordem_servico) =>
            dados.paradas_os.Where(p => p.id_ordem_servico == id_ordem_servico).Select(p =>
            {
                var c = Dados.Converte<InfoParadaOS>(p);
                c.descricao_tipo_falha_parada = dados.tipos_falha.FirstOrDefault(t => t.id_tipo_falha_parada == p.id_tipo_falha_parada)?.descricao_tipo_falha_parada;
                return c;
            }).ToArray();

        public string Salva_ParadaOS(int id_empresa, int id_segmento, int id_ordem_servico, DateTime data_inicio_tempo_parada_obj_manut, DateTime? data_final_tempo_parada_obj_manut, string tempototal_tempo_parada_obj_manut, bool falha, int? id_tipo_falha_parada, string observacao)
        {
            if (OS(id_ordem_servico, id_empresa) == null)
                return Erro("OS não encontrada.");
            if (data_final_tempo_parada_obj_manut != null && data_final_tempo_parada_obj_manut < data_inicio_tempo_parada_obj_manut)
                return Erro("a data final é anterior à inicial.");
            var p = new InfoParadaOS
            {
                id_tempo_parada_obj_manut = Dados.ProximoId(dados.paradas_os, x => x.id_tempo_parada_obj_manut),
                id_ordem_servico = id_ordem_servico,
                data_inicio_tempo_parada_obj_manut = data_inicio_tempo_parada_obj_manut,
                data_final_tempo_parada_obj_manut = data_final_tempo_parada_obj_manut,
                tempototal_tempo_parada_obj_manut = tempototal_tempo_parada_obj_manut ??
                    (data_final_tempo_parada_obj_manut - data_inicio_tempo_parada_obj_manut)?.ToString(@"hh\:mm"),
                falha = falha,
                id_tipo_falha_parada = falha ? id_tipo_falha_parada : null,
                observacao = observacao,
            };
            dados.paradas_os.Add(p);
            return p.id_tempo_parada_obj_manut.ToString();
        }

        public bool ExcluirTempoParadaObjOS(int id_empresa, int id_tempo_parada_obj_manut) =>
            dados.paradas_os.RemoveAll(p => p.id_tempo_parada_obj_manut == id_tempo_parada_obj_manut) > 0;

        public InfoTipoFalha[] ListaComboFalha(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.tipos_falha.Where(t => t.ativo).ToArray();

        // ---------- Pending items ----------

        public InfoPendenciaOS[] ListaPendenciaOS(int id_empresa, int id_ordem_servico) =>
            dados.pendencias_os.Where(p => p.id_ordem_servico_pendencia_ordem_servico == id_ordem_servico).ToArray();

        public string Salva_PendenciaOS(int id_empresa, int id_ordem_servico, string motivo_pendecia_ordem_servico, DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_usuario)
        {
            if (OS(id_ordem_servico, id_empresa) == null)
                return Erro("OS não encontrada.");
            if (string.IsNullOrWhiteSpace(motivo_pendecia_ordem_servico))
                return Erro("informe o motivo.");
            var p = new InfoPendenciaOS
            {
                id_pendencia_ordem_servico = Dados.ProximoId(dados.pendencias_os, x => x.id_pendencia_ordem_servico),
                id_ordem_servico_pendencia_ordem_servico = id_ordem_servico,
                motivo_pendecia_ordem_servico = motivo_pendecia_ordem_servico,
                previsao_conserto_pendencia_ordem_servico = previsao_conserto_pendencia_ordem_servico,
                consertado = consertado,
            };
            dados.pendencias_os.Add(p);
            return p.id_pendencia_ordem_servico.ToString();
        }

        public string Altera_PendenciaOS(int id_empresa, string motivo_pendecia_ordem_servico, DateTime previsao_conserto_pendencia_ordem_servico, bool consertado, int id_pendencia_ordem_servico, int id_usuario)
        {
            var p = dados.pendencias_os.FirstOrDefault(x => x.id_pendencia_ordem_servico == id_pendencia_ordem_servico);
            if (p == null)
                return Erro("pendência não encontrada.");
            p.motivo_pendecia_ordem_servico = motivo_pendecia_ordem_servico;
            p.previsao_conserto_pendencia_ordem_servico = previsao_conserto_pendencia_ordem_servico;
            p.consertado = consertado;
            return Ok;
        }

        public bool ExcluriPendenciaOS(int id_empresa, int id_pendencia_ordem_servico) =>
            dados.pendencias_os.RemoveAll(p => p.id_pendencia_ordem_servico == id_pendencia_ordem_servico) > 0;

        // ---------- Resources ----------

        public InfoRecursoOS[] ListaRecursoOS(int id_empresa, int id_ordem_servico) =>
            dados.recursos_os.Where(r => r.id_ordem_servico == id_ordem_servico).Select(r =>
            {
                var c = Dados.Converte<InfoRecursoOS>(r);
                c.descricao_recurso = dados.recursos.FirstOrDefault(x => x.id_recurso == r.id_recurso)?.descricao_recurso ?? r.descricao_recurso;
                return c;
            }).ToArray();

        public string SalvaRecursoOS(int id_empresa, int id_ordem_servico_recurso, int id_recurso, double qtd_recurso)
        {
            var rec = dados.recursos.FirstOrDefault(x => x.id_recurso == id_recurso);
            if (OS(id_ordem_servico_recurso, id_empresa) == null || rec == null)
                return Erro("OS ou recurso não encontrado.");
            var r = new InfoRecursoOS
            {
                id_ordem_servico_has_recurso = Dados.ProximoId(dados.recursos_os, x => x.id_ordem_servico_has_recurso),
                id_ordem_servico = id_ordem_servico_recurso, id_recurso = id_recurso, descricao_recurso = rec.descricao_recurso, qtd_recurso = qtd_recurso,
            };
            dados.recursos_os.Add(r);
            return r.id_ordem_servico_has_recurso.ToString();
        }

        public bool ExcluirRecursoOS(int id_empresa, int id_ordem_servico_has_recurso) =>
            dados.recursos_os.RemoveAll(r => r.id_ordem_servico_has_recurso == id_ordem_servico_has_recurso) > 0;

        public InfoRecursoOS[] ListaComboRecuso(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.recursos.Where(r => r.ativo).ToArray();

        // ---------- Specialties ----------

        public InfoEspecialidadeOS[] ListaEspecialidadeOS(int id_empresa, int id_ordem_servico) =>
            dados.especialidades_os.Where(e => e.id_ordem_servico == id_ordem_servico).Select(e =>
            {
                var c = Dados.Converte<InfoEspecialidadeOS>(e);
                c.nome_especialista = dados.especialidades.FirstOrDefault(x => x.id_especialidade == e.id_especialidade)?.nome_especialista ?? e.nome_especialista;
                return c;
            }).ToArray();

        /// <summary>The planned time travels as the time of day of tempo_especialista_ordem_servico_post.</summary>
        public string Salva_EspecialidadeOS(int id_empresa, int id_especialidade, DateTime tempo_especialista_ordem_servico_post, int id_ordem_servico)
        {
            var esp = dados.especialidades.FirstOrDefault(x => x.id_especialidade == id_especialidade);
            if (OS(id_ordem_servico, id_empresa) == null || esp == null)
                return Erro("OS ou especialidade não encontrada.");
            var e = new InfoEspecialidadeOS
            {
                id_especialista_ordem_servico = Dados.ProximoId(dados.especialidades_os, x => x.id_especialista_ordem_servico),
                id_ordem_servico = id_ordem_servico, id_especialidade = id_especialidade, nome_especialista = esp.nome_especialista,
                verificaTempo_especialista_ordem_servico = tempo_especialista_ordem_servico_post.ToString("HH:mm"),
            };
            dados.especialidades_os.Add(e);
            return e.id_especialista_ordem_servico.ToString();
        }

        public bool ExcluriEspecialidadeOS(int id_empresa, int id_especialista_ordem_servico) =>
            dados.especialidades_os.RemoveAll(e => e.id_especialista_ordem_servico == id_especialista_ordem_servico) > 0;

        public InfoEspecialidadeOS[] ListaComboEspecialidade(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.especialidades.ToArray();

        // ---------- Work instructions ----------

        public InfoInstrucaoTrabalhoOS[] ListaInstrucaoTrabalhoOS(int id_empresa, int id_ordem_servico) =>
            dados.instrucoes_os.Where(i => i.id_ordem_servico == id_ordem_servico).Select(i =>
            {
                var c = Dados.Converte<InfoInstrucaoTrabalhoOS>(i);
                var ins = dados.instrucoes.FirstOrDefault(x => x.id_instrucao_trabalho == i.id_instrucao);
                c.titulo_instrucao_trabalho = ins?.titulo_instrucao_trabalho ?? i.titulo_instrucao_trabalho;
                c.descricao_instrucao_trabalho = ins?.descricao_instrucao_trabalho ?? i.descricao_instrucao_trabalho;
                return c;
            }).ToArray();

        public string SalvaInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho, int id_ordem_servico)
        {
            var ins = dados.instrucoes.FirstOrDefault(x => x.id_instrucao_trabalho == id_instrucao_trabalho);
            if (OS(id_ordem_servico, id_empresa) == null || ins == null)
                return Erro("OS ou instrução não encontrada.");
            var i = new InfoInstrucaoTrabalhoOS
            {
                id_instrucao_trabalho_ordem_servico = Dados.ProximoId(dados.instrucoes_os, x => x.id_instrucao_trabalho_ordem_servico),
                id_ordem_servico = id_ordem_servico, id_instrucao = id_instrucao_trabalho, id_instrucao_trabalho = id_instrucao_trabalho,
                titulo_instrucao_trabalho = ins.titulo_instrucao_trabalho, descricao_instrucao_trabalho = ins.descricao_instrucao_trabalho,
            };
            dados.instrucoes_os.Add(i);
            return i.id_instrucao_trabalho_ordem_servico.ToString();
        }

        public bool ExcluriInstrucaoTrabalhoOS(int id_empresa, int id_instrucao_trabalho_ordem_servico) =>
            dados.instrucoes_os.RemoveAll(i => i.id_instrucao_trabalho_ordem_servico == id_instrucao_trabalho_ordem_servico) > 0;

        public InfoInstrucaoTrabalhoOS[] ListaComboInstrucaoTrabalho(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.instrucoes.Where(i => i.ativo).ToArray();

        // ---------- Other costs ----------

        public InfoOutrosCustoOS[] ListaOutrosCustoOS(int id_empresa, int id_ordem_servico) =>
            dados.outros_custos_os.Where(c => c.id_ordem_servico_tempo_outros_custos == id_ordem_servico).ToArray();

        public string Salva_OutrosCustoOS(int id_empresa, int id_ordem_servico, string descricao_tempo_outros_custos, double custo_tempo_outros_custos, double quantidade, double custo_total_tempo_outros_custos)
        {
            if (OS(id_ordem_servico, id_empresa) == null)
                return Erro("OS não encontrada.");
            if (string.IsNullOrWhiteSpace(descricao_tempo_outros_custos))
                return Erro("informe a descrição.");
            var c = new InfoOutrosCustoOS
            {
                id_tempo_outros_custos = Dados.ProximoId(dados.outros_custos_os, x => x.id_tempo_outros_custos),
                id_ordem_servico_tempo_outros_custos = id_ordem_servico,
                descricao_tempo_outros_custos = descricao_tempo_outros_custos,
                custo_tempo_outros_custos = custo_tempo_outros_custos,
                quantidade = quantidade,
                custo_total_tempo_outros_custos = Math.Round(custo_tempo_outros_custos * quantidade, 2),
            };
            dados.outros_custos_os.Add(c);
            return c.id_tempo_outros_custos.ToString();
        }

        public bool ExcluirTempoOutrosCustosOS(int id_empresa, int id_tempo_outros_custos) =>
            dados.outros_custos_os.RemoveAll(c => c.id_tempo_outros_custos == id_tempo_outros_custos) > 0;

        // ---------- Counters ----------

        /// <summary>The counters of a structure item (_id of type L/O/C/P), each with its last reading.</summary>
        public InfoContadoresOS[] ListaComboContador(int id_empresa, int _id, string tipo) =>
            dados.contadores.Where(c => c.id_loc_obj_comp_pec == _id && (string.IsNullOrEmpty(tipo) || c.tipo == tipo)).Select(c =>
            {
                var r = Dados.Converte<InfoContadoresOS>(c);
                var ultima = dados.leituras_contador.Where(l => l.id_contador == c.id_contador).OrderByDescending(l => l.data_hora_leitura_contador).FirstOrDefault();
                if (ultima != null)
                {
                    r.valor_anterior_contador = ultima.valor_anterior_contador;
                    r.valor_proximo_contador = ultima.valor_proximo_contador;
                    r.data_apontamento_contador = ultima.data_apontamento_contador;
                    r.data_hora_leitura_contador = ultima.data_hora_leitura_contador;
                    r.operador_contador = ultima.operador_contador;
                    r.id_lancamento_dados_contadores = ultima.id_lancamento_dados_contadores;
                    r.id_num_os = OS(ultima.id_ordem_servico ?? 0, 0)?.id_num_os ?? 0;
                }
                r.verifica_data_apontamento_contador = r.data_apontamento_contador.ToString("dd/MM/yyyy");
                r.verifica_data_hora_leitura_contador = r.data_hora_leitura_contador.ToString("dd/MM/yyyy HH:mm");
                return r;
            }).ToArray();

        /// <summary>Records a reading; the reading travels in valor_proximo_contador and the previous one in valor_anterior_contador.
        /// Answers the reading's id, or "limite" plus the id when it passes the counter's maximum.</summary>
        public string Salva_LancamentoContatoresOS(int id_empresa, int id_contador, string tipo, DateTime data_apontamento_contador, DateTime data_hora_leitura_contador, DateTime? data_hora_saida, DateTime? data_hora_chegada, double valor_anterior_contador, double valor_proximo_contador, string operador_contador, string origem_contador, string destino_contador, string obs_contador, DateTime? data_abastecimento, int? id_tipo_combustivel, double? qti_litro, double? valor_litro, double? valor_total, int? id_objeto_manutencao, int? id_ordem_servico)
        {
            var c = dados.contadores.FirstOrDefault(x => x.id_contador == id_contador);
            if (c == null)
                return Erro("contador não encontrado.");
            var anterior = ListaComboContador(id_empresa, c.id_loc_obj_comp_pec, c.tipo).First(x => x.id_contador == id_contador).valor_proximo_contador;
            if (valor_proximo_contador < anterior)
                return Erro($"leitura menor que a anterior ({anterior}).");
            var l = Dados.Converte<InfoContadoresOS>(c);
            l.id_lancamento_dados_contadores = Dados.ProximoId(dados.leituras_contador.Concat(dados.contadores), x => x.id_lancamento_dados_contadores);
            l.data_apontamento_contador = data_apontamento_contador;
            l.data_hora_leitura_contador = data_hora_leitura_contador;
            l.data_hora_saida = data_hora_saida;
            l.data_hora_chegada = data_hora_chegada;
            l.valor_anterior_contador = anterior;
            l.valor_proximo_contador = valor_proximo_contador;
            l.operador_contador = operador_contador;
            l.origem_contador = origem_contador;
            l.destino_contador = destino_contador;
            l.obs_contador = obs_contador;
            l.Data_abastecimento = data_abastecimento;
            l.id_tipo_combustivel = id_tipo_combustivel;
            l.quant_litro = qti_litro == null ? (int?)null : (int)qti_litro.Value;
            l.valor_litro = valor_litro;
            l.valor_total = valor_total;
            l.id_ordem_servico = id_ordem_servico > 0 ? id_ordem_servico : null;
            dados.leituras_contador.Add(l);
            return (c.grand_max > 0 && valor_proximo_contador > c.grand_max ? "limite:" : "") + l.id_lancamento_dados_contadores;
        }

        public bool ExcluirContadoresOS(int id_empresa, int id_lancamento_dados_contadores) =>
            dados.leituras_contador.RemoveAll(l => l.id_lancamento_dados_contadores == id_lancamento_dados_contadores) > 0;

        // ---------- QR codes ----------

        public ParametroURL geraUrl(string code, int id_empresa)
        {
            if (string.IsNullOrWhiteSpace(code))
                return null;
            code = code.Trim();
            // A code printed by the portal may be a link; its last part is the code.
            int barra = code.TrimEnd('/').LastIndexOf('/');
            string chave = barra >= 0 ? code.Substring(barra + 1) : code;
            if (dados.qrcodes.TryGetValue(code, out var p) || dados.qrcodes.TryGetValue(chave, out p))
                return p;
            // A label printed by the portal carries "t=tipo&i=id", encrypted (EtiquetaQR).
            string claro;
            try { claro = Decifra(code); }
            catch (Exception ex) when (ex is FormatException || ex is System.Security.Cryptography.CryptographicException || ex is ArgumentException) { return null; }
            var q = System.Web.HttpUtility.ParseQueryString(claro);
            string tipo = q["t"];
            int.TryParse(q["i"], out int id);
            int? obj = null, comp = null, pec = null, loc = null;
            if (tipo == "P") { pec = id; comp = (int?)dados.Peca(id)?["IdComponente"]; }
            if (tipo == "C") comp = id;
            if (comp != null) obj = (int?)dados.Componente(comp)?["ObjetoManutencaoIdObjetoManutencao"];
            if (tipo == "O") obj = id;
            if (obj != null) loc = (int?)dados.Objeto(obj)?["LocalizacaoIdLocalizacao"];
            if (tipo == "L") loc = id;
            var item = new InfoOrdemServico { id_local_ordem_servico = loc, id_objeto_ordem_servico = obj, id_componente_ordem_servico = comp, id_peca_ordem_servico = pec };
            if (tipo == "X")
                item.id_cliente = dados.Cliente(id) == null ? (int?)null : id;
            else if (loc == null || dados.Localizacao(loc) == null)
                return null;
            else
                item.id_cliente = dados.ClienteDaLocalizacao(loc);
            if (item.id_cliente == null)
                return null;
            return new ParametroURL { id_cli = item.id_cliente, id_loc = loc ?? 0, id_obj = obj, id_comp = comp, id_pec = pec, nome_loc_obj_comp = dados.ItemDaOS(item).descricao };
        }

        private const string SenhaQR = "CRYPTO_PASSWORD_PLACEHOLDER";

        private static System.Security.Cryptography.Aes CriaAesQR()
        {
            var aes = System.Security.Cryptography.Aes.Create();
            using (var sha = System.Security.Cryptography.SHA256.Create())
                aes.Key = sha.ComputeHash(System.Text.Encoding.UTF8.GetBytes(SenhaQR));
            return aes;
        }

        /// <summary>The code of a label: Base64 of IV + AES-256-CBC of the text (as the app decrypts offline).</summary>
        public static string Cifra(string texto)
        {
            using (var aes = CriaAesQR())
            using (var cifra = aes.CreateEncryptor())
            {
                var b = System.Text.Encoding.UTF8.GetBytes(texto);
                return Convert.ToBase64String(aes.IV.Concat(cifra.TransformFinalBlock(b, 0, b.Length)).ToArray());
            }
        }

        private static string Decifra(string codigo)
        {
            var dados = Convert.FromBase64String(Uri.UnescapeDataString(codigo).Replace(' ', '+'));
            using (var aes = CriaAesQR())
            {
                aes.IV = dados.Take(16).ToArray();
                using (var decifra = aes.CreateDecryptor())
                    return System.Text.Encoding.UTF8.GetString(decifra.TransformFinalBlock(dados, 16, dados.Length - 16));
            }
        }

        /// <summary>The label of a structure item (tipo L/O/C/P, X for a client) as a PNG: a QR code of
        /// "{portal}/qrcode?code={code}", the link the scanner reads.</summary>
        public static byte[] EtiquetaQR(string urlPortal, string tipo, int id)
        {
            string texto = urlPortal.TrimEnd('/') + "/qrcode?code=" + Uri.EscapeDataString(Cifra("t=" + tipo + "&i=" + id));
            var matriz = new ZXing.QrCode.QRCodeWriter().encode(texto, ZXing.BarcodeFormat.QR_CODE, 300, 300,
                new Dictionary<ZXing.EncodeHintType, object> { [ZXing.EncodeHintType.MARGIN] = 4 });
            var pixels = new byte[matriz.Width * matriz.Height];
            for (int y = 0; y < matriz.Height; y++)
                for (int x = 0; x < matriz.Width; x++)
                    pixels[y * matriz.Width + x] = matriz[x, y] ? (byte)0 : (byte)255;
            using (var ms = new System.IO.MemoryStream())
            {
                new StbImageWriteSharp.ImageWriter().WritePng(pixels, matriz.Width, matriz.Height, StbImageWriteSharp.ColorComponents.Grey, ms);
                return ms.ToArray();
            }
        }

        // ---------- Structure and lookups ----------

        public InfoCliente[] ListaCliente(int id_empresa, int id_segmento, int id_usuario, bool super_usuario) =>
            dados.Tabela("cliente").Where(c => (int?)c["IdEmpresa"] == null || (int?)c["IdEmpresa"] == id_empresa)
                .Select(c => new InfoCliente
                {
                    id_cliente = (int)c["IdClientes"], nome_fantasia = (string)c["NomeFantasia"], razao_social = (string)c["RazaoSocial"],
                    cod_cliente = (string)c["CodCliente"], cnpj_cpf = (string)c["CnpjCpf"], email = (string)c["EmailCliente"], telefone = (string)c["Telefone1"],
                    telefone1 = (string)c["Telefone1"], telefone2 = (string)c["Telefone2"], logradouro = (string)c["Endereco"], numero = (string)c["NumCliente"],
                    bairro = (string)c["Bairro"], cep = (string)c["Cep"], complemento = (string)c["Complemento"],
                }).OrderBy(c => c.nome_fantasia).ToArray();

        public static InfoLocalizacoes Localizacao(JObject l) => new InfoLocalizacoes
        {
            id_localizacao = (int)l["IdLocalizacao"], id_cliente = (int?)l["IdCliente"], idParent = (int?)l["IdParent"],
            tag_localizacao = (string)l["TagLocalizacao"], descricao_localizacao = (string)l["DescricaoLocalizacao"],
            id_segmento = (int?)l["IdSegmento"] ?? 1, ativo = (bool?)l["Ativo"] ?? true,
        };

        public InfoLocalizacoes[] ListaLocalizacoes(int id_empresa, int? id_cliente, int idsEmpHasSeg) =>
            dados.Tabela("localizacao").Where(l => id_cliente == null || id_cliente == 0 || dados.ClienteDaLocalizacao((int)l["IdLocalizacao"]) == id_cliente)
                .Select(Localizacao).OrderBy(l => l.tag_localizacao).ToArray();

        public static InfoObjetoManutencao Objeto(JObject o) => new InfoObjetoManutencao
        {
            id_objeto_manutencao = (int)o["IdObjetoManutencao"], localizacao_id_localizacao = (int?)o["LocalizacaoIdLocalizacao"] ?? 0,
            tag_objeto_manutencao = (string)o["TagObjetoManutencao"], descricao_objeto_manutencao = (string)o["DescricaoObjetoManutencao"], id_segmento = 1,
        };

        public InfoObjetoManutencao[] ListaObjetoManutencao(int id_empresa, int id_segmento, int id_localizacao) =>
            dados.Tabela("objeto").Where(o => id_localizacao == 0 || (int?)o["LocalizacaoIdLocalizacao"] == id_localizacao).Select(Objeto).ToArray();

        public static InfoComponente Componente(JObject c) => new InfoComponente
        {
            id_componentes = (int)c["IdComponentes"], objeto_manutencao_id_objeto_manutencao = (int?)c["ObjetoManutencaoIdObjetoManutencao"] ?? 0,
            codigo_componentes = (string)c["CodigoComponentes"], descricao_componentes = (string)c["DescricaoComponentes"], id_segmento = 1,
        };

        public InfoComponente[] ListaComponente(int id_objeto, int id_empresa) =>
            dados.Tabela("componente").Where(c => (int?)c["ObjetoManutencaoIdObjetoManutencao"] == id_objeto).Select(Componente).ToArray();

        public static InfoPecas Peca(JObject p) => new InfoPecas
        {
            id_pecas = (int)p["IdPecas"], id_componente = (int?)p["IdComponente"] ?? 0, tag_pecas = (string)p["TagPecas"], descricao_pecas = (string)p["DescricaoPecas"], id_segmento = 1,
        };

        public InfoPecas[] ListaPeca(int id_componente, int id_empresa) =>
            dados.Tabela("peca").Where(p => (int?)p["IdComponente"] == id_componente).Select(Peca).ToArray();

        public InfoTipoServico[] ListaTipoServico(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.tipos_servico.Where(t => t.ativo_tipo_servico).ToArray();
        public InfoDefeito[] ListaDefeito(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.defeitos.Where(t => t.ativo_defeito).ToArray();
        public InfoCausa[] ListaCausa(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.causas.Where(t => t.ativo_descricao).ToArray();
        public InfoSolucoes[] ListaSolucao(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.solucoes.Where(t => t.ativo_solucao).ToArray();
        public InfoART[] ListaArt(int id_empresa, int id_segmento, int idsEmpHasSeg) => dados.arts.Where(a => a.ativo).ToArray();
        public InfoGrupoAtividade[] ListaGrupoAtividade(int id_empresa, int id_emp_has_seg) => dados.grupos_atividade.Where(g => g.ativo_preventiva).ToArray();

        public InfoCategoriaReceita[] Listacategoria_receita(int id_empresa) =>
            dados.Tabela("categoriareceita").Select(c => new InfoCategoriaReceita
            {
                id_categoria_receita = (int)c["IdCategoriaReceita"], descricao_categoria_receita = (string)c["DescricaoCategoriaReceita"],
            }).ToArray();

        public InfoFuncionarios[] ListaFuncionarios(int idEmpresa, int idSegmento, int idsEmpHasSeg) => dados.funcionarios.ToArray();
    }
}

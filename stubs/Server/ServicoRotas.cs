// Stand-in for the company's Rotas.asmx: visits (agendamentos), their calendar, and the offline download/upload of OS.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;
using ObsaBex.RotasWS;
using OS = ObsaBex.OrdemServicoWS;

namespace Server
{
    public class ServicoRotas
    {
        private readonly Dados dados;
        private readonly ServicoOrdemServico ordens;

        public ServicoRotas(Dados dados)
        {
            this.dados = dados;
            ordens = new ServicoOrdemServico(dados);
        }

        private IEnumerable<OS.InfoAgendamento> Agendamentos(int id_segmento) => dados.agendamentos.Where(a => a.id_segmento == id_segmento);

        private OS.InfoAgendamento AgendamentoDaOS(int id_ordem_servico) =>
            dados.agendamentos.FirstOrDefault(a => a.idsOS != null && a.idsOS.Contains(id_ordem_servico));

        /// <summary>The OS waiting for download: open, scheduled (programmed or in a visit), of the company and segment, and not among idsOS (the ones the phone already holds).</summary>
        public InfoOrdemServico[] BuscaOSAgendamento(int[] idsOS, int idEmpresa, int idSegmento, int idUsuario) =>
            dados.ordens_servico.Where(o => o.id_empresa == idEmpresa && o.id_segmento == idSegmento && ServicoOrdemServico.Aberta(o)
                    && (o.data_programa_ordem_servico != null || AgendamentoDaOS(o.id_ordem_servico) != null) && (idsOS == null || !idsOS.Contains(o.id_ordem_servico)))
                .Select(o =>
                {
                    var r = Dados.Converte<InfoOrdemServico>(ordens.Completa(o));
                    r.id_agendamento = AgendamentoDaOS(o.id_ordem_servico)?.id_agendamento ?? 0;
                    return r;
                }).ToArray();

        /// <summary>The OS with every section, for offline work (by OS ids, or every OS of the given visits).</summary>
        public InfoOrdemServico[] DownloadOSAgendamento(int[] idsOS, int[] idsAgendamento, int idEmpresa, int idSegmento)
        {
            var ids = new HashSet<int>(idsOS ?? new int[0]);
            foreach (var a in dados.agendamentos.Where(a => idsAgendamento != null && idsAgendamento.Contains(a.id_agendamento)))
                ids.UnionWith(a.idsOS ?? new int[0]);
            var lista = new List<InfoOrdemServico>();
            foreach (var o in dados.ordens_servico.Where(o => o.id_empresa == idEmpresa && ids.Contains(o.id_ordem_servico)))
            {
                int id = o.id_ordem_servico;
                var c = ordens.Completa(o);
                c.atividades = ordens.ListaAtividadeOS(idEmpresa, id);
                c.recursos = ordens.ListaRecursoOS(idEmpresa, id);
                c.material = ordens.ListaMaterialOS(idEmpresa, id);
                c.especialidades = ordens.ListaEspecialidadeOS(idEmpresa, id);
                c.instrucao = ordens.ListaInstrucaoTrabalhoOS(idEmpresa, id);
                c.mao_obra = ordens.ListaMaoObraOS(idEmpresa, id);
                c.outros_custos = ordens.ListaOutrosCustoOS(idEmpresa, id);
                c.pendencia = ordens.ListaPendenciaOS(idEmpresa, id);
                c.parada = ordens.ListaParadaOS(idEmpresa, id);
                c.contadores = dados.leituras_contador.Where(l => l.id_ordem_servico == id).ToArray();
                c.agendamento = AgendamentoDaOS(id);
                var r = Dados.Converte<InfoOrdemServico>(c);
                r.id_agendamento = c.agendamento?.id_agendamento ?? 0;
                // A visit not checked in yet goes with an empty tipo_check_in (the phone's table has it NOT NULL).
                if (r.agendamento != null && r.agendamento.tipo_check_in == null)
                    r.agendamento.tipo_check_in = "";
                lista.Add(r);
            }
            return lista.ToArray();
        }

        /// <summary>Takes back OS worked offline: header, activities and the sections' items (replaced by what the phone sends).</summary>
        public string UploadOSRota(InfoOrdemServico[] listaOS, int id_empresa, int id_usuario)
        {
            if (listaOS == null || listaOS.Length == 0)
                return "Erro: nenhuma OS enviada.";
            int n = 0;
            foreach (var r in listaOS)
            {
                var o = dados.ordens_servico.FirstOrDefault(x => x.id_ordem_servico == r.id_ordem_servico && x.id_empresa == id_empresa);
                if (o == null)
                    continue;
                int id = o.id_ordem_servico;
                o.data_programa_ordem_servico = r.data_programa_ordem_servico;
                o.data_fechamento_os = r.data_fechamento_os ?? o.data_fechamento_os;
                o.data_rejeicao_os = r.data_rejeicao_os ?? o.data_rejeicao_os;
                o.situacao_ordem_servico = r.situacao_ordem_servico ?? o.situacao_ordem_servico;
                o.necessidade_ordem_servico = r.necessidade_ordem_servico ?? o.necessidade_ordem_servico;
                o.obs_ordem_servico = r.obs_ordem_servico;
                o.recomendacoes_ordem_servico = r.recomendacoes_ordem_servico;
                o.id_tipo_servico_ordem_servico = r.id_tipo_servico_ordem_servico ?? o.id_tipo_servico_ordem_servico;
                o.id_defeito_ordem_servico = r.id_defeito_ordem_servico; o.texto_defeito_ordem_servico = r.texto_defeito_ordem_servico;
                o.id_causa_ordem_servico = r.id_causa_ordem_servico; o.texto_causa_ordem_servico = r.texto_causa_ordem_servico;
                o.id_solucao_ordem_servico = r.id_solucao_ordem_servico; o.texto_solucao_ordem_servico = r.texto_solucao_ordem_servico;
                o.id_prioridade = r.id_prioridade ?? o.id_prioridade;
                foreach (var a in r.atividades ?? new InfoAtividades[0])
                {
                    var a0 = dados.atividades.FirstOrDefault(x => x.id_atividades_ordem_servico == a.id_atividades_ordem_servico && x.id_ordem_servico == id);
                    if (a0 != null) { a0.executado_atvidade_os = a.executado_atvidade_os; a0.obs_atividades = a.obs_atividades; }
                }
                Substitui(dados.materiais_os, m => m.id_ordem_servico_tempo_materiais == id, r.material, m => m.id_ordem_servico_tempo_materiais = id, m => m.id_tempo_materiais, (m, i) => m.id_tempo_materiais = i);
                Substitui(dados.maos_obra_os, m => m.id_ordem_servico_tempo_maodeobra == id, r.mao_obra, m => m.id_ordem_servico_tempo_maodeobra = id, m => m.id_tempo_mao_de_obra, (m, i) => m.id_tempo_mao_de_obra = i);
                Substitui(dados.paradas_os, m => m.id_ordem_servico == id, r.parada, m => m.id_ordem_servico = id, m => m.id_tempo_parada_obj_manut, (m, i) => m.id_tempo_parada_obj_manut = i);
                Substitui(dados.pendencias_os, m => m.id_ordem_servico_pendencia_ordem_servico == id, r.pendencia, m => m.id_ordem_servico_pendencia_ordem_servico = id, m => m.id_pendencia_ordem_servico, (m, i) => m.id_pendencia_ordem_servico = i);
                Substitui(dados.recursos_os, m => m.id_ordem_servico == id, r.recursos, m => m.id_ordem_servico = id, m => m.id_ordem_servico_has_recurso, (m, i) => m.id_ordem_servico_has_recurso = i);
                Substitui(dados.especialidades_os, m => m.id_ordem_servico == id, r.especialidades, m => m.id_ordem_servico = id, m => m.id_especialista_ordem_servico, (m, i) => m.id_especialista_ordem_servico = i);
                Substitui(dados.instrucoes_os, m => m.id_ordem_servico == id, r.instrucao, m => m.id_ordem_servico = id, m => m.id_instrucao_trabalho_ordem_servico, (m, i) => m.id_instrucao_trabalho_ordem_servico = i);
                Substitui(dados.outros_custos_os, m => m.id_ordem_servico_tempo_outros_custos == id, r.outros_custos, m => m.id_ordem_servico_tempo_outros_custos = id, m => m.id_tempo_outros_custos, (m, i) => m.id_tempo_outros_custos = i);
                n++;
            }
            return n > 0 ? "ok" : "Erro: nenhuma OS encontrada.";
        }

        /// <summary>Replaces the items of one OS section with the ones sent (converted to the stored class); new items get new ids.</summary>
        private static void Substitui<T, TR>(List<T> lista, Func<T, bool> daOS, TR[] enviados, Action<T> liga, Func<T, int> id, Action<T, int> defineId) where T : class
        {
            if (enviados == null)
                return;
            var existentes = new HashSet<int>(lista.Where(daOS).Select(id));
            lista.RemoveAll(x => daOS(x));
            foreach (var e in enviados)
            {
                var t = Dados.Converte<T>(e);
                liga(t);
                if (id(t) <= 0 || (!existentes.Contains(id(t)) && lista.Any(x => id(x) == id(t))))
                    defineId(t, Dados.ProximoId(lista, id));
                lista.Add(t);
            }
        }

        public InfoCadastro BaixarCadastro(int idEmpresa, int idSegmento, int id_usuario, int idsEmpHasSeg, bool superUsuario)
        {
            T[] C<T>(IEnumerable<object> l) where T : class => l.Select(x => Dados.Converte<T>(x)).ToArray();
            return new InfoCadastro
            {
                funcionario = C<InfoFuncionarios>(dados.funcionarios),
                tiposervico = C<InfoTipoServico>(dados.tipos_servico),
                tipofalha = C<InfoTipoFalha>(dados.tipos_falha),
                instrucaotrabalho = C<InfoInstrucaoTrabalhoOS>(dados.instrucoes),
                especialidade = C<InfoEspecialidadeOS>(dados.especialidades),
                cliente = C<InfoCliente>(ordens.ListaCliente(idEmpresa, idSegmento, id_usuario, superUsuario)),
                localizacao = C<InfoLocalizacoes>(dados.Tabela("localizacao").Select(ServicoOrdemServico.Localizacao)),
                objeto = C<InfoObjetoManutencao>(dados.Tabela("objeto").Select(ServicoOrdemServico.Objeto)),
                componente = C<InfoComponente>(dados.Tabela("componente").Select(ServicoOrdemServico.Componente)),
                peca = C<InfoPecas>(dados.Tabela("peca").Select(ServicoOrdemServico.Peca)),
                defeito = C<InfoDefeito>(dados.defeitos),
                causa = C<InfoCausa>(dados.causas),
                solucao = C<InfoSolucoes>(dados.solucoes),
                recurso = C<InfoRecursoOS>(dados.recursos),
                art = C<InfoART>(dados.arts),
                contas = C<InfoContas>(dados.contas),
                contrato = C<InfoContrato>(dados.contratos),
                formapagamento = C<InfoFormaPagamento>(new ServicoFinanceiro(dados).Listaforma_pagamento(idEmpresa, idSegmento, idsEmpHasSeg)),
                contadores = C<InfoContadoresOS>(dados.contadores.SelectMany(c => ordens.ListaComboContador(idEmpresa, c.id_loc_obj_comp_pec, c.tipo).Where(x => x.id_contador == c.id_contador))),
            };
        }

        public InfoAgendamento[] DetalhesAgendamento(int start, int limit, int idEmpresa, int idSegmento, int[] idsAgendamento)
        {
            var q = Agendamentos(idSegmento).Where(a => idsAgendamento == null || idsAgendamento.Length == 0 || idsAgendamento.Contains(a.id_agendamento))
                .OrderBy(a => a.datahora_atendimento).Skip(Math.Max(start, 0));
            if (limit > 0)
                q = q.Take(limit);
            return q.Select(a =>
            {
                var r = Dados.Converte<InfoAgendamento>(a);
                r.totalOS = a.idsOS?.Length ?? 0;
                var s = dados.sincronizacoes.Where(x => x.id_agendamento == a.id_agendamento).OrderByDescending(x => x.id_agendamento_sincronizacao).FirstOrDefault();
                r.datahora_download = s?.datahora_download;
                r.datahora_upload = s?.datahora_upload;
                return r;
            }).ToArray();
        }

        /// <summary>Records a step of the visit by this user: D download, E send (upload), I check-in, O check-out, L travel.</summary>
        public bool ConfirmaBaixarEnviarOSAgendamento(int id_empresa, int id_usuario, int id_agendamento, string tipo)
        {
            var a = dados.agendamentos.FirstOrDefault(x => x.id_agendamento == id_agendamento);
            if (a == null)
                return false;
            var s = dados.sincronizacoes.FirstOrDefault(x => x.id_agendamento == id_agendamento && x.id_usuario_app == id_usuario);
            if (s == null)
            {
                s = new OS.InfoAgendamentoSincronizacao
                {
                    id_agendamento_sincronizacao = Dados.ProximoId(dados.sincronizacoes, x => x.id_agendamento_sincronizacao),
                    id_agendamento = id_agendamento, id_usuario_app = id_usuario,
                };
                dados.sincronizacoes.Add(s);
            }
            var agora = DateTime.Now;
            switch (tipo)
            {
                case "D": case "B": s.datahora_download = agora; break;
                case "E": case "U": s.datahora_upload = agora; a.status = "F"; break;
                case "I": case "C": s.data_hora_check_in = agora; a.tipo_check_in = "I"; a.status = "E"; break;
                case "O": case "S": s.data_hora_check_out = agora; a.tipo_check_in = "O"; break;
                case "L": s.data_hora_deslocamento = agora; a.tipo_check_in = "L"; break;
                default: return false;
            }
            return true;
        }

        /// <summary>
        /// Hub method SalvaDeslocamentoChekinChekout: keeps the position sent for a visit (tipo D travel, I check-in,
        /// O check-out) in table "deslocamentos" and records the step on the user's sync record.
        /// </summary>
        public bool SalvaDeslocamentoChekinChekout(int id_empresa, int id_usuario, int id_agendamento, string tipo, int id_agendamento_sicronizacao, double latitude, double longitude)
        {
            string passo = tipo == "D" ? "L" : tipo;
            if ((passo != "L" && passo != "I" && passo != "O") || !ConfirmaBaixarEnviarOSAgendamento(id_empresa, id_usuario, id_agendamento, passo))
                return false;
            dados.Tabela("deslocamentos").Add(new JObject
            {
                ["id_agendamento"] = id_agendamento, ["id_usuario"] = id_usuario, ["tipo"] = tipo,
                ["latitude"] = latitude, ["longitude"] = longitude, ["datahora"] = DateTime.Now,
            });
            return true;
        }

        /// <summary>The visits of a month; with todas = "S" also the scheduled OS that belong to no visit.</summary>
        public InfoCalendario[] ListaCalendario(int id_empresa, int id_segmento, int id_usuario, int mes, int ano, string nome_empresa, string endereco_empresa, string todas)
        {
            var lista = Agendamentos(id_segmento).Where(a => a.datahora_atendimento.Month == mes && a.datahora_atendimento.Year == ano)
                .OrderBy(a => a.datahora_atendimento)
                .Select(a => new InfoCalendario
                {
                    id_agendamento = a.id_agendamento,
                    id_agendamento_sicronizacao = dados.sincronizacoes.FirstOrDefault(s => s.id_agendamento == a.id_agendamento && s.id_usuario_app == id_usuario)?.id_agendamento_sincronizacao ?? 0,
                    codigo_agendamento = a.codigo_agendamento, datahora_atendimento = a.datahora_atendimento, endereco_atendimento = a.endereco_atendimento,
                    status = a.status, tipo_check_in = a.tipo_check_in, prioridade = a.prioridade, nome_atendimento = a.nome_atendimento,
                    id_ordem_servico = a.idsOS ?? new int[0],
                    id_num_os = (a.idsOS ?? new int[0]).Select(i => dados.ordens_servico.FirstOrDefault(o => o.id_ordem_servico == i)?.id_num_os ?? 0).ToArray(),
                    totalOS = a.idsOS?.Length ?? 0,
                }).ToList();
            if (todas == "S")
                foreach (var o in dados.ordens_servico.Where(o => o.id_empresa == id_empresa && o.id_segmento == id_segmento && ServicoOrdemServico.Aberta(o)
                    && o.data_programa_ordem_servico?.Month == mes && o.data_programa_ordem_servico?.Year == ano && AgendamentoDaOS(o.id_ordem_servico) == null))
                {
                    var (_, _, descricao) = dados.ItemDaOS(o);
                    lista.Add(new InfoCalendario
                    {
                        codigo_agendamento = o.codigo, datahora_atendimento = o.data_programa_ordem_servico.Value, nome_atendimento = descricao,
                        endereco_atendimento = (string)dados.Cliente(o.id_cliente)?["Endereco"] ?? endereco_empresa, status = "A",
                        prioridade = o.id_prioridade == 1 ? "A" : "N",
                        id_ordem_servico = new[] { o.id_ordem_servico }, id_num_os = new[] { o.id_num_os }, totalOS = 1,
                    });
                }
            return lista.OrderBy(c => c.datahora_atendimento).ToArray();
        }
    }
}

// Stand-in for the company's database: everything the server stand-in holds, in memory, seeded from dados.json.
// Records are the app's own SOAP proxy data classes where one fits; the registers the REST API serves are JSON objects
// with the API's field names.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OS = ObsaBex.OrdemServicoWS;
using AT = ObsaBex.AtendimentoWS;
using VD = ObsaBex.VendasWS;
using FI = ObsaBex.FinanceiroWS;

namespace Server
{
    public class Segmento
    {
        public int id_segmento { get; set; }
        public string nome_segmento { get; set; }
        /// <summary>Id of the company-segment pair (idsHasEmpSeg / idsEmpHasSeg on the wire).</summary>
        public int idsHasEmpSeg { get; set; }
    }

    public class Empresa
    {
        public int id_empresa { get; set; }
        public string nome_empresa { get; set; }
        public string endereco_empresa { get; set; }
        public string tipo_prestador { get; set; }
        public List<Segmento> segmentos { get; set; } = new List<Segmento>();
        /// <summary>Company settings the app reads at login (monitorar_deslocamento, inicio_serv_os...).</summary>
        public JObject configuracao { get; set; } = new JObject();
    }

    public class AcessoEmpresa
    {
        public int id_empresa { get; set; }
        public List<int> segmentos { get; set; } = new List<int>();
        public bool super_usuario { get; set; }
        public string grupoPermissoes { get; set; }
    }

    public class Usuario
    {
        public int id_usuario { get; set; }
        public string login { get; set; }
        public string senha { get; set; }
        public string nome_usuario { get; set; }
        public string nomeCompleto { get; set; }
        public string email { get; set; }
        /// <summary>A disabled user (false) does not get in.</summary>
        public bool ativo { get; set; }
        /// <summary>After this date the user does not get in.</summary>
        public DateTime? data_expiracao { get; set; }
        /// <summary>Company and segment the user is working in (changed by AlteraEmpresaSegmento).</summary>
        public int id_empresa_atual { get; set; }
        public int id_segmento_atual { get; set; }
        public List<AcessoEmpresa> acessos { get; set; } = new List<AcessoEmpresa>();
        /// <summary>Bumped when the user changes password signing out everywhere.</summary>
        public int sessao { get; set; }
    }

    public class Dados
    {
        /// <summary>Every handler runs under this lock.</summary>
        public static readonly object Trava = new object();

        public string senha_api { get; set; }
        public string chave_jwt { get; set; }
        public int validade_token_minutos { get; set; } = 60;

        public List<Empresa> empresas { get; set; } = new List<Empresa>();
        public List<Usuario> usuarios { get; set; } = new List<Usuario>();

        /// <summary>Registers served by the REST API (cliente, localizacao, objeto, componente, peca, ...), by route.</summary>
        public Dictionary<string, List<JObject>> tabelas { get; set; } = new Dictionary<string, List<JObject>>();

        // Work orders and their sections
        public List<OS.InfoOrdemServico> ordens_servico { get; set; } = new List<OS.InfoOrdemServico>();
        public List<OS.InfoAtividades> atividades { get; set; } = new List<OS.InfoAtividades>();
        public List<OS.InfoMaterialOS> materiais_os { get; set; } = new List<OS.InfoMaterialOS>();
        public List<OS.InfoMaoObraOS> maos_obra_os { get; set; } = new List<OS.InfoMaoObraOS>();
        public List<OS.InfoParadaOS> paradas_os { get; set; } = new List<OS.InfoParadaOS>();
        public List<OS.InfoPendenciaOS> pendencias_os { get; set; } = new List<OS.InfoPendenciaOS>();
        public List<OS.InfoRecursoOS> recursos_os { get; set; } = new List<OS.InfoRecursoOS>();
        public List<OS.InfoEspecialidadeOS> especialidades_os { get; set; } = new List<OS.InfoEspecialidadeOS>();
        public List<OS.InfoInstrucaoTrabalhoOS> instrucoes_os { get; set; } = new List<OS.InfoInstrucaoTrabalhoOS>();
        public List<OS.InfoOutrosCustoOS> outros_custos_os { get; set; } = new List<OS.InfoOutrosCustoOS>();
        /// <summary>Counters of the structure (id_contador, id_loc_obj_comp_pec, tipo L/O/C/P) and their last reading.</summary>
        public List<OS.InfoContadoresOS> contadores { get; set; } = new List<OS.InfoContadoresOS>();
        /// <summary>Readings recorded on counters.</summary>
        public List<OS.InfoContadoresOS> leituras_contador { get; set; } = new List<OS.InfoContadoresOS>();
        /// <summary>QR codes printed on the structure: code -> where it points.</summary>
        public Dictionary<string, OS.ParametroURL> qrcodes { get; set; } = new Dictionary<string, OS.ParametroURL>();

        // Lookups
        public List<OS.InfoTipoServico> tipos_servico { get; set; } = new List<OS.InfoTipoServico>();
        public List<OS.InfoDefeito> defeitos { get; set; } = new List<OS.InfoDefeito>();
        public List<OS.InfoCausa> causas { get; set; } = new List<OS.InfoCausa>();
        public List<OS.InfoSolucoes> solucoes { get; set; } = new List<OS.InfoSolucoes>();
        public List<OS.InfoART> arts { get; set; } = new List<OS.InfoART>();
        public List<OS.InfoTipoFalha> tipos_falha { get; set; } = new List<OS.InfoTipoFalha>();
        public List<OS.InfoEspecialidadeOS> especialidades { get; set; } = new List<OS.InfoEspecialidadeOS>();
        public List<OS.InfoInstrucaoTrabalhoOS> instrucoes { get; set; } = new List<OS.InfoInstrucaoTrabalhoOS>();
        public List<OS.InfoRecursoOS> recursos { get; set; } = new List<OS.InfoRecursoOS>();
        public List<OS.InfoGrupoAtividade> grupos_atividade { get; set; } = new List<OS.InfoGrupoAtividade>();
        public List<OS.InfoLojas> lojas { get; set; } = new List<OS.InfoLojas>();
        /// <summary>Materials with their stock per store (id_loja + estoque_atual) and price (valor_material).</summary>
        public List<OS.InfoMaterialOS> materiais { get; set; } = new List<OS.InfoMaterialOS>();
        public List<OS.InfoFuncionarios> funcionarios { get; set; } = new List<OS.InfoFuncionarios>();
        public List<AT.InfoEquipe> equipes { get; set; } = new List<AT.InfoEquipe>();
        public List<JObject> contas { get; set; } = new List<JObject>();
        public List<JObject> contratos { get; set; } = new List<JObject>();

        // Visits
        public List<OS.InfoAgendamento> agendamentos { get; set; } = new List<OS.InfoAgendamento>();
        public List<OS.InfoAgendamentoSincronizacao> sincronizacoes { get; set; } = new List<OS.InfoAgendamentoSincronizacao>();

        // Quotes and finance
        public List<VD.InfoOrcamento> orcamentos { get; set; } = new List<VD.InfoOrcamento>();
        public List<VD.InfoValorVenda> valores_venda { get; set; } = new List<VD.InfoValorVenda>();
        public List<FI.InfoContaReceber> contas_receber { get; set; } = new List<FI.InfoContaReceber>();

        // Tickets
        public List<AT.InfoAtendimento> atendimentos { get; set; } = new List<AT.InfoAtendimento>();
        public List<AT.InfoFormaAtendimento> formas_atendimento { get; set; } = new List<AT.InfoFormaAtendimento>();
        public List<AT.InfoAssuntoAtendimento> assuntos_atendimento { get; set; } = new List<AT.InfoAssuntoAtendimento>();

        public static JsonSerializerSettings Configuracao => new JsonSerializerSettings
        {
            NullValueHandling = NullValueHandling.Ignore,
            DateTimeZoneHandling = DateTimeZoneHandling.Local,
        };

        /// <summary>Reads the seed: the file given, or the dados.json built into the program.</summary>
        public static Dados Carrega(string arquivo = null)
        {
            string json;
            if (arquivo != null)
                json = File.ReadAllText(arquivo);
            else
                using (var s = Assembly.GetExecutingAssembly().GetManifestResourceStream("dados.json"))
                using (var r = new StreamReader(s))
                    json = r.ReadToEnd();
            var raiz = JObject.Parse(json);
            // Dates in the seed are relative to data_base: they move with today's date, so "today" and "next week" stay so.
            var baseSeed = (DateTime?)raiz["data_base"];
            if (baseSeed != null)
            {
                var dias = (DateTime.Today - baseSeed.Value.Date).Days;
                foreach (var v in raiz.Descendants().OfType<JValue>().Where(v => v.Type == JTokenType.Date).ToList())
                    if ((v.Parent as JProperty)?.Name != "data_expiracao" && (v.Parent as JProperty)?.Name != "data_base")
                        v.Value = ((DateTime)v.Value).AddDays(dias);
            }
            return raiz.ToObject<Dados>(JsonSerializer.Create(Configuracao));
        }

        public List<JObject> Tabela(string nome)
        {
            if (!tabelas.TryGetValue(nome, out var lista))
                tabelas[nome] = lista = new List<JObject>();
            return lista;
        }

        public static int ProximoId<T>(IEnumerable<T> lista, Func<T, int> id) => lista.Select(id).DefaultIfEmpty(0).Max() + 1;

        /// <summary>Copies a record into another proxy's class of the same shape (e.g. OrdemServicoWS -> RotasWS).</summary>
        public static T Converte<T>(object origem) where T : class =>
            origem == null ? null : JObject.FromObject(origem, JsonSerializer.Create(Configuracao)).ToObject<T>(JsonSerializer.Create(Configuracao));

        public Usuario Usuario(int id) => usuarios.FirstOrDefault(u => u.id_usuario == id);
        public Empresa Empresa(int id) => empresas.FirstOrDefault(e => e.id_empresa == id);
    }
}

namespace Server
{
    /// <summary>Joins over the structure registers (client, location, object, component, part).</summary>
    public static class Estrutura
    {
        public static JObject Busca(this Dados d, string tabela, string campoId, int? id) =>
            id == null ? null : d.Tabela(tabela).FirstOrDefault(o => (int?)o[campoId] == id);

        public static JObject Cliente(this Dados d, int? id) => d.Busca("cliente", "IdClientes", id);
        public static JObject Localizacao(this Dados d, int? id) => d.Busca("localizacao", "IdLocalizacao", id);
        public static JObject Objeto(this Dados d, int? id) => d.Busca("objeto", "IdObjetoManutencao", id);
        public static JObject Componente(this Dados d, int? id) => d.Busca("componente", "IdComponentes", id);
        public static JObject Peca(this Dados d, int? id) => d.Busca("peca", "IdPecas", id);

        public static string TagDescricao(JObject o, string tag, string descricao) =>
            o == null ? null : string.IsNullOrEmpty((string)o[tag]) ? (string)o[descricao] : $"{o[tag]} - {o[descricao]}";

        /// <summary>The deepest structure item of an OS: its type (L/O/C/P/X), id and "TAG - Descrição".</summary>
        public static (string tipo, int? id, string descricao) ItemDaOS(this Dados d, OS.InfoOrdemServico os)
        {
            if (os.id_peca_ordem_servico != null)
                return ("P", os.id_peca_ordem_servico, TagDescricao(d.Peca(os.id_peca_ordem_servico), "TagPecas", "DescricaoPecas"));
            if (os.id_componente_ordem_servico != null)
                return ("C", os.id_componente_ordem_servico, TagDescricao(d.Componente(os.id_componente_ordem_servico), "CodigoComponentes", "DescricaoComponentes"));
            if (os.id_objeto_ordem_servico != null)
                return ("O", os.id_objeto_ordem_servico, TagDescricao(d.Objeto(os.id_objeto_ordem_servico), "TagObjetoManutencao", "DescricaoObjetoManutencao"));
            if (os.id_local_ordem_servico != null)
                return ("L", os.id_local_ordem_servico, TagDescricao(d.Localizacao(os.id_local_ordem_servico), "TagLocalizacao", "DescricaoLocalizacao"));
            return ("X", os.id_cliente, (string)d.Cliente(os.id_cliente)?["NomeFantasia"]);
        }

        /// <summary>The client a structure item belongs to, walking up the tree.</summary>
        public static int? ClienteDaLocalizacao(this Dados d, int? idLocalizacao)
        {
            var l = d.Localizacao(idLocalizacao);
            for (int i = 0; l != null && i < 20; i++)
            {
                if ((int?)l["IdCliente"] != null)
                    return (int?)l["IdCliente"];
                l = d.Localizacao((int?)l["IdParent"]);
            }
            return null;
        }
    }
}

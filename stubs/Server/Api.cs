// Stand-in for the company's REST API (/v1/...): the token (a JWT signed with HS256) and the registers the app reads and
// writes through ApiService<T>, in the Response<T>/ListResponse<T> envelopes.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    public class Api
    {
        private readonly Dados dados;

        /// <summary>Route -> id field of its records.</summary>
        private static readonly Dictionary<string, string> Ids = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["cliente"] = "IdClientes", ["localizacao"] = "IdLocalizacao", ["objeto"] = "IdObjetoManutencao", ["componente"] = "IdComponentes",
            ["peca"] = "IdPecas", ["familiaobjeto"] = "IdFamObjMan", ["familiacomponente"] = "IdFamComp", ["fornecedores"] = "IdFornecedor",
            ["municipio"] = "IdMunicipio", ["formapagamento"] = "IdFormaPagamento", ["categoriareceita"] = "IdCategoriaReceita",
        };

        /// <summary>Filter routes: /v1/{tabela}/{rota}/{id} lists the records whose field equals id.</summary>
        private static readonly Dictionary<string, string> Filtros = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
        {
            ["FiltrarLocalizacao"] = "LocalizacaoIdLocalizacao", ["FiltrarObjeto"] = "ObjetoManutencaoIdObjetoManutencao", ["FiltrarComponente"] = "IdComponente",
        };

        /// <summary>Members the app sends that are not stored.</summary>
        private static readonly string[] NaoGravados = { "Id", "Tipo", "HasChildNodes", "TagDescricaoConcatenada" };

        public Api(Dados dados) => this.dados = dados;

        public void Atende(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            var partes = req.Url.AbsolutePath.Trim('/').Split('/').Skip(1).Select(Uri.UnescapeDataString).ToArray();
            var query = req.QueryString;
            string corpo = null;
            if (req.HasEntityBody)
                using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                    corpo = r.ReadToEnd();
            int status;
            object resposta;
            lock (Dados.Trava)
            {
                if (partes.Length >= 1 && partes[0].Equals("token", StringComparison.OrdinalIgnoreCase))
                    resposta = Token(query, corpo, out status);
                else if (!TokenValido(req.Headers["Authorization"]))
                    resposta = Erro(status = 401, "Token ausente, inválido ou expirado.");
                else if (partes.Length == 2 && partes[0].Equals("ordemservico", StringComparison.OrdinalIgnoreCase) && partes[1].Equals("fechar", StringComparison.OrdinalIgnoreCase))
                    resposta = FecharOS(req.HttpMethod, corpo, out status);
                else
                    resposta = Registros(req.HttpMethod, partes, query, corpo, out status);
            }
            Servidor.Escreve(ctx.Response, status, "application/json; charset=utf-8", Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(resposta)));
        }

        private static JObject Erro(int codigo, string msg) => new JObject { ["Data"] = null, ["Message"] = msg, ["IsSuccess"] = false, ["Code"] = codigo };
        private static JObject Um(JToken item, string msg = null) => new JObject { ["Data"] = item, ["Message"] = msg, ["IsSuccess"] = true, ["Code"] = 200 };

        // ---------- Token ----------

        private object Token(NameValueCollection query, string corpo, out int status)
        {
            JObject j = null;
            try { if (!string.IsNullOrWhiteSpace(corpo)) j = JObject.Parse(corpo); } catch (JsonException) { }
            string login = query["Login"] ?? (string)j?["Login"];
            string senha = query["Senha"] ?? (string)j?["Senha"];
            int.TryParse(query["IdEmpresa"] ?? (string)j?["IdEmpresa"], out int idEmpresa);
            var u = dados.usuarios.FirstOrDefault(x => string.Equals(x.login, login, StringComparison.OrdinalIgnoreCase));
            if (u == null || senha == null || senha != dados.senha_api || !ServicoLogin.PodeEntrar(u) || !u.acessos.Any(a => a.id_empresa == idEmpresa))
                return Erro(status = 401, "Acesso negado.");
            status = 200;
            return Um(new JObject { ["IdEmpresa"] = idEmpresa, ["Token"] = GeraToken(u.login, idEmpresa) });
        }

        private static string Base64Url(byte[] b) => Convert.ToBase64String(b).TrimEnd('=').Replace('+', '-').Replace('/', '_');

        private static byte[] DeBase64Url(string s)
        {
            s = s.Replace('-', '+').Replace('_', '/');
            return Convert.FromBase64String(s.PadRight(s.Length + (4 - s.Length % 4) % 4, '='));
        }

        private byte[] Assina(string conteudo)
        {
            using (var h = new HMACSHA256(Encoding.UTF8.GetBytes(dados.chave_jwt ?? "")))
                return h.ComputeHash(Encoding.ASCII.GetBytes(conteudo));
        }

        public string GeraToken(string login, int idEmpresa)
        {
            long agora = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            var cabecalho = new JObject { ["alg"] = "HS256", ["typ"] = "JWT" };
            var carga = new JObject { ["sub"] = login, ["IdEmpresa"] = idEmpresa, ["iat"] = agora, ["exp"] = agora + dados.validade_token_minutos * 60 };
            string conteudo = Base64Url(Encoding.UTF8.GetBytes(cabecalho.ToString(Formatting.None))) + "." + Base64Url(Encoding.UTF8.GetBytes(carga.ToString(Formatting.None)));
            return conteudo + "." + Base64Url(Assina(conteudo));
        }

        /// <summary>A Bearer token signed by this server, not yet expired, of a user who may still get in.</summary>
        public bool TokenValido(string autorizacao)
        {
            if (autorizacao == null || !autorizacao.StartsWith("Bearer ", StringComparison.OrdinalIgnoreCase))
                return false;
            var p = autorizacao.Substring(7).Trim().Split('.');
            if (p.Length != 3)
                return false;
            try
            {
                if (Base64Url(Assina(p[0] + "." + p[1])) != p[2])
                    return false;
                var carga = JObject.Parse(Encoding.UTF8.GetString(DeBase64Url(p[1])));
                if ((long)carga["exp"] < DateTimeOffset.UtcNow.ToUnixTimeSeconds())
                    return false;
                var u = dados.usuarios.FirstOrDefault(x => string.Equals(x.login, (string)carga["sub"], StringComparison.OrdinalIgnoreCase));
                return u != null && ServicoLogin.PodeEntrar(u);
            }
            catch (Exception ex) when (ex is FormatException || ex is JsonException || ex is ArgumentException) { return false; }
        }

        // ---------- Closing OS (the file storage's close-with-signatures call) ----------

        /// <summary>POST a Parametros: closes each OS of IdsOS (comma-separated) at DataFechamentoOS
        /// (dd/MM/yyyy HH:mm), setting its activities still open to ExecutadoAtvidadeOS when that is not 0.</summary>
        private object FecharOS(string metodo, string corpo, out int status)
        {
            status = 200;
            if (metodo != "POST")
                return Erro(status = 405, "Método não permitido.");
            JObject p;
            try { p = JObject.Parse(corpo ?? ""); } catch (JsonException) { return Erro(status = 400, "Corpo inválido."); }
            var ids = ((string)p["IdsOS"] ?? "").Split(new[] { ',', ';', ' ' }, StringSplitOptions.RemoveEmptyEntries)
                .Select(x => int.TryParse(x, out int n) ? n : 0).Where(n => n > 0).Distinct().ToList();
            if (ids.Count == 0)
                return Erro(status = 400, "Nenhuma O.S informada.");
            if (!DateTime.TryParseExact((string)p["DataFechamentoOS"], new[] { "dd/MM/yyyy HH:mm", "dd/MM/yyyy HH:mm:ss", "yyyy-MM-ddTHH:mm:ss" },
                    System.Globalization.CultureInfo.InvariantCulture, System.Globalization.DateTimeStyles.None, out DateTime data))
                return Erro(status = 400, "Data de fechamento inválida.");
            int executado = (int?)p["ExecutadoAtvidadeOS"] ?? 0;
            var s = new ServicoOrdemServico(dados);
            var recusadas = ids.Where(id => !s.FecharOS(id, data, executado > 0 ? executado : (int?)null)).ToList();
            return recusadas.Count == 0
                ? Um(p, "O.S fechada(s) com sucesso.")
                : Erro(status = 409, "O.S não encontrada(s) ou já fechada(s): " + string.Join(", ", recusadas));
        }

        // ---------- Registers ----------

        private object Registros(string metodo, string[] partes, NameValueCollection query, string corpo, out int status)
        {
            status = 200;
            if (partes.Length > 0 && ServicoVendas.Atende(partes[0]))
                return new ServicoVendas(dados).Rest(metodo, partes, query, corpo, out status);
            if (partes.Length == 0 || !Ids.TryGetValue(partes[0], out string campoId))
                return Erro(status = 404, "Rota não encontrada.");
            string tabela = partes[0].ToLowerInvariant();
            var lista = dados.Tabela(tabela);
            string resto = partes.Length > 1 ? partes[1] : null;
            int? id = resto != null && int.TryParse(resto, out int n) ? n : (int?)null;

            switch (metodo)
            {
                case "GET":
                    if (resto == null)
                        return Lista(tabela, lista, query, r => true);
                    if (resto.Equals("Last", StringComparison.OrdinalIgnoreCase))
                        return Um(Saida(tabela, lista.OrderByDescending(r => (int)r[campoId]).FirstOrDefault()));
                    if (Filtros.TryGetValue(resto, out string campo) && partes.Length > 2 && int.TryParse(partes[2], out int f))
                        return Lista(tabela, lista, query, r => (int?)r[campo] == f);
                    if (tabela == "localizacao" && id != null && partes.Length > 2 && int.TryParse(partes[2], out int pai))
                        // /localizacao/{idCliente}/{idParent}: the client's root locations, or a location's children (0 = no filter).
                        return Lista(tabela, lista, query, r => (id == 0 || ((int?)r["IdCliente"] == id && (int?)r["IdParent"] == null)) && (pai == 0 || (int?)r["IdParent"] == pai));
                    if (id != null)
                    {
                        var item = lista.FirstOrDefault(r => (int)r[campoId] == id);
                        return item == null ? Erro(status = 404, "Registro não encontrado.") : Um(Saida(tabela, item));
                    }
                    return Erro(status = 404, "Rota não encontrada.");
                case "POST":
                    {
                        var novo = Entrada(corpo);
                        if (novo == null)
                            return Erro(status = 400, "Corpo inválido.");
                        novo[campoId] = Dados.ProximoId(lista, r => (int)r[campoId]);
                        lista.Add(novo);
                        return Um(Saida(tabela, novo), "Registro incluído com sucesso.");
                    }
                case "PUT":
                    {
                        var item = lista.FirstOrDefault(r => (int)r[campoId] == id);
                        var novo = Entrada(corpo);
                        if (item == null || novo == null)
                            return Erro(status = item == null ? 404 : 400, item == null ? "Registro não encontrado." : "Corpo inválido.");
                        novo[campoId] = id;
                        lista[lista.IndexOf(item)] = novo;
                        return Um(Saida(tabela, novo), "Registro alterado com sucesso.");
                    }
                case "DELETE":
                    {
                        var item = lista.FirstOrDefault(r => (int)r[campoId] == id);
                        if (item == null)
                            return Erro(status = 404, "Registro não encontrado.");
                        if (EmUso(tabela, id.Value))
                            return Erro(status = 409, "Registro em uso, não pode ser excluído.");
                        lista.Remove(item);
                        return Um(null, "Registro excluído com sucesso.");
                    }
                default:
                    return Erro(status = 405, "Método não permitido.");
            }
        }

        private static JObject Entrada(string corpo)
        {
            try
            {
                var j = JObject.Parse(corpo ?? "");
                foreach (var nome in NaoGravados)
                    j.Remove(nome);
                return j;
            }
            catch (JsonException) { return null; }
        }

        /// <summary>Lists with paging (paginacao=true&amp;pageNumber&amp;pageSize) and filters on any field named in the query.</summary>
        private object Lista(string tabela, List<JObject> lista, NameValueCollection query, Func<JObject, bool> filtro)
        {
            var q = lista.Where(filtro);
            foreach (string chave in query.AllKeys.Where(k => k != null))
            {
                if (new[] { "paginacao", "pageNumber", "pageSize" }.Contains(chave, StringComparer.OrdinalIgnoreCase))
                    continue;
                string valor = query[chave];
                string campo = chave;
                if (string.IsNullOrEmpty(valor) || valor == "0")
                    continue; // empty or 0 = no filter
                q = q.Where(r => r.Properties().FirstOrDefault(p => p.Name.Equals(campo, StringComparison.OrdinalIgnoreCase)) is JProperty p
                    ? string.Equals(p.Value.ToString(), valor, StringComparison.OrdinalIgnoreCase) : true);
            }
            var todos = q.ToList();
            IEnumerable<JObject> pagina = todos;
            if (string.Equals(query["paginacao"], "true", StringComparison.OrdinalIgnoreCase))
            {
                int.TryParse(query["pageNumber"], out int numero);
                int.TryParse(query["pageSize"], out int tamanho);
                if (tamanho > 0)
                    pagina = todos.Skip((Math.Max(numero, 1) - 1) * tamanho).Take(tamanho);
            }
            return new JObject
            {
                ["Data"] = new JArray(pagina.Select(r => Saida(tabela, r))), ["Message"] = null, ["IsSuccess"] = true, ["Code"] = 200, ["TotalCount"] = todos.Count,
            };
        }

        /// <summary>The record as sent: with Id, Tipo and HasChildNodes for the structure tree.</summary>
        private JObject Saida(string tabela, JObject r)
        {
            if (r == null)
                return null;
            var s = (JObject)r.DeepClone();
            string tipo = tabela == "cliente" ? "X" : tabela == "localizacao" ? "L" : tabela == "objeto" ? "O" : tabela == "componente" ? "C" : tabela == "peca" ? "P" : null;
            if (tipo != null)
            {
                s["Id"] = r[Ids[tabela]];
                s["Tipo"] = tipo;
                s["HasChildNodes"] = EmUso(tabela, (int)r[Ids[tabela]]);
            }
            return s;
        }

        /// <summary>Whether other records hang from this one (children in the tree, or users of a family/supplier/city).</summary>
        private bool EmUso(string tabela, int id)
        {
            bool Algum(string t, string campo) => dados.Tabela(t).Any(r => (int?)r[campo] == id);
            switch (tabela)
            {
                case "cliente": return Algum("localizacao", "IdCliente") || dados.ordens_servico.Any(o => o.id_cliente == id);
                case "localizacao": return Algum("localizacao", "IdParent") || Algum("objeto", "LocalizacaoIdLocalizacao");
                case "objeto": return Algum("componente", "ObjetoManutencaoIdObjetoManutencao");
                case "componente": return Algum("peca", "IdComponente");
                case "familiaobjeto": return Algum("objeto", "FamiliaObjetoManutencaoIdFamObjMan");
                case "familiacomponente": return Algum("componente", "FamiliaComponentesIdFamComp");
                case "fornecedores": return Algum("objeto", "FornecedoresIdFornecedor") || Algum("componente", "FornecedoresIdFornecedor");
                default: return false;
            }
        }
    }
}

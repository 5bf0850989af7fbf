// Stand-in for the company's web portal: the pages the app opens (password recovery, the OS report and the structure
// item's technical sheet as PDF, and its QR label as PNG).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace Server
{
    public class Portal
    {
        private readonly Dados dados;

        public Portal(Dados dados) => this.dados = dados;

        public bool Atende(HttpListenerContext ctx)
        {
            var req = ctx.Request;
            string caminho = req.Url.AbsolutePath.TrimEnd('/').ToLowerInvariant();
            var q = req.QueryString;
            byte[] corpo;
            string tipo;
            lock (Dados.Trava)
            {
                switch (caminho)
                {
                    case "/account/recuperar_senha":
                        corpo = Encoding.UTF8.GetBytes(RecuperarSenha(req));
                        tipo = "text/html; charset=utf-8";
                        break;
                    case "/ordemservico/imprimiros":
                        var linhas = RelatorioOS(Int(q["id_ordem_servico"]), Int(q["id_empresa"]), q);
                        if (linhas == null) { Servidor.Escreve(ctx.Response, 404, "text/plain", Encoding.UTF8.GetBytes("OS não encontrada")); return true; }
                        corpo = Pdf(linhas);
                        tipo = "application/pdf";
                        break;
                    case "/extruturageral/imprimirrelatoriofichatecnica":
                        var ficha = FichaTecnica(Int(q["id"]), q["tipo"]);
                        if (ficha == null) { Servidor.Escreve(ctx.Response, 404, "text/plain", Encoding.UTF8.GetBytes("Item não encontrado")); return true; }
                        corpo = Pdf(ficha);
                        tipo = "application/pdf";
                        break;
                    case "/extruturageral/qrcode":
                        // The label the portal prints for a structure item (tipo L/O/C/P, X for a client).
                        if (FichaTecnica(Int(q["id"]), q["tipo"]) == null) { Servidor.Escreve(ctx.Response, 404, "text/plain", Encoding.UTF8.GetBytes("Item não encontrado")); return true; }
                        corpo = ServicoOrdemServico.EtiquetaQR(req.Url.GetLeftPart(UriPartial.Authority), q["tipo"], Int(q["id"]));
                        tipo = "image/png";
                        break;
                    default:
                        return false;
                }
            }
            Servidor.Escreve(ctx.Response, 200, tipo, corpo);
            return true;
        }

        private static int Int(string s) => int.TryParse(s, out int n) ? n : 0;
        private static bool Marcado(System.Collections.Specialized.NameValueCollection q, string nome) => string.Equals(q[nome], "true", StringComparison.OrdinalIgnoreCase);
        private static string Data(DateTime? d) => d?.ToString("dd/MM/yyyy HH:mm") ?? "-";
        private static string Valor(double? v) => (v ?? 0).ToString("N2", CultureInfo.GetCultureInfo("pt-BR"));

        /// <summary>A form asking for the login; posting it tells where the reset instructions went (the e-mail on file).</summary>
        private string RecuperarSenha(HttpListenerRequest req)
        {
            string msg = "";
            if (req.HttpMethod == "POST")
            {
                string corpo;
                using (var r = new StreamReader(req.InputStream, Encoding.UTF8))
                    corpo = r.ReadToEnd();
                var campos = System.Web.HttpUtility.ParseQueryString(corpo);
                var u = dados.usuarios.FirstOrDefault(x => string.Equals(x.login, campos["login"]?.Trim(), StringComparison.OrdinalIgnoreCase)
                    || string.Equals(x.email, campos["login"]?.Trim(), StringComparison.OrdinalIgnoreCase));
                msg = u == null || !ServicoLogin.PodeEntrar(u)
                    ? "<p class=\"erro\">Login não encontrado.</p>"
                    : $"<p class=\"ok\">As instruções para redefinir a senha foram enviadas para {WebUtility.HtmlEncode(Mascara(u.email))}.</p>";
            }
            return "<!DOCTYPE html><html lang=\"pt-BR\"><head><meta charset=\"utf-8\"><title>Recuperar senha</title></head><body>" +
                   "<h1>Recuperar senha</h1>" + msg +
                   "<form method=\"post\"><label for=\"login\">Login ou e-mail</label> <input id=\"login\" name=\"login\" type=\"text\"> " +
                   "<button type=\"submit\">Enviar</button></form></body></html>";
        }

        private static string Mascara(string email)
        {
            int arroba = email?.IndexOf('@') ?? -1;
            return arroba <= 1 ? email : email.Substring(0, 1) + new string('*', arroba - 1) + email.Substring(arroba);
        }

        /// <summary>The OS report: header, then the sections the query asks for.</summary>
        private List<string> RelatorioOS(int id, int idEmpresa, System.Collections.Specialized.NameValueCollection q)
        {
            var o = dados.ordens_servico.FirstOrDefault(x => x.id_ordem_servico == id && (idEmpresa == 0 || x.id_empresa == idEmpresa));
            if (o == null)
                return null;
            var s = new ServicoOrdemServico(dados);
            var c = s.Completa(o);
            var l = new List<string>
            {
                $"{dados.Empresa(o.id_empresa)?.nome_empresa}",
                $"Ordem de Serviço {o.id_num_os}  ({o.codigo})",
                "",
                $"Cliente: {c.s_cliente}",
                $"Local: {c.descricao}",
                $"Tipo de serviço: {c.nome_tipo_servico}   Situação: {o.situacao_ordem_servico}",
                $"Solicitante: {c.nome_solicitante}   Solicitação: {Data(o.data_solicitaca_ordem_servico)}",
                $"Programação: {Data(o.data_programa_ordem_servico)}   Fechamento: {Data(o.data_fechamento_os)}",
                $"Necessidade: {o.necessidade_ordem_servico}",
            };
            if (!string.IsNullOrEmpty(o.texto_solucao_ordem_servico)) l.Add($"Solução: {o.texto_solucao_ordem_servico}");
            if (!string.IsNullOrEmpty(o.obs_ordem_servico)) l.Add($"Observação: {o.obs_ordem_servico}");
            void Secao(string titulo, IEnumerable<string> itens)
            {
                var lista = itens.ToList();
                l.Add("");
                l.Add(titulo);
                l.AddRange(lista.Count == 0 ? new[] { "  (nenhum)" } : lista.Select(x => "  " + x));
            }
            Secao("Atividades", s.ListaAtividadeOS(o.id_empresa, id).Select(a => $"[{(a.executado_atvidade_os == 1 ? "OK" : a.executado_atvidade_os == 2 ? "NÃO OK" : "PENDENTE")}] {a.tarefa_verificar_atividades}"));
            if (Marcado(q, "checkMaterialOS"))
                Secao("Material", s.ListaMaterialOS(o.id_empresa, id).Where(m => !Marcado(q, "materialUsado") || m.usado)
                    .Select(m => $"{m.descr_materiais}  {m.qtd_material_tempo_materiais} x {Valor(m.valor_material)} = {Valor(m.valor_total)}"));
            if (Marcado(q, "checkMaoObraOS"))
                Secao("Mão de obra", s.ListaMaoObraOS(o.id_empresa, id).Select(m => $"{m.nome_colaborador}  {Data(m.data_inicio_tempo_mao_de_obra)} a {Data(m.data_final_tempo_mao_de_obra)}  {Valor(m.custo_total_tempo_mao_de_obra)}"));
            if (Marcado(q, "checkOutrosCustosOS"))
                Secao("Outros custos", s.ListaOutrosCustoOS(o.id_empresa, id).Select(x => $"{x.descricao_tempo_outros_custos}  {x.quantidade} x {Valor(x.custo_tempo_outros_custos)} = {Valor(x.custo_total_tempo_outros_custos)}"));
            if (Marcado(q, "checkEspecialidadeOS"))
                Secao("Especialidades", s.ListaEspecialidadeOS(o.id_empresa, id).Select(x => $"{x.nome_especialista}  {x.verificaTempo_especialista_ordem_servico}"));
            if (Marcado(q, "checkInstrucaoOS"))
                Secao("Instruções de trabalho", s.ListaInstrucaoTrabalhoOS(o.id_empresa, id).Select(x => $"{x.titulo_instrucao_trabalho}: {x.descricao_instrucao_trabalho}"));
            if (Marcado(q, "checkParadaOS"))
                Secao("Paradas", s.ListaParadaOS(o.id_empresa, id).Select(x => $"{Data(x.data_inicio_tempo_parada_obj_manut)} a {Data(x.data_final_tempo_parada_obj_manut)}  {x.descricao_tipo_falha_parada} {x.observacao}"));
            if (Marcado(q, "checkPendenciaOS"))
                Secao("Pendências", s.ListaPendenciaOS(o.id_empresa, id).Select(x => $"{x.motivo_pendecia_ordem_servico}  previsão {Data(x.previsao_conserto_pendencia_ordem_servico)}{(x.consertado ? "  (consertado)" : "")}"));
            if (Marcado(q, "checkRecursoOS"))
                Secao("Recursos", s.ListaRecursoOS(o.id_empresa, id).Select(x => $"{x.descricao_recurso}  {x.qtd_recurso}"));
            if (Marcado(q, "checkContadorOS"))
                Secao("Contadores", dados.leituras_contador.Where(x => x.id_ordem_servico == id).Select(x => $"{x.descricao_contador}  {x.valor_anterior_contador} -> {x.valor_proximo_contador}"));
            l.Add("");
            l.Add($"Valor do serviço: {Valor(o.valor_ordem_servico)}   Material: {Valor(o.valor_material_os)}");
            return l;
        }

        /// <summary>The technical sheet of a structure item (tipo L, O, C or P; X for a client).</summary>
        private List<string> FichaTecnica(int id, string tipo)
        {
            var (tabela, campo) = tipo == "L" ? ("localizacao", "IdLocalizacao") : tipo == "O" ? ("objeto", "IdObjetoManutencao")
                : tipo == "C" ? ("componente", "IdComponentes") : tipo == "P" ? ("peca", "IdPecas") : ("cliente", "IdClientes");
            var item = dados.Busca(tabela, campo, id);
            if (item == null)
                return null;
            var l = new List<string> { "Ficha técnica", "" };
            l.AddRange(item.Properties().Where(p => p.Value.Type != Newtonsoft.Json.Linq.JTokenType.Null).Select(p => $"{p.Name}: {p.Value}"));
            var os = dados.ordens_servico.Where(o => tipo == "L" ? o.id_local_ordem_servico == id : tipo == "O" ? o.id_objeto_ordem_servico == id
                : tipo == "C" ? o.id_componente_ordem_servico == id : tipo == "P" ? o.id_peca_ordem_servico == id : o.id_cliente == id).ToList();
            l.Add("");
            l.Add($"Ordens de serviço: {os.Count}");
            l.AddRange(os.OrderByDescending(o => o.id_num_os).Select(o => $"  OS {o.id_num_os}  {Data(o.data_solicitaca_ordem_servico)}  {o.situacao_ordem_servico}  {o.necessidade_ordem_servico}"));
            return l;
        }

        /// <summary>A plain PDF: lines of Helvetica text, 60 lines a page, A4.</summary>
        public static byte[] Pdf(IList<string> linhas)
        {
            var latin1 = Encoding.GetEncoding("iso-8859-1");
            var paginas = new List<List<string>>();
            for (int i = 0; i < Math.Max(linhas.Count, 1); i += 60)
                paginas.Add(linhas.Skip(i).Take(60).ToList());
            var objetos = new List<byte[]>();
            objetos.Add(latin1.GetBytes("<< /Type /Catalog /Pages 2 0 R >>"));
            int primeiro = 4;
            objetos.Add(latin1.GetBytes($"<< /Type /Pages /Kids [{string.Join(" ", paginas.Select((p, i) => $"{primeiro + i * 2} 0 R"))}] /Count {paginas.Count} >>"));
            objetos.Add(latin1.GetBytes("<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"));
            for (int i = 0; i < paginas.Count; i++)
            {
                var sb = new StringBuilder("BT /F1 10 Tf 40 800 Td 13 TL\n");
                foreach (var linha in paginas[i])
                    sb.Append('(').Append((linha ?? "").Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)")).Append(") Tj T*\n");
                sb.Append("ET");
                var conteudo = latin1.GetBytes(sb.ToString());
                objetos.Add(latin1.GetBytes($"<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents {primeiro + i * 2 + 1} 0 R >>"));
                objetos.Add(latin1.GetBytes($"<< /Length {conteudo.Length} >>\nstream\n").Concat(conteudo).Concat(latin1.GetBytes("\nendstream")).ToArray());
            }
            var ms = new MemoryStream();
            void Escreve(string s) { var b = latin1.GetBytes(s); ms.Write(b, 0, b.Length); }
            Escreve("%PDF-1.4\n");
            var posicoes = new List<long>();
            for (int i = 0; i < objetos.Count; i++)
            {
                posicoes.Add(ms.Position);
                Escreve($"{i + 1} 0 obj\n");
                ms.Write(objetos[i], 0, objetos[i].Length);
                Escreve("\nendobj\n");
            }
            long xref = ms.Position;
            Escreve($"xref\n0 {objetos.Count + 1}\n0000000000 65535 f \n");
            foreach (var p in posicoes)
                Escreve($"{p:D10} 00000 n \n");
            Escreve($"trailer\n<< /Size {objetos.Count + 1} /Root 1 0 R >>\nstartxref\n{xref}\n%%EOF\n");
            return ms.ToArray();
        }
    }
}

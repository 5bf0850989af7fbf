// Stand-in for the company's Login.asmx: sign-in, companies and segments of a user, password change.
using System;
using System.Linq;
using ObsaBex.LoginWS;

namespace Server
{
    public class ServicoLogin
    {
        private readonly Dados dados;

        public ServicoLogin(Dados dados) => this.dados = dados;

        /// <summary>
        /// The password must match (else null: "Login ou senha incorretos"); then a disabled user, an expired one, one
        /// without a segment or without permissions is refused with its code in erro ("UsuarioDesativado",
        /// "dataexpirada", "naopossuisegmento", "sempermissao"). A sign-in ends the user's sessions open elsewhere.
        /// </summary>
        public InfoEmpresaUsuario Login_jallenex(string login, string senha)
        {
            var u = dados.usuarios.FirstOrDefault(x => string.Equals(x.login, login?.Trim(), StringComparison.OrdinalIgnoreCase));
            if (u == null || senha == null || u.senha != senha)
                return null;
            if (!u.ativo)
                return Recusa(u, "UsuarioDesativado");
            if (!PodeEntrar(u))
                return Recusa(u, "dataexpirada");
            if (!u.acessos.Any(a => a.id_empresa == u.id_empresa_atual && a.segmentos.Contains(u.id_segmento_atual)))
            {
                var a = u.acessos.FirstOrDefault(x => x.segmentos.Count > 0);
                if (a == null)
                    return Recusa(u, "naopossuisegmento");
                u.id_empresa_atual = a.id_empresa;
                u.id_segmento_atual = a.segmentos[0];
            }
            var info = Info(u, u.id_empresa_atual, u.id_segmento_atual);
            if (info == null)
                return Recusa(u, "naopossuisegmento");
            if (string.IsNullOrEmpty(info.grupoPermissoes))
                return Recusa(u, "sempermissao");
            info.erro = "ok";
            HubMetodos.De(dados)?.EncerraSessoes(u.id_usuario);
            return info;
        }

        private static InfoEmpresaUsuario Recusa(Usuario u, string erro) =>
            new InfoEmpresaUsuario { id_usuario = u.id_usuario, nome_usuario = u.nome_usuario, erro = erro };

        public InfoEmpresaUsuario AlteraEmpresaSegmento(int id_usuario, int id_empresa, int id_segmento)
        {
            var u = dados.Usuario(id_usuario);
            if (u == null || !PodeEntrar(u))
                return null;
            var a = u.acessos.FirstOrDefault(x => x.id_empresa == id_empresa);
            if (a == null || !a.segmentos.Contains(id_segmento))
                return null;
            u.id_empresa_atual = id_empresa;
            u.id_segmento_atual = id_segmento;
            var info = Info(u, id_empresa, id_segmento);
            if (info != null)
                info.erro = "ok";
            return info;
        }

        public InfoEmpresaUsuario[] Empresas_usuarios(int id_usuario, int idEmpresa)
        {
            var u = dados.Usuario(id_usuario);
            if (u == null)
                return new InfoEmpresaUsuario[0];
            return u.acessos.Select(a => dados.Empresa(a.id_empresa)).Where(e => e != null)
                .Select(e => new InfoEmpresaUsuario { id_usuario = u.id_usuario, id_empresa = e.id_empresa, nome_empresa = e.nome_empresa })
                .ToArray();
        }

        public SegmentoUsuario[] Segmento_usuarios(int id_empresa, int id_usuario)
        {
            var u = dados.Usuario(id_usuario);
            var e = dados.Empresa(id_empresa);
            var a = u?.acessos.FirstOrDefault(x => x.id_empresa == id_empresa);
            if (a == null || e == null)
                return new SegmentoUsuario[0];
            return e.segmentos.Where(s => a.segmentos.Contains(s.id_segmento))
                .Select(s => new SegmentoUsuario { id_segmento = s.id_segmento, nome_segmento = s.nome_segmento })
                .ToArray();
        }

        public InfoEmpresaUsuario[] Listausuario(int id_empresa) =>
            dados.usuarios.Where(u => u.acessos.Any(a => a.id_empresa == id_empresa))
                .OrderBy(u => u.nomeCompleto)
                .Select(u => new InfoEmpresaUsuario { id_usuario = u.id_usuario, nome_usuario = u.nome_usuario, nomeCompleto = u.nomeCompleto, email = u.email, id_empresa = id_empresa })
                .ToArray();

        public string AlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo)
        {
            var u = dados.Usuario(id_usuario);
            if (u == null || !PodeEntrar(u))
                return "Usuário não encontrado.";
            if (u.senha != SenhaAtual)
                return "Senha atual incorreta.";
            if (string.IsNullOrWhiteSpace(SenhaNova))
                return "Informe a nova senha.";
            u.senha = SenhaNova;
            if (deslogar_tudo)
            {
                u.sessao++;
                // Este aparelho também é avisado, depois de receber a resposta.
                Servidor.DepoisDaResposta(() => HubMetodos.De(dados)?.EncerraSessoes(u.id_usuario));
            }
            return "Senha alterada com sucesso.";
        }

        public static bool PodeEntrar(Usuario u) =>
            u.ativo && (u.data_expiracao == null || u.data_expiracao.Value.Date >= DateTime.Today);

        private InfoEmpresaUsuario Info(Usuario u, int id_empresa, int id_segmento)
        {
            var e = dados.Empresa(id_empresa);
            var s = e?.segmentos.FirstOrDefault(x => x.id_segmento == id_segmento);
            var a = u.acessos.First(x => x.id_empresa == id_empresa);
            if (s == null)
                return null;
            var info = e.configuracao.ToObject<InfoEmpresaUsuario>() ?? new InfoEmpresaUsuario();
            info.id_usuario = u.id_usuario;
            info.nome_usuario = u.nome_usuario;
            info.nomeCompleto = u.nomeCompleto;
            info.email = u.email;
            info.id_empresa = e.id_empresa;
            info.nome_empresa = e.nome_empresa;
            info.id_segmento = s.id_segmento;
            info.nome_segmento = s.nome_segmento;
            info.idsHasEmpSeg = s.idsHasEmpSeg;
            info.super_usuario = a.super_usuario;
            info.grupoPermissoes = a.grupoPermissoes ?? "";
            info.tipo_prestador = e.tipo_prestador;
            return info;
        }
    }
}

/*
 * Exposes the sign-in web service to the shared app code: signing in, switching company and
 * segment, listing a user's companies or segments, listing a company's users, and changing a
 * password. Each public method turns an event-based SOAP proxy call into an awaitable task. It
 * stores a fresh TaskCompletionSource in one shared field, starts the proxy's Async call and
 * awaits that source. The matching Completed handler, wired once in the constructor, copies the
 * reply into a public property and then completes, cancels or faults the source; the method
 * returns that property, or a fallback after logging the exception. Because the source and the
 * result properties are single shared fields, each call needs to finish before the next one
 * starts.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading.Tasks;

using JalleNex.Portable.Interfaces.WebService;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Models;
using ObsaBex.LoginWS;

[assembly: Xamarin.Forms.Dependency(typeof(ObsaBex.Services.WebService.Loginservice))]
namespace ObsaBex.Services.WebService
{
    /// <summary>
    /// Registered above with the Xamarin.Forms DependencyService, so shared code can resolve it
    /// through ILoginService.
    /// </summary>
    public class Loginservice : ILoginService
    {
        /// <summary>
        /// One SOAP proxy per instance; every request and every Completed event goes through it.
        /// </summary>
        Login _service;

        /// <summary>
        /// Raw reply string of the last successful password change, which AlteraSenha returns
        /// unchanged.
        /// </summary>
        public string s_salvou { get; private set; }
        /// <summary>
        /// Session info from the last sign-in or company/segment switch; set to null when the
        /// service answers nothing.
        /// </summary>
        public LoginInfo info { get; private set; }
        /// <summary>
        /// Shared by the segment and company lookups, and each successful reply replaces it.
        /// Segment entries fill only id_segmento and nome_segmento; company entries fill only
        /// id_empresa and nome_empresa.
        /// </summary>
        public List<LoginInfo> ListaInfo { get; private set; }
        /// <summary>
        /// Users of a company from the last successful Listausuario reply; it stays null until one
        /// succeeds.
        /// </summary>
        public List<EmpresaUsuarioInfo> InfoEmpresaUsuario { get; private set; }

        /// <summary>
        /// Completion source of the pending request. Each public method replaces it before calling
        /// the proxy, and the handlers complete whatever it holds when a reply arrives, so a second
        /// call started before the first finishes takes over this field.
        /// </summary>
        TaskCompletionSource<bool> getRequestComplete;

        public Loginservice()
        {
            _service = new Login();
            // Set before any request, so every call goes to Constants.SoapUrlLogin.
            _service.Url = Constants.SoapUrlLogin;
            // Handlers are attached once here; a method's result reaches its caller only through
            // these subscriptions.
            _service.Login_jallenexCompleted += Login_jallenexComplete;
            _service.AlteraEmpresaSegmentoCompleted += AlteraEmpresaSegmentoComplete;
            _service.Empresas_usuariosCompleted += Empresas_usuariosCompleted;
            _service.Segmento_usuariosCompleted += Segmento_usuariosCompleted;
            _service.ListausuarioCompleted += ListausuarioCompleted;
            _service.AlteraSenhaCompleted += AlteraSenhaCompleted;
        }

        /// <summary>
        /// Cancelled and faulted replies are checked first, so e.Result is read only after a
        /// successful reply.
        /// </summary>
        private void Segmento_usuariosCompleted(object sender, Segmento_usuariosCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                // Cancelling the source makes the awaiting method throw TaskCanceledException,
                // which it catches and logs.
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                // Faulting the source rethrows e.Error at the await in the calling method, where
                // it is caught.
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            // Keeps the source the caller is awaiting. A new one is made only when no request set
            // one, so the TrySetResult below always has a target.
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            // A new list, not a cleared one, so a list already handed to an earlier caller is left
            // as it was.
            ListaInfo = new List<LoginInfo>();
            foreach (var item in e.Result)
            {
                ListaInfo.Add(new LoginInfo() { id_segmento = item.id_segmento, nome_segmento = item.nome_segmento });
            }
            // Completing only after the list is filled ensures that the awaiting method reads the
            // new list.
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// If the request fails or is cancelled, the exception is logged and swallowed, and null is
        /// returned (not the list of an earlier call).
        /// </summary>
        public async Task<List<LoginInfo>> Segmento_usuarios(int idUsuario, int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // The proxy takes the company id first and then the user id, the reverse of this
                // method's parameter order.
                _service.Segmento_usuariosAsync(idEmpresa, idUsuario);
                // Resumes when Segmento_usuariosCompleted completes, cancels or faults the source.
                await getRequestComplete.Task;

                return ListaInfo;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Same checks as the segment handler. On success it fills InfoEmpresaUsuario with the full
        /// name, user id and email of each entry.
        /// </summary>
        private void ListausuarioCompleted(object sender, ListausuarioCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            InfoEmpresaUsuario = new List<EmpresaUsuarioInfo>();

            foreach (var item in e.Result)
            {
                InfoEmpresaUsuario.Add(new EmpresaUsuarioInfo() { nomeCompleto = item.nomeCompleto, id_usuario = item.id_usuario, email = item.email });
            }
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// Unlike the other lookups, a failure does not return null. The catch falls through to the
        /// list of the last successful call, or to null if none has succeeded yet.
        /// </summary>
        public async Task<List<EmpresaUsuarioInfo>> Listausuario(int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.ListausuarioAsync(idEmpresa);
                await getRequestComplete.Task;

                return InfoEmpresaUsuario;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            return InfoEmpresaUsuario;
        }

        /// <summary>
        /// On success it stores the service's reply string unchanged; nothing here interprets it.
        /// </summary>
        private void AlteraSenhaCompleted(object sender, AlteraSenhaCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            s_salvou = e.Result;
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// On failure this returns "Erro", which Util.TrataMsgWebApi reads as a failure.
        /// </summary>
        public async Task<string> AlteraSenha(string SenhaNova, string SenhaAtual, int id_usuario, bool deslogar_tudo)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.AlteraSenhaAsync(SenhaNova, SenhaAtual, id_usuario, deslogar_tudo);
                await getRequestComplete.Task;

                return s_salvou;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            // Reached only through the catch, for a cancelled or faulted request.
            return "Erro";
        }

        /// <summary>
        /// Same checks as the other handlers. On success it rebuilds the shared ListaInfo with the
        /// company id and name of each entry.
        /// </summary>
        private void Empresas_usuariosCompleted(object sender, Empresas_usuariosCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            ListaInfo = new List<LoginInfo>();

            foreach (var item in e.Result)
            {
                ListaInfo.Add(new LoginInfo() { id_empresa = item.id_empresa, nome_empresa = item.nome_empresa });
            }
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// User id then company id, in the same order as the proxy call. On failure this returns
        /// null, not the list of an earlier call, which may be a segment list.
        /// </summary>
        public async Task<List<LoginInfo>> Empresas_usuarios(int idUsuario, int idEmpresa)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                _service.Empresas_usuariosAsync(idUsuario, idEmpresa);
                await getRequestComplete.Task;

                return ListaInfo;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Fills the same info property as the sign-in handler, so whichever of the two replies
        /// arrives last is what info holds.
        /// </summary>
        private void AlteraEmpresaSegmentoComplete(object sender, AlteraEmpresaSegmentoCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            // A null reply takes the early exit below and still completes the source, so the
            // caller gets null rather than an exception.
            InfoEmpresaUsuario resp = e.Result;
            if (resp == null)
            {
                // A refused sign-in or switch answers nothing: no session info.
                info = null;
                getRequestComplete?.TrySetResult(true);
                return;
            }
            // Builds a new LoginInfo from the reply field by field. The list matches the one in
            // the sign-in handler, so a field added to one belongs in both.
            info = new LoginInfo()
            {
                id_usuario = resp.id_usuario,
                email = resp.email,
                id_empresa = resp.id_empresa,
                nome_usuario = resp.nome_usuario,
                id_segmento = resp.id_segmento,
                super_usuario = resp.super_usuario,
                monitorar_deslocamento = resp.monitorar_deslocamento,
                limite_leitura_contador = resp.limite_leitura_contador,
                tipo_prestador = resp.tipo_prestador,
                nome_empresa = resp.nome_empresa,
                nome_segmento = resp.nome_segmento,
                grupoPermissoes = resp.grupoPermissoes,
                configurar_estoque = resp.configurar_estoque,
                orcamento_compartilhado = resp.orcamento_compartilhado,
                respArtOS = resp.respArtOS,
                idsHasEmpSeg = resp.idsHasEmpSeg,
                inicio_serv_os = resp.inicio_serv_os,
                data_fechar_os_livre = resp.data_fechar_os_livre,
                obrigatoriedade_fechar_os = resp.obrigatoriedade_fechar_os,
                fechar_os_foto = resp.fechar_os_foto,
                ativ_os_alterado = resp.ativ_os_alterado,
                salva_pendencia_os = resp.salva_pendencia_os,
                valorUnOS = resp.valorUnOS,
                assinatura_mao_obra = resp.assinatura_mao_obra,
                colaborador_outras_os = resp.colaborador_outras_os,
                obrigatorio_fechar_servico = resp.obrigatorio_fechar_servico,
                // "ok", ou o motivo da recusa (UsuarioDesativado, dataexpirada, naopossuisegmento...).
                erro = resp.erro,
            };
            // Completes after info is assigned, so AlteraEmpresaSegmento returns this object.
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// On failure this returns null (not the LoginInfo of the previous login or switch).
        /// </summary>
        public async Task<LoginInfo> AlteraEmpresaSegmento(int idUsuario, int idEmpresa, int idSegmento)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Arguments go to the proxy in parameter order: user, company, segment.
                _service.AlteraEmpresaSegmentoAsync(idUsuario, idEmpresa, idSegmento);
                await getRequestComplete.Task;

                return info;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            return null;
        }

        /// <summary>
        /// Handler for the sign-in reply, with the same shape as the switch handler.
        /// </summary>
        private void Login_jallenexComplete(object sender, Login_jallenexCompletedEventArgs e)
        {
            if (e.Cancelled)
            {
                Console.WriteLine("Ping canceled.");
                getRequestComplete?.TrySetCanceled();
                return;
            }
            if (e.Error != null)
            {
                Console.WriteLine(e.Error.Message.ToString());
                getRequestComplete?.TrySetException(e.Error);
                return;
            }

            // As in the other handlers, this keeps the source that Login_jallenex is awaiting.
            getRequestComplete = getRequestComplete ?? new TaskCompletionSource<bool>();
            InfoEmpresaUsuario resp = e.Result;
            if (resp == null)
            {
                // A refused sign-in or switch answers nothing: no session info.
                info = null;
                getRequestComplete?.TrySetResult(true);
                return;
            }

            info = new LoginInfo()
            {
                id_usuario = resp.id_usuario,
                email = resp.email,
                id_empresa = resp.id_empresa,
                nome_usuario = resp.nome_usuario,
                id_segmento = resp.id_segmento,
                super_usuario = resp.super_usuario,
                monitorar_deslocamento = resp.monitorar_deslocamento,
                limite_leitura_contador = resp.limite_leitura_contador,
                tipo_prestador = resp.tipo_prestador,
                nome_empresa = resp.nome_empresa,
                nome_segmento = resp.nome_segmento,
                grupoPermissoes = resp.grupoPermissoes,
                configurar_estoque = resp.configurar_estoque,
                orcamento_compartilhado = resp.orcamento_compartilhado,
                respArtOS = resp.respArtOS,
                idsHasEmpSeg = resp.idsHasEmpSeg,
                inicio_serv_os = resp.inicio_serv_os,
                data_fechar_os_livre = resp.data_fechar_os_livre,
                obrigatoriedade_fechar_os = resp.obrigatoriedade_fechar_os,
                fechar_os_foto = resp.fechar_os_foto,
                ativ_os_alterado = resp.ativ_os_alterado,
                salva_pendencia_os = resp.salva_pendencia_os,
                valorUnOS = resp.valorUnOS,
                assinatura_mao_obra = resp.assinatura_mao_obra,
                colaborador_outras_os = resp.colaborador_outras_os,
                obrigatorio_fechar_servico = resp.obrigatorio_fechar_servico,
                // "ok", ou o motivo da recusa (UsuarioDesativado, dataexpirada, naopossuisegmento...).
                erro = resp.erro,
            };
            // Both outcomes, a new info or null, complete the source with true; only cancellation
            // or an error takes the exception path.
            getRequestComplete?.TrySetResult(true);
        }

        /// <summary>
        /// Credentials are sent as given. Any failure, including a network error, is logged and
        /// null is returned (never the info of an earlier login).
        /// </summary>
        public async Task<LoginInfo> Login_jallenex(string login, string senha)
        {
            try
            {
                getRequestComplete = new TaskCompletionSource<bool>();
                // Starts the request. The reply arrives later through Login_jallenexComplete,
                // which sets info.
                _service.Login_jallenexAsync(login, senha);
                await getRequestComplete.Task;

                // info was set by this call's handler to either a new LoginInfo or null.
                return info;
            }
            catch (Exception ex)
            {
                Debug.WriteLine("\t\tERROR {0}", ex.Message);
            }

            return null;
        }
    }
}

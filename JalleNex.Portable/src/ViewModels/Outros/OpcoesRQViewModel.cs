/*
 * Turns a scanned label's parameters into an order-of-service draft, then opens the follow-up
 * screens for that item. CarregaDados fills Item in one of two ways: in offline mode it decrypts
 * the parameters and resolves the name, client and site/equipment/component/part ids from the
 * local stores; otherwise it asks the server with the raw parameters. Both paths finish by setting
 * id_estrutura and tipo_estrutura from Util.RetonaIdTipo. The commands read that shared Item, so
 * CarregaDadosCommand must have completed successfully before any of them runs. Each command
 * checks permission or connectivity and skips opening a page already present on the modal stack.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.Interfaces;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral;
using JalleNex.Portable.Views.OrdemServico;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Outros
{
    /// <summary>
    /// IsBusy is set in the constructor and cleared only when CarregaDados ends, so a busy
    /// indicator stays up until loading finishes or fails.
    /// </summary>
    public class OpcoesRQViewModel : BaseViewModel
    {
        #region Declaração de variaveis
        /// <summary>
        /// The five local stores are resolved once in the constructor and are read only on the
        /// offline path, by the three lookup methods below.
        /// </summary>
        private readonly ILocalDatabaseService<ClienteInfo> _localDatabaseServiceCliente;
        private readonly ILocalDatabaseService<LocalizacaoInfo> _localDatabaseServiceLocalizaco;
        private readonly ILocalDatabaseService<ObjetoInfo> _localDatabaseServiceObjeto;
        private readonly ILocalDatabaseService<ComponenteInfo> _localDatabaseServiceComponente;
        private readonly ILocalDatabaseService<PecaInfo> _localDatabaseServicePeca;

        /// <summary>
        /// Holds the scanned parameters as given to the constructor: the offline path decrypts
        /// them, while the online path sends them to the server unchanged.
        /// </summary>
        public string _parametros { get; set; }
        #endregion

        #region Carga de dados
        /// <summary>
        /// Writing to this lower-case property bypasses the change notification raised by Item.
        /// </summary>
        public OSInfo item { get; set; }
        public OSInfo Item
        {
            get { return item; }
            set
            {
                // Notification fires only when a different reference is assigned; later changes to
                // Item's own fields (qr, dates, structure ids) raise nothing here.
                if (item != value)
                {
                    item = value;
                    OnPropertyChanged(nameof(Item));
                }
            }
        }
        #endregion

        #region Construtor
        /// <summary>
        /// No loading happens here; the view must run CarregaDadosCommand afterwards.
        /// </summary>
        public OpcoesRQViewModel(string parametros) : base(null)
        {
            _localDatabaseServiceCliente = DependencyService.Get<ILocalDatabaseService<ClienteInfo>>();
            _localDatabaseServiceLocalizaco = DependencyService.Get<ILocalDatabaseService<LocalizacaoInfo>>();
            _localDatabaseServiceObjeto = DependencyService.Get<ILocalDatabaseService<ObjetoInfo>>();
            _localDatabaseServiceComponente = DependencyService.Get<ILocalDatabaseService<ComponenteInfo>>();
            _localDatabaseServicePeca = DependencyService.Get<ILocalDatabaseService<PecaInfo>>();
            _parametros = parametros;
            IsBusy = true;
        }
        #endregion

        #region Commandos
        /// <summary>
        /// Each read of these expression-bodied properties creates a fresh Command, so the commands
        /// keep no state of their own and act only on the current Item.
        /// </summary>
        public ICommand SolicitacaoCommand =>
           new Xamarin.Forms.Command(() =>
           {
               // Without the named permission the user gets a message and nothing is opened or
               // closed.
               if (!App.Dadosusuario.grupoPermissoes.Contains("CriarSolicitacaoServico")) { Util.RetornaMsg("Sem permissão de acesso.", 2); return; }
               // Skipping when the form is already on the modal stack stops repeated taps from
               // stacking duplicate forms.
               if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormSolicitacaoPage))) return;

               // The flag is set on the shared Item itself, so the form receives it and any later
               // command sees it too.
               Item.qr = true;
               // The pop is not awaited, so the topmost modal is being closed while the form is
               // pushed with animation turned off.
               Application.Current.MainPage.Navigation.PopModalAsync();
               Application.Current.MainPage.Navigation.PushModalAsync(new FormSolicitacaoPage(Item), false);
           });

        public ICommand OSCommand =>
           new Xamarin.Forms.Command(() =>
           {
               // Same flow as the request command, but for creating an order of service under a
               // separate permission.
               if (!App.Dadosusuario.grupoPermissoes.Contains("CriarOS")) { Util.RetornaMsg("Sem permissão de acesso.", 2); return; }
               if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(FormOrdemServicoPage))) return;

               Item.qr = true;
               Application.Current.MainPage.Navigation.PopModalAsync();
               Application.Current.MainPage.Navigation.PushModalAsync(new FormOrdemServicoPage(Item), false);
           });

        public ICommand LancamentoOSCommand =>
           new Xamarin.Forms.Command(() =>
           {
               if (!App.Dadosusuario.grupoPermissoes.Contains("LancamentoOS")) { Util.RetornaMsg("Sem permissão de acesso.", 2); return; }
               if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(Views.Outros.FormFiltraOSQRCode))) return;

               // Both dates are set to the same current instant and stay on the shared Item after
               // the filter page opens.
               Item.data_inicio = DateTime.Now;
               Item.data_fim = DateTime.Now;
               Application.Current.MainPage.Navigation.PopModalAsync();
               Application.Current.MainPage.Navigation.PushModalAsync(new Views.Outros.FormFiltraOSQRCode(Item), false);
           });

        public ICommand LancamentoCtdCommand =>
           new Xamarin.Forms.Command(() =>
           {
               if (!App.Dadosusuario.grupoPermissoes.Contains("ContadoresOS")) { Util.RetornaMsg("Sem permissão de acesso.", 2); return; }
               // Unlike the request and order commands, this one does not pop first, so the
               // counters list opens on top of the current modal.
               if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaContadoresOS))) return;

               // The counter is keyed by the structure type and id that CarregaDados set from
               // Util.RetonaIdTipo.
               ContadorInfo contador = new ContadorInfo
               {
                   tipo = Item.tipo_estrutura,
                   id_loc_obj_comp_pec = Item.id_estrutura.Value
               };
               Application.Current.MainPage.Navigation.PushModalAsync(new ListaContadoresOS(contador), false);
           });

        public ICommand VisualizarCommand =>
            new Xamarin.Forms.Command(() =>
            {
                // Connectivity is checked before permission, so an offline user sees the offline
                // message even without the print permission.
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 2); IsBusy = false; return; }
                if (!App.Dadosusuario.grupoPermissoes.Contains("ImprmirFichaTecnica")) { Util.RetornaMsg("Sem permissão de acesso.", 2); return; }
                if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(Views.Outros.PDFViewer))) return;

                // Example: id_estrutura 7 and tipo_estrutura "C" give a URL ending in
                // "?id=7&tipo=C&idEmpresa=" followed by the user's company id, then the segment
                // ids; a null id_estrutura yields an empty id value.
                var url = App.UrlPort + "/extruturageral/ImprimirRelatorioFichaTecnica" + "?id=" + Item.id_estrutura.ToString() + "&tipo=" + Item.tipo_estrutura + "&idEmpresa=" + App.Dadosusuario.id_empresa.ToString() + "&idSegmento=" + App.Dadosusuario.id_segmento.ToString() + "&idsEmpHasSeg=" + App.Dadosusuario.idsHasEmpSeg.ToString();
                Application.Current.MainPage.Navigation.PushModalAsync(new Views.Outros.PDFViewer(url, "Ficha Técnica"), false);
            });

        public ICommand ArquivoCommand =>
            new Xamarin.Forms.Command(() =>
            {
                // Unlike the ficha command, this one checks connectivity only and asks for no
                // permission.
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 2); IsBusy = false; return; }
                if (Application.Current.MainPage.Navigation.ModalStack.Any(p => p.GetType() == typeof(ListaArquivos))) return;

                // The file list is keyed by the same structure id and type as the counter and
                // ficha commands.
                Request req = new Request();
                req.Id = Item.id_estrutura.Value;
                req.Tipo = Item.tipo_estrutura;

                Application.Current.MainPage.Navigation.PushModalAsync(new ListaArquivos(req), false);
            });
        #endregion

        #region Carrega informação
        /// <summary>
        /// The async lambda is awaited inside the command, so errors are handled in CarregaDados
        /// rather than escaping to the caller.
        /// </summary>
        public ICommand CarregaDadosCommand =>
           new Xamarin.Forms.Command(async () => { await CarregaDados(); });

        /// <summary>
        /// Método para carregar dados
        /// </summary>
        /// <returns></returns>
        async Task CarregaDados()
        {
            // On success Item is replaced with a new draft; when the item cannot be resolved the
            // topmost modal is popped and "not found" is shown. IsBusy is cleared on every path.
            try
            {
                // The connectivity check applies only outside offline mode, because the offline
                // path uses local data alone.
                if (!App.Dadosusuario.offline && !Plugin.Connectivity.CrossConnectivity.Current.IsConnected) { Util.RetornaMsg(App.MsgDispositivoOffline, 2); IsBusy = false; return; }

                if (App.Dadosusuario.offline)
                {
                    // After decryption the parameters are read as a query string: "t" carries the
                    // item type (X, L, O, C or P) and "i" carries its numeric id.
                    var parametros = QueryStringHelper.ParseQueryString(NetCore.JalleNex_Forms.Criptografia.DecryptString(_parametros));

                    var tipo = parametros["t"];
                    // A non-numeric "i" leaves _id at 0 instead of throwing.
                    int.TryParse(parametros["i"], out int _id);

                    // A null name means the type was not recognized or no local record matched,
                    // and it sends the flow to the not-found branch.
                    string nome = await FormataNomeItemPreventiva(tipo, _id);

                    if (nome != null)
                    {
                        int idCliente = await RetornaIdCliente(tipo, _id);

                        // id_loc_obj_comp returns a one-element array, so the loop assigns Item
                        // once; with more elements the last one would win.
                        foreach (var (id_local_ordem_servico, id_objeto_ordem_servico, id_componente_ordem_servico, id_peca_ordem_servico) in await id_loc_obj_comp(tipo, _id))
                        {
                            Item = new OSInfo
                            {
                                id_cliente = idCliente,
                                id_local_ordem_servico = id_local_ordem_servico,
                                id_objeto_ordem_servico = id_objeto_ordem_servico,
                                id_componente_ordem_servico = id_componente_ordem_servico,
                                id_peca_ordem_servico = id_peca_ordem_servico,
                                descricao = nome,
                                nome_solicitante = App.Dadosusuario.nome_usuario
                            };
                        }

                        // Only the first pair from Util.RetonaIdTipo is used: its Value becomes
                        // the structure id and its Key the structure type.
                        var tempSeg = Util.RetonaIdTipo(Item);
                        Item.id_estrutura = tempSeg.FirstOrDefault().Value;
                        Item.tipo_estrutura = tempSeg.FirstOrDefault().Key;
                    }
                    else
                    {
                        // The pop is not awaited before the message is shown.
                        Application.Current.MainPage.Navigation.PopModalAsync();
                        Util.RetornaMsg("Item não encontrado.", 2);
                    }
                }
                else
                {
                    // Online, the server resolves the raw scanned parameters for the user's
                    // company; a result with neither a site nor a client is treated as not found.
                    var retorno = await App.OrdemServicoSoapService.geraUrl(_parametros, App.Dadosusuario.id_empresa);

                    if (retorno != null && (retorno.id_local_ordem_servico > 0 || retorno.id_cliente > 0))
                    {
                        Item = new OSInfo
                        {
                            id_cliente = retorno.id_cliente,
                            id_local_ordem_servico = retorno.id_local_ordem_servico,
                            id_objeto_ordem_servico = retorno.id_objeto_ordem_servico,
                            id_componente_ordem_servico = retorno.id_componente_ordem_servico,
                            id_peca_ordem_servico = retorno.id_peca_ordem_servico,
                            descricao = retorno.descricao,
                            nome_solicitante = App.Dadosusuario.nome_usuario,
                        };

                        // As in the offline branch, the first pair supplies the structure id and
                        // type that the commands later use.
                        var tempSegI = Util.RetonaIdTipo(Item);
                        Item.id_estrutura = tempSegI.FirstOrDefault().Value;
                        Item.tipo_estrutura = tempSegI.FirstOrDefault().Key;
                    }
                    else
                    {
                        Application.Current.MainPage.Navigation.PopModalAsync();
                        Util.RetornaMsg("Item não encontrado.", 2);
                    }
                }
            }
            catch (Exception ex)
            {
                // The finally block clears IsBusy again, so it is cleared after the error message
                // and on every other exit too.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3, 5);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Método que retorna id do cliente
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public async Task<int> RetornaIdCliente(string tipo, int _id)
        {
            // Walks up from the scanned item to its site and returns that site's client id. It
            // returns 0 for an unknown type, a missing record at any level, or a client id that is
            // not positive. Example: part 9 belongs to component 4, component 4 to equipment 3,
            // and equipment 3 to site 1; if site 1 has client 12, the result is 12.
            try
            {
                int idCliente = 0;

                // For a client label ("X") the scanned id already is the client id, so no lookup
                // is needed.
                if (tipo == "X")
                    idCliente = _id;
                else if (tipo == "L")
                {
                    LocalizacaoInfo loc = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(x => x.id_localizacao == _id);
                    if (loc != null)
                        idCliente = (loc.id_cliente > 0 ? loc.id_cliente : 0);
                }
                else if (tipo == "O")
                {
                    ObjetoInfo obj = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == _id);
                    if (obj != null)
                    {
                        // Equipment points to its site, and the site carries the client;
                        // components and parts reach it through the same chain.
                        var res = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(a => a.id_localizacao == obj.localizacao_id_localizacao);
                        idCliente = (res.id_cliente > 0 ? res.id_cliente : 0);
                    }
                }
                else if (tipo == "C")
                {
                    ComponenteInfo comp = await _localDatabaseServiceComponente.GetFirstOrDefault(a => a.id_componentes == _id);
                    if (comp != null)
                    {
                        ObjetoInfo obj = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == comp.objeto_manutencao_id_objeto_manutencao);
                        if (obj != null)
                        {
                            var res = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(a => a.id_localizacao == obj.localizacao_id_localizacao);
                            idCliente = (res.id_cliente > 0 ? res.id_cliente : 0);
                        }
                    }
                }
                else if (tipo == "P")
                {
                    PecaInfo peca = await _localDatabaseServicePeca.GetFirstOrDefault(a => a.id_pecas == _id);
                    if (peca != null)
                    {
                        ComponenteInfo comp = await _localDatabaseServiceComponente.GetFirstOrDefault(a => a.id_componentes == peca.id_componente);
                        if (comp != null)
                        {
                            ObjetoInfo obj = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == comp.objeto_manutencao_id_objeto_manutencao);
                            if (obj != null)
                            {
                                var res = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(a => a.id_localizacao == obj.localizacao_id_localizacao);
                                idCliente = (res.id_cliente > 0 ? res.id_cliente : 0);
                            }
                        }
                    }
                }

                return idCliente;
            }
            catch (Exception)
            {
                // Rethrowing keeps the stack trace, and CarregaDados catches the error and shows
                // its message.
                throw;
            }
        }

        /// <summary>
        /// Método que retorna nome do item preventiva
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="_id"></param>
        /// <returns></returns>
        public async Task<string> FormataNomeItemPreventiva(string tipo, int _id)
        {
            // Builds the display name from the scanned record and returns null when the type is
            // unknown or no record matches. CarregaDados treats null as "item not found".
            try
            {
                string resultado = null;

                if (tipo == "X")
                {
                    ClienteInfo cliente = await _localDatabaseServiceCliente.GetFirstOrDefault(x => x.id_cliente == _id);
                    if (cliente != null)
                        resultado = cliente.razao_social;
                }
                // "X" and "L" are checked with separate ifs while O, C and P form an else-if
                // chain; since the type has only one value, at most one branch assigns a name.
                if (tipo == "L")
                {
                    LocalizacaoInfo localizacao = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(x => x.id_localizacao == _id);
                    // Sites, equipment and parts use tag plus description, and components use code
                    // plus description. Example: tag "B01" with description "Bomba" gives
                    // "B01-Bomba".
                    resultado = (localizacao != null ? localizacao.tag_localizacao + "-" + localizacao.descricao_localizacao : resultado);
                }
                if (tipo == "O")
                {
                    ObjetoInfo objeto = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == _id);
                    resultado = (objeto != null ? objeto.tag_objeto_manutencao + "-" + objeto.descricao_objeto_manutencao : resultado);
                }
                else if (tipo == "C")
                {
                    ComponenteInfo comp = await _localDatabaseServiceComponente.GetFirstOrDefault(a => a.id_componentes == _id);
                    resultado = (comp != null ? comp.codigo_componentes + "-" + comp.descricao_componentes : resultado);
                }
                else if (tipo == "P")
                {
                    PecaInfo peca = await _localDatabaseServicePeca.GetFirstOrDefault(a => a.id_pecas == _id);
                    resultado = (peca != null ? peca.tag_pecas + "-" + peca.descricao_pecas : resultado);
                }

                return resultado;
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Método que retorna o id local ordem serviço, o id objeto ordem serviço, o id componente ordem serviço e o id peça ordem serviço a partir do tipo e id
        /// </summary>
        /// <param name="tipo"></param>
        /// <param name="id"></param>
        /// <returns></returns>
        public async Task<Tuple<int, int?, int?, int?>[]> id_loc_obj_comp(string tipo, int id)
        {
            // Builds the site, equipment, component and part ids for the scanned item by walking
            // up its parents. The site id is filled (0 for a client's label); each lower level is
            // null when the scanned item sits above it. Example: a component with id 7 under
            // equipment 3 at site 1 gives (1, 3, 7, null).
            try
            {
                // For a client label the site id is 0 and the three lower levels are null, because
                // a client sits above every site.
                if (tipo == "X")
                    return new[] { Tuple.Create(0, (int?)null, (int?)null, (int?)null) };
                if (tipo == "L")
                {
                    LocalizacaoInfo localizacao = await _localDatabaseServiceLocalizaco.GetFirstOrDefault(a => a.id_localizacao == id);
                    return new[] { Tuple.Create(localizacao.id_localizacao, (int?)null, (int?)null, (int?)null) };
                }
                else if (tipo == "O")
                {
                    ObjetoInfo objeto = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == id);
                    return new[] { Tuple.Create(objeto.localizacao_id_localizacao, (int?)objeto.id_objeto_manutencao, (int?)null, (int?)null) };
                }
                else if (tipo == "C")
                {
                    ComponenteInfo componente = await _localDatabaseServiceComponente.GetFirstOrDefault(a => a.id_componentes == id);
                    ObjetoInfo objeto = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == componente.objeto_manutencao_id_objeto_manutencao);
                    return new[] { Tuple.Create(objeto.localizacao_id_localizacao, (int?)componente.objeto_manutencao_id_objeto_manutencao, (int?)componente.id_componentes, (int?)null) };
                }
                else
                {
                    // Any type other than X, L, O or C falls through to this branch and is treated
                    // as a part. CarregaDados only reaches this method after
                    // FormataNomeItemPreventiva has found the item.
                    PecaInfo peca = await _localDatabaseServicePeca.GetFirstOrDefault(a => a.id_pecas == id);
                    ComponenteInfo componente = await _localDatabaseServiceComponente.GetFirstOrDefault(a => a.id_componentes == peca.id_componente);
                    ObjetoInfo objeto = await _localDatabaseServiceObjeto.GetFirstOrDefault(a => a.id_objeto_manutencao == componente.objeto_manutencao_id_objeto_manutencao);
                    return new[] { Tuple.Create(objeto.localizacao_id_localizacao, (int?)objeto.id_objeto_manutencao, (int?)componente.id_componentes, (int?)peca.id_pecas) };
                }
            }
            catch (Exception)
            {
                // Lookup errors propagate unchanged to CarregaDados, which shows their message to
                // the user.
                throw;
            }
        }
        #endregion
    }
}

/*
 * Drives a tree of clients, locations, objects, components and pieces, each row tagged by a Tipo
 * code ("X", "L", "O", "C", "P") that selects its REST endpoint and DTO. CarregaDados fills
 * DadosInfo with the root level. Deeper levels are fetched only when a node is expanded, through
 * ExecuteOnDemandLoading and GetSubItem, and stored in that node's ChildNodes. Add, edit and
 * delete open popups or modal forms and receive this instance. The tree is then patched in place
 * by AdicionarItem, UpdateItem and RemoveItem, which depend on SelectedItem and SelectedNode
 * pointing at the same row when they run.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Essentials;
using Newtonsoft.Json;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using JalleNex.Portable.Models;
using System.Collections.Generic;
using Syncfusion.TreeView.Engine;
using Xamarin.Forms;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Cliente;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Localizacao;
using System.Collections.ObjectModel;
using Xamarin.CommunityToolkit.ObjectModel;
using System.Runtime.CompilerServices;
using Syncfusion.XForms.PopupLayout;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Objeto;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Componente;
using JalleNex.Portable.Views.Cadastro.EstuturaGeral.Peca;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.ViewModels.Base;
using System.Windows.Input;
using System.Collections.Specialized;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral
{
    /// <summary>
    /// Holds root rows in DadosInfo and the current selection twice: SelectedItem is the row data
    /// and SelectedNode is the tree node, which together locate a row for in-place edits.
    /// </summary>
    public class ListaEstruturaGeralViewModel : BaseViewModel
    {
        /// <summary>
        /// The options popup from the latest AdicionarCommand run; it stays null until that command
        /// first runs, and Adicionar_Tapped and Fechar_Tapped close it through IsOpen.
        /// </summary>
        SfPopupLayout popupLayout;


        #region Metodos

        /// <summary>
        /// Set true while Alterar fetches a record and opens its form, and cleared in its finally
        /// block even when the fetch throws.
        /// </summary>
        bool carregando;
        public bool Carregando
        {
            get => carregando;
            set
            {
                carregando = value;
                OnPropertyChanged(nameof(Carregando));
            }
        }

        /// <summary>
        /// Set through NodeSelectedCommand and cleared by Adicionar_Tapped for root adds;
        /// RemoveItem, UpdateItem and AdicionarItem use it to choose between editing DadosInfo and
        /// editing a node's ChildNodes.
        /// </summary>
        TreeViewNode selectedNode;
        public TreeViewNode SelectedNode
        {
            get => selectedNode;
            set
            {
                selectedNode = value;
                OnPropertyChanged(nameof(SelectedNode));
            }
        }

        /// <summary>
        /// Holds only root-level rows; children live in each TreeViewNode's ChildNodes, so rows
        /// below the root are changed through SelectedNode rather than here.
        /// </summary>
        ObservableRangeCollection<TreeViewInfo> dadosInfo;
        public ObservableRangeCollection<TreeViewInfo> DadosInfo
        {
            get
            {
                return dadosInfo;
            }
            set
            {
                // Notification is raised only when a different collection instance is assigned;
                // Clear and AddRange on the same instance notify through the collection itself.
                if (dadosInfo != value)
                {
                    dadosInfo = value;
                    OnPropertyChanged(nameof(DadosInfo));

                }
            }

        }

        /// <summary>
        /// Keeps the Acoes flag true on at most the current row, so only that row shows its action
        /// buttons.
        /// </summary>
        TreeViewInfo selectedItem;
        public TreeViewInfo SelectedItem
        {
            get
            {
                return this.selectedItem;
            }
            set
            {
                //deselect previous selected item (only for visual display purpose)
                if (this.selectedItem != value)
                {
                    if (this.selectedItem != null)
                    {
                        this.selectedItem.Acoes = false;
                    }

                    //update actual selected item
                    this.selectedItem = value;

                    //select actual selected item (it can be null if user click on the same selected item)
                    if (this.selectedItem != null)
                    {
                        this.selectedItem.Acoes = true;
                    }

                    // Raised only when the value actually changes; assigning the same row again
                    // leaves Acoes and listeners untouched.
                    OnPropertyChanged(nameof(SelectedItem));
                }

            }
        }

        #endregion

        #region Commands
        /// <summary>
        /// The FAB (no parameter) adds a root client or location; a row's "+" (the tree as
        /// parameter) adds a child of the selected row. The options popup's labels go to
        /// Adicionar_Tapped.
        /// </summary>
        public ICommand AdicionarCommand
        {
            get
            {
                // A new Command is built on every read of the property. Example: with a parameter
                // and a selected row of Tipo "L", the popup is titled with that row's ItemName and
                // offers a new location and a new object; with no parameter, SelectedItem is
                // ignored and the root options appear.
                return new Command<object>((object obj) =>
                {
                    // Stored in a field because Adicionar_Tapped runs later, from a label tap, and
                    // needs the parent chosen here; a parameter with no selected row also gives
                    // null and so the root options.
                    paiAdicionar = obj == null ? null : SelectedItem;
                    string[] opcoes = paiAdicionar == null ? new[] { "Novo Cliente", $"Novo {Util.TextLoc}" }
                        : paiAdicionar.Tipo == "X" ? new[] { $"Novo {Util.TextLoc}" }
                        : paiAdicionar.Tipo == "L" ? new[] { $"Novo {Util.TextLoc}", $"Novo {Util.TextObj}" }
                        : paiAdicionar.Tipo == "O" ? new[] { $"Novo {Util.TextComp}" }
                        : paiAdicionar.Tipo == "C" ? new[] { "Nova Peça" } : new string[0];
                    // Tipo "P" and any unknown code give an empty list, so no popup opens for
                    // pieces.
                    if (opcoes.Length == 0)
                        return;

                    var elementos = new List<object>();
                    foreach (var texto in opcoes)
                    {
                        // Adicionar_Tapped tells the options apart only by comparing the label
                        // Text, so these strings must stay identical to the ones it tests.
                        var label = new Label { Text = texto, FontSize = 17, Padding = new Thickness(10) };
                        var toque = new TapGestureRecognizer();
                        toque.Tapped += Adicionar_Tapped;
                        label.GestureRecognizers.Add(toque);
                        elementos.Add(label);
                    }
                    // A fresh popup replaces the previous one each time, and the field always
                    // points to the one currently shown.
                    popupLayout = Util.RetornoPopup(paiAdicionar == null ? "Adicionar" : paiAdicionar.ItemName, elementos);
                    popupLayout.IsOpen = true;
                });
            }

        }

        /// <summary>
        /// Parent row for the add in progress; null means the new record goes at the root.
        /// </summary>
        TreeViewInfo paiAdicionar;

        /// <summary>
        /// Assigned once in the constructor; it edits the row passed as parameter rather than
        /// SelectedItem.
        /// </summary>
        public ICommand AlterarCommand { get; set; }

        /// <summary>
        /// Deletes the selected row on the server and, when it is gone, from the tree.
        /// </summary>
        public ICommand ExcluirCommand
        {

            get
            {

                // Deletes SelectedItem, not the parameter. The endpoint is chosen from Tipo, and
                // every code other than X, L, O and C falls through to /v1/peca.
                return new Command<object>(async (object obj) =>
                {
                    TreeViewInfo model = SelectedItem;
                    if (model == null || !await Application.Current.MainPage.DisplayAlert("Excluir", $"Excluir {model.ItemName}?", "Sim", "Não"))
                        return;

                    Response<TreeViewInfo> resposta = await new ApiService<TreeViewInfo>(
                        model.Tipo == "X" ? "/v1/cliente" : model.Tipo == "L" ? "/v1/localizacao" : model.Tipo == "O" ? "/v1/objeto" : model.Tipo == "C" ? "/v1/componente" : "/v1/peca")
                        .DeleteAsync(model.ID);
                    Util.RetornaMsg(resposta.Message, resposta.IsSuccess ? 1 : 2, 3);
                    // The tree is changed only after the server reports success; RemoveItem reads
                    // SelectedItem and SelectedNode as they are once the awaits finish.
                    if (resposta.IsSuccess)
                        RemoveItem();
                });
            }
        }

        /// <summary>
        /// Loading is gated by CanExecuteOnDemandLoading, so nodes whose row has HasChildNodes
        /// false never call the server.
        /// </summary>
        public ICommand TreeViewOnDemandCommand
        {
            get
            {
                return new Command(ExecuteOnDemandLoading, CanExecuteOnDemandLoading);
            }
        }

        public ICommand CarregaDadosCommand
        {
            get
            {
                // The page invokes this to fill or refresh the root level; each run clears
                // DadosInfo first.
                return new Command(async () => await CarregaDados());
            }
        }

        public ICommand NodeSelectedCommand
        {
            get
            {
                // Only records the tapped node; the row data itself reaches SelectedItem through
                // its own binding.
                return new Command<TreeViewNode>(OnNodeSelected);
            }
        }

        #endregion

        #region Ciclo de Vida
        /// <summary>
        /// IsBusy starts true, so the page shows as busy until CarregaDados clears it in its
        /// finally block.
        /// </summary>
        public ListaEstruturaGeralViewModel() : base()
        {


            DadosInfo = new ObservableRangeCollection<TreeViewInfo>();

            AlterarCommand = new Command<TreeViewInfo>((m) => Alterar(m));

            IsBusy = true;
        }

        /// <summary>
        /// Fetches the full record for the row's Tipo by ID and opens its edit form modally with
        /// this instance. Tipo holds a single value, so at most one branch runs, and an unknown
        /// code opens nothing. Carregando drops once the modal push completes, not when the form
        /// closes.
        /// </summary>
        public async void Alterar(TreeViewInfo m)
        {
            try
            {
                Carregando = true;

                if (m.Tipo == "X")
                {
                    ApiService<ClienteDTO> modelService = new ApiService<ClienteDTO>("/v1/cliente");

                    var item = await modelService.GetByIdAsync(m.ID);

                    // The fetched record's HasChildNodes is overwritten with the tree row's value.
                    item.Data.HasChildNodes = m.HasChildNodes;

                    var drawer = new FormCadastroCliente(item.Data, this);

                    await AbrirFormulario(drawer);
                }

                if (m.Tipo == "L")
                {
                    ApiService<LocalizacaoDTO> modelLocalizacaoService = new ApiService<LocalizacaoDTO>("/v1/localizacao");

                    var itemLoc = await modelLocalizacaoService.GetByIdAsync(m.ID);

                    itemLoc.Data.HasChildNodes = m.HasChildNodes;

                    var drawerLoc = new FormCadastroLocalizacao(itemLoc.Data, this);

                    await AbrirFormulario(drawerLoc);
                }

                if (m.Tipo == "O")
                {
                    ApiService<ObjetoDTO> modelObjetoService = new ApiService<ObjetoDTO>("/v1/objeto");

                    var itemObj = await modelObjetoService.GetByIdAsync(m.ID);

                    itemObj.Data.HasChildNodes = m.HasChildNodes;

                    var drawerObj = new FormCadastroObjeto(itemObj.Data, this);

                    await AbrirFormulario(drawerObj);
                }

                if (m.Tipo == "C")
                {
                    ApiService<ComponenteDTO> modelComponenteService = new ApiService<ComponenteDTO>("/v1/componente");

                    var itemCom = await modelComponenteService.GetByIdAsync(m.ID);

                    itemCom.Data.HasChildNodes = m.HasChildNodes;

                    var drawerCom = new FormCadastroComponente(itemCom.Data, this);

                    await AbrirFormulario(drawerCom);
                }

                if (m.Tipo == "P")
                {
                    ApiService<PecaDTO> modelPecaService = new ApiService<PecaDTO>("/v1/peca");

                    var itemPeca = await modelPecaService.GetByIdAsync(m.ID);

                    itemPeca.Data.HasChildNodes = m.HasChildNodes;

                    var drawerPeca = new FormCadastroPeca(itemPeca.Data, this);

                    await AbrirFormulario(drawerPeca);
                }

            }
            catch (Exception)
            {
                throw;
            }
            finally
            {
                Carregando = false;
            }
        }

        /// <summary>
        /// Expects a TreeViewNode whose Content is a TreeViewInfo, and returns true only when that
        /// row reports children.
        /// </summary>
        private bool CanExecuteOnDemandLoading(object sender)
        {

            if (((sender as TreeViewNode).Content as TreeViewInfo).HasChildNodes)
            {
                return true;
            }

            return false;
        }

        private void OnNodeSelected(object obj)
        {
            TreeViewNode node = obj as TreeViewNode;

            SelectedNode = node;

        }

        /// <summary>
        /// Clears existing children first, so expanding the same node again reloads from the server
        /// instead of appending duplicates.
        /// </summary>
        private void ExecuteOnDemandLoading(object obj)
        {
            TreeViewNode node = obj as TreeViewNode;

            if (node.ChildNodes.Count > 0) node.ChildNodes.Clear();


            node.ShowExpanderAnimation = true;

            var treeViewInfo = node.Content as TreeViewInfo;

            // The fetch and the node mutations are queued on the main thread, so this method
            // returns before the children arrive.
            Device.BeginInvokeOnMainThread(async () =>
            {
                var nodes = await GetSubItem(treeViewInfo.ID, treeViewInfo.Tipo);

                node.PopulateChildNodes(nodes);

                // The node is expanded only when the server returned at least one child; an empty
                // result leaves it collapsed.
                if (nodes.Count() > 0)
                {
                    node.IsExpanded = true;
                }

                node.ShowExpanderAnimation = false;

                // Marks the node for redraw after its children and expansion state have changed.
                node.SetDirty();

            });

        }

        /// <summary>
        /// Builds the child rows for one node from its Tipo: X gives the client's top-level
        /// locations, L gives sub-locations then objects, O gives components, C gives pieces, and P
        /// or any other code gives an empty list. Example: tipo "L" with id 7 calls
        /// /v1/localizacao/0/7?paginacao=false&amp;IdCliente=0&amp;IdParent=7, then
        /// /v1/objeto/FiltrarLocalizacao/7?IdLocalizacao=7.
        /// </summary>
        public async Task<IEnumerable<TreeViewInfo>> GetSubItem(int id_item, string tipo)
        {

            var dadosInfo = new ObservableCollection<TreeViewInfo>();

            if (tipo == "X")
            {
                int? idCliente = id_item;
                // For a client, 0 is sent as the parent in both the path and the query.
                int? idParent = 0;

                var response = new ApiService<LocalizacaoDTO>($"/v1/localizacao/{idCliente}/{idParent}");
                
                var consultaFiltro = $"?paginacao=false&IdCliente={idCliente}&IdParent={idParent}";

                var lstLoc = await response.GetAllAsync(consultaFiltro);

                if (lstLoc.Data.Count > 0)
                {
                    Xamarin.Forms.FontImageSource icon = new Xamarin.Forms.FontImageSource
                    {
                        FontFamily = "FontAwesomeSolid",
                        Glyph = "\uF3C5"
                    };

                    Color vermelho = (Color)Xamarin.Forms.Application.Current.Resources["VermelhoColor"];

                    // Only rows that have a client and no parent are kept, so a location nested
                    // under another one appears only beneath its parent location.
                    foreach (var item in lstLoc.Data.Where(c => c.IdCliente != null && c.IdParent == null).ToList())
                    {
                        // The label is TAG-DESCRIPTION in upper case, and Ativo stores the
                        // negation of the DTO's Ativo flag.
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.TagLocalizacao.ToUpper() + "-" + item.DescricaoLocalizacao.ToUpper(),
                            Restringir = item.Restringir,
                            HasChildNodes = item.HasChildNodes,
                            ID = item.IdLocalizacao,
                            Ativo = !item.Ativo,
                            IconSource = icon,
                            Tipo = "L",
                            IconCor = vermelho
                        };

                        dadosInfo.Add(treeview);
                    }


                }


            }

            if (tipo == "L")
            {
                // For a location, 0 is sent as the client and the node's ID as the parent.
                int? idCliente = 0;
                int? idParent = id_item;

                var response = new ApiService<LocalizacaoDTO>($"/v1/localizacao/{idCliente}/{idParent}");

                var consultaFiltro = $"?paginacao=false&IdCliente={idCliente}&IdParent={idParent}";

                var lstLoc = await response.GetAllAsync(consultaFiltro);

                if (lstLoc.Data.Count > 0)
                {
                    Xamarin.Forms.FontImageSource icon = new Xamarin.Forms.FontImageSource
                    {
                        FontFamily = "FontAwesomeSolid",
                        Glyph = "\uF3C5"
                    };

                    Color vermelho = (Color)Xamarin.Forms.Application.Current.Resources["VermelhoColor"];

                    // No filter is applied on this side; every location the server returns becomes
                    // a child.
                    foreach (var item in lstLoc.Data.ToList())
                    {
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.TagLocalizacao.ToUpper() + "-" + item.DescricaoLocalizacao.ToUpper(),
                            Restringir = item.Restringir,
                            HasChildNodes = item.HasChildNodes,
                            ID = item.IdLocalizacao,
                            Ativo = !item.Ativo,
                            IconSource = icon,
                            Tipo = "L",
                            IconCor = vermelho
                        };

                        dadosInfo.Add(treeview);
                    }
                }
                
                // Objects are fetched after the sub-locations and added to the same list, so
                // sub-locations appear above objects.
                var objetoService = new ApiService<ObjetoDTO>($"/v1/objeto/FiltrarLocalizacao/{id_item}");

                var consultaFiltroObjeto = $"?IdLocalizacao={id_item}";

                var objLoc = await objetoService.GetAllAsync(consultaFiltroObjeto);

                if (objLoc.Data.Count > 0)
                {
                    Color verde = (Color)Xamarin.Forms.Application.Current.Resources["VerdeColor"];

                    foreach (var item in objLoc.Data.ToList())
                    {
                        // Ativo is again the negation of the DTO flag (AtivoObjetoManutencao), and
                        // the row is tagged "O" so later expansion asks for components.
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.TagObjetoManutencao.ToUpper() + "-" + item.DescricaoObjetoManutencao.ToUpper(),
                            HasChildNodes = item.HasChildNodes,
                            ID = item.IdObjetoManutencao,
                            IconSource = Util.IconeEquipamento,
                            Ativo = !item.AtivoObjetoManutencao,
                            Tipo = "O",
                            IconCor = verde
                        };

                        dadosInfo.Add(treeview);
                    }//Fim foreach
                }//Fim if

            }

            if (tipo == "O")
            {
                var responseComp = new ApiService<ComponenteDTO>($"/v1/componente/FiltrarObjeto/{id_item}");

                var consultaFiltroComponente = $"?IdObjeto={id_item}";

                var objLoc = await responseComp.GetAllAsync(consultaFiltroComponente);

                if (objLoc.Data.Count > 0)
                {
                    Color amarelo = (Color)Xamarin.Forms.Application.Current.Resources["AmareloColor"];

                    foreach (var item in objLoc.Data.ToList())
                    {
                        // Component rows use CodigoComponentes rather than a tag as the first part
                        // of the label, and are tagged "C" so expansion asks for pieces.
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.CodigoComponentes.ToUpper() + "-" + item.DescricaoComponentes.ToUpper(),
                            HasChildNodes = item.HasChildNodes,
                            ID = item.IdComponentes,
                            IconSource = Util.IconeComponente,
                            Ativo = !item.AtivoComponente,
                            Tipo = "C",
                            IconCor = amarelo
                        };

                        dadosInfo.Add(treeview);
                    }//Fim foreach
                }//Fim if
            }

            if (tipo == "C")
            {

                var objetoService = new ApiService<PecaDTO>($"/v1/peca/FiltrarComponente/{id_item}");

                var consultaFiltroPeca = $"?IdComponente={id_item}";

                var objLoc = await objetoService.GetAllAsync(consultaFiltroPeca);

                if (objLoc.Data.Count > 0)
                {
                    Xamarin.Forms.FontImageSource icon = new Xamarin.Forms.FontImageSource
                    {
                        FontFamily = "FontAwesomeSolid",
                        Glyph = "\uE4C5"
                    };

                    Color roxo = (Color)Xamarin.Forms.Application.Current.Resources["RoxoColor"];

                    foreach (var item in objLoc.Data.ToList())
                    {
                        // Piece rows are tagged "P", which GetSubItem has no branch for, so pieces
                        // are the leaves of the tree.
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.TagPecas.ToUpper() + "-" + item.DescricaoPecas.ToUpper(),
                            HasChildNodes = item.HasChildNodes,
                            ID = item.IdPecas,
                            Ativo = !item.AtivoPecas,
                            IconSource = icon,
                            Tipo = "P",
                            IconCor = roxo
                        };

                        dadosInfo.Add(treeview);
                    }//Fim foreach
                }//Fim if

            }

            // Returned as IEnumerable and passed straight to PopulateChildNodes.
            return dadosInfo;

        }

        #endregion


        #region Funções Auxiliares

        /// <summary>
        /// This loads the root level: top-level locations first, then clients, in place of what
        /// DadosInfo held.
        /// </summary>
        private async Task CarregaDados()
        {
            try
            {
                await Task.Delay(500);
                DadosInfo.Clear();

                //Carregar Raiz

                //Localizacao
                ObservableCollection<TreeViewInfo> lsLocalizacoes = new ObservableCollection<TreeViewInfo>();

                // The same query string is used for both the location and the client requests,
                // with paginacao=false alongside the page number and size.
                var consultaFiltro = "?paginacao=false&pageNumber=1&pageSize=25";

                var responseLocMaeRaiz = new ApiService<LocalizacaoDTO>("/v1/localizacao");

                var lstLocMaeRaiz = await responseLocMaeRaiz.GetAllAsync(consultaFiltro);

                if (lstLocMaeRaiz.Data.Count > 0)
                {
                    Xamarin.Forms.FontImageSource iconLoc = new Xamarin.Forms.FontImageSource
                    {
                        FontFamily = "FontAwesomeSolid",
                        Glyph = "\uF3C5"
                    };

                    Color vermelho = (Color)Xamarin.Forms.Application.Current.Resources["VermelhoColor"];

                    // The root holds only locations with neither client nor parent, sorted by
                    // description in descending order; locations that belong to a client are shown
                    // under that client through GetSubItem.
                    foreach (var item in lstLocMaeRaiz.Data.Where(c => c.IdCliente == null && c.IdParent == null).OrderByDescending(c => c.DescricaoLocalizacao).ToList())
                    {
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.TagLocalizacao.ToUpper() + "-" + item.DescricaoLocalizacao.ToUpper(),
                            Restringir = item.Restringir,
                            HasChildNodes = item.HasChildNodes,
                            Ativo = !item.Ativo,
                            ID = item.IdLocalizacao,
                            IconSource = iconLoc,
                            Tipo = "L",
                            IconCor = vermelho
                        };

                        lsLocalizacoes.Add(treeview);
                    }

                    if (lsLocalizacoes.Count > 0)
                    {
                        // Rows are collected first and added in one batch, so the bound tree gets
                        // a single Add notification per group.
                        DadosInfo.AddRange(lsLocalizacoes, NotifyCollectionChangedAction.Add);
                    }
                }

                //Cliente - Nao pode inserir direto no info, para na hora de abrir no editar o SelectedItem ficar correto
                ObservableCollection<TreeViewInfo> lsClientes = new ObservableCollection<TreeViewInfo>();

                var responseClientes = new ApiService<ClienteDTO>("/v1/cliente");
                var lstCli = await responseClientes.GetAllAsync(consultaFiltro);

                if (lstCli.Data.Count > 0)
                {
                    Xamarin.Forms.FontImageSource iconCli = new Xamarin.Forms.FontImageSource
                    {
                        FontFamily = "FontAwesomeSolid",
                        Glyph = "\uF07B"
                    };

                    Color azul = (Color)Xamarin.Forms.Application.Current.Resources["AzulColor"];

                    // Clients flagged ClienteNfe are left out, the rest are sorted by NomeFantasia
                    // in descending order, and every client row gets Ativo false.
                    foreach (var item in lstCli.Data.Where(c => !c.ClienteNfe).OrderByDescending(t => t.NomeFantasia).ToList())
                    {
                        var treeview = new TreeViewInfo
                        {
                            ItemName = item.NomeFantasia.ToUpper(),
                            HasChildNodes = item.HasChildNodes,
                            Restringir = item.Restringir,
                            ID = item.IdClientes,
                            Ativo = false,
                            Tipo = "X",
                            IconSource = iconCli,
                            IconCor = azul
                        };

                        lsClientes.Add(treeview);

                    }

                    if (lsClientes.Count > 0)
                    {
                        DadosInfo.AddRange(lsClientes, NotifyCollectionChangedAction.Add);
                    }
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
            finally
            {
                // Runs on success and on failure, so the busy state set in the constructor is
                // always cleared.
                IsBusy = false;
            }

        }

        private Task AbrirFormulario(Page formulario)
        {
            // All forms are pushed modally on the main page's navigation stack.
            return Xamarin.Forms.Application.Current.MainPage.Navigation.PushModalAsync(formulario);
        }

        /// <summary>
        /// Removes SelectedItem from the tree after a delete, following the same three cases
        /// UpdateItem uses. A row is matched by ID, Tipo and ItemName together, because rows of
        /// different Tipo can share an ID; for example, location 5 and client 5 differ only by
        /// Tipo.
        /// </summary>
        public void RemoveItem()
        {
            try
            {
                if (SelectedItem == null)
                {
                    return;
                }

                if (SelectedNode != null)
                {
                    // A node with no parent is a root row, so the row is removed from DadosInfo
                    // and the tree follows that collection.
                    if (SelectedNode.ParentNode == null)
                    {
                        var item = DadosInfo.FirstOrDefault(c => c.ID == SelectedItem.ID && c.Tipo == SelectedItem.Tipo && c.ItemName == SelectedItem.ItemName);
                        DadosInfo.Remove(item);
                    }
                    else if (SelectedNode.ChildNodes == null || SelectedNode.ChildNodes.Count == 0)
                    {
                        // A node with no children is removed directly from its parent's
                        // ChildNodes.
                        SelectedNode.ParentNode.ChildNodes.Remove(SelectedNode);
                    }
                    else
                    {
                        // When the selected node has children, the item is searched for among
                        // its parent's children. If no child matches, FirstOrDefault returns
                        // null and nothing is removed.
                        var filho = SelectedNode.ParentNode.ChildNodes.FirstOrDefault(node =>
                            ((TreeViewInfo)node.Content).ID == SelectedItem.ID &&
                            ((TreeViewInfo)node.Content).ItemName == SelectedItem.ItemName &&
                            ((TreeViewInfo)node.Content).Tipo == SelectedItem.Tipo);
                        SelectedNode.ParentNode.ChildNodes.Remove(filho);
                    }
                }
                else
                {
                    // With no recorded node, the lookup falls back to the root collection.
                    var item = DadosInfo.FirstOrDefault(c => c.ID == SelectedItem.ID && c.Tipo == SelectedItem.Tipo && c.ItemName == SelectedItem.ItemName);
                    DadosInfo.Remove(item);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// Replaces the selected row with novo after an edit. At the root, novo is inserted at the
        /// old index, so the order is kept; for example, a row at index 3 is replaced at index 3.
        /// Below the root, a new node holding a copy of novo is appended, so the edited row moves
        /// to the end of its parent's children.
        /// </summary>
        public void UpdateItem(TreeViewInfo novo)
        {
            try
            {
                if (SelectedItem == null)
                {
                    return;
                }

                // Built before the branch is known; only the child-level branches use it, while
                // the root branches insert novo itself.
                var novoNode = new TreeViewNode
                {
                    Content = new TreeViewInfo
                    {
                        Ativo = novo.Ativo,
                        ItemName = novo.ItemName,
                        ID = novo.ID,
                        IconSource = novo.IconSource,
                        Tipo = novo.Tipo,
                        IconCor = novo.IconCor,
                        Restringir = novo.Restringir,
                        HasChildNodes = novo.HasChildNodes
                    }
                };

                if (SelectedNode != null)
                {
                    if (SelectedNode.ParentNode == null)
                    {
                        var item = DadosInfo.FirstOrDefault(c => c.ID == SelectedItem.ID && c.Tipo == SelectedItem.Tipo && c.ItemName == SelectedItem.ItemName);
                        int indice = DadosInfo.IndexOf(item);
                        DadosInfo.Remove(item);
                        DadosInfo.Insert(indice, novo);
                    }
                    else if (SelectedNode.ChildNodes == null || SelectedNode.ChildNodes.Count == 0)
                    {
                        // The old leaf is removed and the copy is appended to the same parent.
                        SelectedNode.ParentNode.ChildNodes.Remove(SelectedNode);
                        SelectedNode.ParentNode.ChildNodes.Add(novoNode);
                    }
                    else
                    {
                        var filho = SelectedNode.ParentNode.ChildNodes.FirstOrDefault(node =>
                            ((TreeViewInfo)node.Content).ID == SelectedItem.ID &&
                            ((TreeViewInfo)node.Content).ItemName == SelectedItem.ItemName &&
                            ((TreeViewInfo)node.Content).Tipo == SelectedItem.Tipo);
                        // If no sibling matches, FirstOrDefault returns null, nothing is removed,
                        // and the copy is still appended.
                        SelectedNode.ParentNode.ChildNodes.Remove(filho);
                        SelectedNode.ParentNode.ChildNodes.Add(novoNode);
                    }
                }
                else
                {
                    var item = DadosInfo.FirstOrDefault(c => c.ID == SelectedItem.ID && c.Tipo == SelectedItem.Tipo && c.ItemName == SelectedItem.ItemName);
                    int indice = DadosInfo.IndexOf(item);
                    DadosInfo.Remove(item);
                    DadosInfo.Insert(indice, novo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        /// <summary>
        /// With SelectedNode set, the new record becomes the last child of that node; with none,
        /// novo is inserted at the top of DadosInfo. Adicionar_Tapped clears SelectedNode for root
        /// adds, so those go to the root collection.
        /// </summary>
        public void AdicionarItem(TreeViewInfo novo)
        {
            try
            {
                if (SelectedNode != null)
                {
                    // The node gets a copy of novo's fields, not the instance passed in.
                    var novoNode = new TreeViewNode
                    {
                        Content = new TreeViewInfo
                        {
                            Ativo = novo.Ativo,
                            ItemName = novo.ItemName,
                            ID = novo.ID,
                            IconSource = novo.IconSource,
                            Tipo = novo.Tipo,
                            IconCor = novo.IconCor,
                            Restringir = novo.Restringir,
                            HasChildNodes = novo.HasChildNodes
                        }
                    };

                    SelectedNode.ChildNodes.Add(novoNode);
                }
                else
                {
                    DadosInfo.Insert(0, novo);
                }
            }
            catch (Exception)
            {
                throw;
            }
        }

        private async void Adicionar_Tapped(object s, EventArgs a)
        {
            // Reads the parent saved when the popup was built, not the current selection.
            var pai = paiAdicionar;
            if (pai == null)
                SelectedNode = null;
            Label t = (Label)s;
            if (t.Text == "Novo Cliente")
            {
                ClienteDTO model = new ClienteDTO();
                model.Tipo = "X";

                popupLayout.IsOpen = false;

                await AbrirFormulario(new FormCliente(model, this));
            }

            // The label text is rebuilt from Util.TextLoc, so it only matches if that value is
            // unchanged since the popup was built.
            if (t.Text == $"Novo {Util.TextLoc}")
            {
                LocalizacaoDTO modelLoc = new LocalizacaoDTO();
                modelLoc.Tipo = "L";
                modelLoc.Ativo = true;
                // Exactly one link is set from the parent's Tipo. Example: a parent with Tipo "L"
                // and ID 12 gives IdCliente null and IdParent 12. A root add leaves both null,
                // which matches the root filter in CarregaDados.
                modelLoc.IdCliente = pai?.Tipo == "X" ? (int?)pai.ID : null;
                modelLoc.IdParent = pai?.Tipo == "L" ? (int?)pai.ID : null;

                popupLayout.IsOpen = false;

                await AbrirFormulario(new FormLocalizacao(modelLoc, this));
            }

            if (t.Text == $"Novo {Util.TextObj}")
            {
                popupLayout.IsOpen = false;
                // The parent's ID becomes the object's location key; this option is offered only
                // under a location row.
                await AbrirFormulario(new FormObjeto(new ObjetoDTO { Tipo = "O", AtivoObjetoManutencao = true, LocalizacaoIdLocalizacao = pai.ID }, this));
            }

            if (t.Text == $"Novo {Util.TextComp}")
            {
                popupLayout.IsOpen = false;
                // The parent's ID becomes the component's object key; this option is offered only
                // under an object row.
                await AbrirFormulario(new Views.Cadastro.EstuturaGeral.FormComponente(new ComponenteDTO { Tipo = "C", AtivoComponente = true, ObjetoManutencaoIdObjetoManutencao = pai.ID }, this));
            }

            if (t.Text == "Nova Peça")
            {
                popupLayout.IsOpen = false;
                // The parent's ID becomes the piece's component key; this option is offered only
                // under a component row.
                await AbrirFormulario(new FormPeca(new PecaDTO { Tipo = "P", AtivoPecas = true, IdComponente = pai.ID }, this));
            }
        }

        /// <summary>
        /// Closes the current options popup without opening a form.
        /// </summary>
        private void Fechar_Tapped(object senderb, EventArgs eb)
        {
            popupLayout.IsOpen = false;
        }

        #endregion
    }
}

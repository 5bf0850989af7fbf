/*
 * A view model backs the form that creates or edits one location record and can link it to a
 * client. The constructor takes the record and the tree-list view model, sets the client-picker
 * flag and subscribes to client-registration messages. CarregaDados then fills the title, the tag
 * hint and, when needed, the client list and its selection. Salvar checks tag and description,
 * calls the add or update endpoint, updates the tree list when one was given and closes the modal.
 * ClienteCollection is shared state: CarregaCliente refills it and the message handler appends to
 * it.
 */
using Newtonsoft.Json;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.Cliente;
using JalleNex.Portable.Views;
using JalleNex.Portable.Views.Cadastro.Parametros.Cliente;
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Localizacao
{
    public class LocalizacaoViewModel : BaseViewModel
    {
        private LocalizacaoDTO localizacao;
        private string textTag;
        private bool isPMOC;
        private bool hiddenCliente;
        /// <summary>
        /// Current picker choice, set after clients load or when a newly registered client arrives.
        /// </summary>
        private ComboBox selecionaItemCliente;
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;

        //Novo Localizacao
        public LocalizacaoDTO Localizacao
        {
            get { return localizacao; }
            set
            {
                if (localizacao != value)
                {
                    localizacao = value;
                    OnPropertyChanged("Localizacao");
                }
            }
        }

        public string TextTag
        {
            get { return textTag; }
            set
            {
                if (textTag != value)
                {
                    textTag = value;
                    OnPropertyChanged("TextTag");
                }
            }
        }

        public bool IsPMOC
        {
            get { return isPMOC; }
            set
            {

                if (isPMOC != value)
                {
                    isPMOC = value;
                    OnPropertyChanged("IsPMOC");

                }

            }

        }

        public bool HiddenCliente
        {
            get { return hiddenCliente; }
            set
            {
                if (hiddenCliente != value)
                {
                    hiddenCliente = value;
                    OnPropertyChanged("HiddenCliente");
                }
            }
        }

        public ComboBox SelecionaItemCliente
        {
            get { return selecionaItemCliente; }
            set
            {
                if (selecionaItemCliente != value)
                {
                    selecionaItemCliente = value;
                    OnPropertyChanged("SelecionaItemCliente");
                }
            }
        }

        /// <summary>
        /// Backing store for ClienteCollection; assigning this property directly raises no change
        /// notification.
        /// </summary>
        public ObservableRangeCollection<ComboBox> clienteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> ClienteCollection
        {
            get { return clienteCollection; }
            set { if (clienteCollection != value) { clienteCollection = value; OnPropertyChanged("ClienteCollection"); } }
        }

        /// <summary>
        /// Each getter call builds a new Command instance.
        /// </summary>
        public ICommand CarregaClienteCommand => new Command(async () => await CarregaCliente());

        public ICommand CarregaDadosCommand => new Command(() => CarregaDados());

        /// <summary>
        /// Only the parameter "C" does anything: it opens the client form modally, without
        /// animation, with an empty ClienteDTO; the saved client comes back through the
        /// "ClienteCadastrado" message handled in the constructor.
        /// </summary>
        public ICommand AddItemCommand => new Command<string>(async (parametro) => 
        {
            if (parametro == "C")
            {
                var cli = new ClienteDTO();
                await Application.Current.MainPage.Navigation.PushModalAsync(new JalleNex.Portable.Views.Cadastro.Parametros.Cliente.FormCliente(cli, null), false);
            }
        });

        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public LocalizacaoViewModel(LocalizacaoDTO parametros, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            this.Localizacao = parametros;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            ClienteCollection = new ObservableRangeCollection<ComboBox>();

            // False only when the record has type "L", no client and IdParent > 0: for example,
            // Tipo "L", IdCliente null and IdParent 7 gives false. Any other mix, including
            // IdParent 0, gives true, and CarregaDados loads clients only in the true case.
            HiddenCliente = (Localizacao.Tipo == "L" && Localizacao.IdCliente == null && Localizacao.IdParent > 0) ? false : true;

            // Aguarda o evento de cliente cadastrado no FormClienteViewModel
            MessagingCenter.Subscribe<FormClienteViewModel, ClienteDTO>(this, "ClienteCadastrado", (sender, novocadastro) =>
            {

                // Preenche a Collection do PickList
                ComboBox novo = new ComboBox() { Id = novocadastro.IdClientes, Descricao = novocadastro.NomeFantasia };
                // The new client is appended and selected by Id; FirstOrDefault picks the first
                // match, so an earlier entry with the same Id would win.
                ClienteCollection.Add(novo);
                SelecionaItemCliente = ClienteCollection.FirstOrDefault(c => c.Id == novo.Id);
            }
            );
            // The busy state starts on and is cleared only by CarregaDados' finally block, so
            // CarregaDados is expected to run after construction.
            IsBusy = true;
        }
        /// <summary>
        /// async void, so callers cannot await it; every exception is caught here and shown as a
        /// level-3 message.
        /// </summary>
        private async void CarregaDados()
        {
            try
            {
                Title = Util.TextLoc;
                // IsPMOC is true only when the logged-in user's segment id equals 4.
                IsPMOC = App.Dadosusuario.id_segmento == 4;
                // A record with Id 0 is new, so the last tag used on the server is fetched and
                // shown in the tag label as a hint.
                if (Localizacao.IdLocalizacao == 0)
                {
                    var localizacao = new ApiService<LocalizacaoDTO>("/v1/localizacao/Last");
                    var responseLast = await localizacao.GetByIdAsync(null);
                    TextTag = responseLast.Data != null ? "Tag (Última TAG Utilizada: " + responseLast.Data.TagLocalizacao + ")" : "Tag";
                }
                else
                {
                    TextTag = "Tag";
                }

                // A null IdCliente makes the lifted comparison false, so clients load only for a
                // record that already has a positive client Id.
                if (HiddenCliente && Localizacao.IdCliente > 0)
                {
                    await CarregaCliente();
                    var cliente = ClienteCollection.FirstOrDefault(c => c.Id == Localizacao.IdCliente);
                    SelecionaItemCliente = cliente;
                }
            }
            catch (Exception e)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
            finally { IsBusy = false; }
        }

        /// <summary>
        /// Saves the record, refreshes the tree and closes the modal; failures keep the form open.
        /// </summary>
        public async Task Salvar()
        {
            try
            {
                // ShowIcon works as an in-progress guard: while a save is running, further calls
                // return without doing anything.
                if (!ShowIcon)
                {
                    // Only null is rejected, so an empty tag or description still passes.
                    if (Localizacao.TagLocalizacao == null) { Util.RetornaMsg("Informe uma Tag", 2); return; }
                    if (Localizacao.DescricaoLocalizacao == null) { Util.RetornaMsg("Informe uma Descrição", 2); return; }

                    ShowIcon = true;
                    var localizacao = new ApiService<LocalizacaoDTO>("/v1/localizacao");
                    Response<LocalizacaoDTO> mensagem;
                    // A positive Id chooses update; zero or less chooses add.
                    if (Localizacao.IdLocalizacao > 0) mensagem = await localizacao.UpdateAsync(Localizacao.IdLocalizacao, Localizacao); else mensagem = await localizacao.AddAsync(Localizacao);
                    if (mensagem.IsSuccess)
                    {
                        var iconSource = new Xamarin.Forms.FontImageSource() { FontFamily = "FontAwesomeSolid", Glyph = "\uf3c5" };
                        Color cor = (Color)Application.Current.Resources["VermelhoColor"];
                        // The tree node is built from the local record, so a new record still
                        // carries Id 0 here until it is patched below.
                        TreeViewInfo novoitem = new TreeViewInfo()
                        {
                            ID = this.Localizacao.IdLocalizacao,
                            ItemName = this.Localizacao.TagLocalizacao.ToUpper() + "-" + this.Localizacao.DescricaoLocalizacao.ToUpper(),
                            Ativo = !this.Localizacao.Ativo,
                            IconSource = iconSource,
                            Tipo = "L",
                            IconCor = cor,
                            Restringir = this.Localizacao.Restringir,
                            HasChildNodes = this.Localizacao.HasChildNodes
                        };

                        if (_listaEstruturaGeralViewModel != null)
                        {
                            // For a new record, the server-assigned Id from the response is copied
                            // onto both the record and the node before the node is added; an
                            // existing record updates its node instead.
                            if (Localizacao?.IdLocalizacao == null || this.Localizacao.IdLocalizacao == 0)
                            {
                                this.Localizacao.IdLocalizacao = mensagem.Data.IdLocalizacao;
                                novoitem.ID = this.Localizacao.IdLocalizacao;
                                _listaEstruturaGeralViewModel.AdicionarItem(novoitem);
                            }
                            else
                                _listaEstruturaGeralViewModel.UpdateItem(novoitem);
                        }

                        // The modal closes only on success, before the result message is shown.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    // The server message is shown at level 1 on success and level 2 otherwise, the
                    // same level the validation messages use.
                    Util.RetornaMsg(mensagem.Message, mensagem.IsSuccess ? 1 : 2);
                    this.ShowIcon = false;
                    mensagem = null;
                }
            }
            catch (Exception e)
            {
                // Resetting ShowIcon after an exception lets the user try the save again.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
        }

        /// <summary>
        /// The list is cleared before the fetch, so a failed request leaves it empty; the query
        /// string asks for all clients without paging.
        /// </summary>
        private async Task CarregaCliente()
        {
            try
            {
                ClienteCollection.Clear();
                var localizacao = new ApiService<ClienteDTO>("/v1/cliente");
                var response = await localizacao.GetAllAsync("?paginacao=false");

                if (response.Data != null)
                {
                    var clienteLocalizacaoLista = new System.Collections.Generic.List<ComboBox>();

                    foreach (var item in response.Data)
                        clienteLocalizacaoLista.Add(new ComboBox() { Id = item.IdClientes, Descricao = item.NomeFantasia });

                    // AddRange runs only when there are items, so an empty response adds nothing.
                    if (clienteLocalizacaoLista.Count > 0)
                        ClienteCollection.AddRange(clienteLocalizacaoLista);
                }
            }
            catch (Exception e)
            {
                Util.RetornaMsg("Erro: " + e.Message, 3);
            }
        }
    }
}

/*
 * Backs a modal form that creates or edits a client record (ClienteDTO) held in Cliente. The
 * constructor stores the record and the parent list view model and raises IsBusy.
 * CarregaDadosCommand then fills the status and type option lists locally, fetches municipalities
 * and, for a new record, the last used code from the API, and clears IsBusy. Setting
 * SelecionaTipoCliente runs CarregaTipoCliente, which adjusts the name label and IsPF.
 * SalvarCommand validates Cliente, adds or updates it through the API, mirrors the result into the
 * parent tree, closes the modal on success and broadcasts the record through MessagingCenter.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.CommunityToolkit.UI.Views;
using System.Windows.Input;
using Xamarin.Essentials;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Services;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Models.DTO.Municipio;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Cliente
{
    public class ClienteViewModel : BaseViewModel
    {

        #region DECLARAÇÕES
        ClienteDTO
            cliente;
        string
            textCodigo;
        bool
            isPF;

        string
            textNome;

        ComboBox
            selecionaStatusCliente,
            selecionaTipoCliente,
            selecionaMunicipio;

        /// <summary>
        /// Parent list that receives the saved client as a tree node; it may be null, in which case
        /// Salvar skips the tree update.
        /// </summary>
        ListaEstruturaGeralViewModel
            _listaEstruturaGeralViewModel;

        #endregion

        #region Propriedades

        public ClienteDTO Cliente
        {
            get { return cliente; }
            set
            {
                if (cliente != value)
                {
                    cliente = value;
                    OnPropertyChanged(nameof(Cliente));
                }
            }
        }

        public string TextCodigo
        {
            get { return textCodigo; }
            set { if (textCodigo != value) { textCodigo = value; OnPropertyChanged(nameof(TextCodigo)); } }
        }

        public bool IsPF
        {
            get { return isPF; }
            set { if (isPF != value) { isPF = value; OnPropertyChanged(nameof(IsPF)); } }
        }

        public string TextNome
        {
            get { return textNome; }
            set { if (textNome != value) { textNome = value; OnPropertyChanged(nameof(TextNome)); } }
        }

        public ComboBox SelecionaStatusCliente
        {
            get { return selecionaStatusCliente; }
            set
            {
                if (selecionaStatusCliente != value)
                {
                    selecionaStatusCliente = value;
                    OnPropertyChanged(nameof(SelecionaStatusCliente));
                }
            }
        }

        public ComboBox SelecionaTipoCliente
        {
            get { return selecionaTipoCliente; }
            set
            {
                if (selecionaTipoCliente != value)
                {
                    selecionaTipoCliente = value;
                    OnPropertyChanged(nameof(SelecionaTipoCliente));
                    // Runs after the change notification, so every new type selection updates
                    // TextNome and IsPF. This includes the default PJ chosen in CarregaDados for a
                    // new record. Assigning the same value again does not call it.
                    CarregaTipoCliente();

                }
            }
        }

        public ComboBox SelecionaMunicipio
        {
            get { return selecionaMunicipio; }
            set
            {
                if (selecionaMunicipio != value)
                {
                    selecionaMunicipio = value;
                    OnPropertyChanged(nameof(SelecionaMunicipio));
                }
            }
        }

        /// <summary>
        /// Public auto-property used as the storage behind StatusClienteCollection; assigning it
        /// directly skips the change notification that the capitalised property raises. The same
        /// pattern backs TipoClienteCollection and MunicipioCollection.
        /// </summary>
        public ObservableRangeCollection<ComboBox> statusClienteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> StatusClienteCollection
        {
            get { return statusClienteCollection; }
            set
            {
                if (statusClienteCollection != value)
                {
                    statusClienteCollection = value;
                    OnPropertyChanged(nameof(StatusClienteCollection));
                }
            }
        }

        public ObservableRangeCollection<ComboBox> tipoClienteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> TipoClienteCollection
        {
            get { return tipoClienteCollection; }
            set
            {
                if (tipoClienteCollection != value)
                {
                    tipoClienteCollection = value;
                    OnPropertyChanged(nameof(TipoClienteCollection));
                }
            }
        }

        public ObservableRangeCollection<ComboBox> municipioCollection { get; set; }
        public ObservableRangeCollection<ComboBox> MunicipioCollection
        {
            get { return municipioCollection; }
            set
            {
                if (municipioCollection != value)
                {
                    municipioCollection = value;
                    OnPropertyChanged(nameof(MunicipioCollection));
                }
            }
        }

        #endregion

        #region COMMANDS

        /// <summary>
        /// Each read builds a new Command. CarregaDados is async void, so the command returns
        /// before loading ends, and errors are handled inside CarregaDados.
        /// </summary>
        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(() =>
                {
                    CarregaDados();
                });
            }
        }

        public ICommand SalvarCommand
        {
            get
            {
                return new Command(async () =>
                {
                    await Salvar();
                });
            }
        }

        #endregion


        #region MÉTODOS

        /// <summary>
        /// IsBusy stays true until CarregaDados finishes. The three collections start empty here
        /// because CarregaDados only appends to them.
        /// </summary>
        public ClienteViewModel(ClienteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            Cliente = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;

            StatusClienteCollection = new ObservableRangeCollection<ComboBox>();
            TipoClienteCollection = new ObservableRangeCollection<ComboBox>();
            MunicipioCollection = new ObservableRangeCollection<ComboBox>();

            TextNome = "Nome Fantasia";

            IsBusy = true;
        }

        /// <summary>
        /// Meant to run once per instance: every call appends the fixed options and municipalities
        /// again, so a second call would list each entry twice.
        /// </summary>
        async void CarregaDados()
        {
            try
            {
                StatusClienteCollection.AddRange(new List<ComboBox>()
                {
                    new ComboBox() { Codigo = "Y", Descricao = "EM ANDAMENTO" },
                    new ComboBox() { Codigo = "I", Descricao = "INATIVO" },
                    new ComboBox() { Codigo = "N", Descricao = "NOVO" },
                    new ComboBox() { Codigo = "A", Descricao = "ATIVO" },
                    new ComboBox() { Codigo = "C", Descricao = "CANCELADO" },
                    new ComboBox() { Codigo = "T", Descricao = "TESTE" },
                    new ComboBox() { Codigo = "O", Descricao = "NÃO APROVADO" },
                    new ComboBox() { Codigo = "F", Descricao = "FALTA DE PAGAMENTO" },
                    new ComboBox() { Codigo = "V", Descricao = "CLIENTE ANTIGO ANEXAR" }
                });

                TipoClienteCollection.AddRange(new List<ComboBox>()
                {
                    new ComboBox() {  Codigo = "PF", Descricao = "PESSOA FÍSICA" },
                    new ComboBox() {  Codigo = "PJ", Descricao = "PESSOA JURÍDICA" }
                });

                // For a new record the code label shows the last code from /v1/cliente/Last; for
                // example, CodCliente 57 gives "Código (Último Código Utilizado: 57)". With no
                // data, or when editing, it reads "Tag".
                if (Cliente.IdClientes == 0)
                {
                    var ClienteService = new ApiService<ClienteDTO>("/v1/cliente/Last");
                    var responseCliente = await ClienteService.GetByIdAsync(null);

                    TextCodigo = responseCliente.Data != null ? "Código (Último Código Utilizado: " + responseCliente.Data.CodCliente + ")" : "Tag";
                }
                else
                {
                    TextCodigo = "Tag";
                }

                var MunicipioService = new ApiService<MunicipioDTO>("/v1/municipio");
                var response = await MunicipioService.GetAllAsync("?paginacao=false");

                // Each municipality becomes an option keyed by Id rather than Codigo, matching how
                // the edit branch below looks up Cliente.IdMunicipio. A null Data leaves the list
                // empty.
                if (response.Data != null)
                {
                    List<ComboBox> cmb = new List<ComboBox>();

                    foreach (var item in response.Data)
                    {
                        cmb.Add(new ComboBox()
                        {
                            Id = item.IdMunicipio,
                            Descricao = item.Descricao
                        });
                    }

                    if (cmb.Count > 0)
                    {
                        MunicipioCollection.AddRange(cmb);
                    }
                  
                }

               
                // CARREGA COLLECTIONS E SELECIONA EDIÇÃO
                if (Cliente.IdClientes != 0)
                {
                    // When editing, only the municipality is preselected, by matching Id. If no
                    // option matches, SelecionaMunicipio becomes null. Status and type are not
                    // selected here.
                    SelecionaMunicipio = MunicipioCollection.FirstOrDefault(c => c.Id == Cliente.IdMunicipio);
                  
                }
                else
                {
                    // New records default to status "A" and type "PJ"; selecting the type triggers
                    // CarregaTipoCliente.
                    SelecionaStatusCliente = StatusClienteCollection.FirstOrDefault(c => c.Codigo == "A");
                    SelecionaTipoCliente = TipoClienteCollection.FirstOrDefault(c => c.Codigo == "PJ");
                }
            }
            catch (Exception ex)
            {
                // IsBusy is cleared here and again in finally, so the busy state ends whether
                // loading succeeds or throws. The value 3 is the one passed for every exception
                // message in this class.
                IsBusy = false;
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
            finally
            {
                IsBusy = false;
            }

        }

        public async Task Salvar()
        {
            try
            {
                Response<ClienteDTO> response = null;

                // ShowIcon doubles as an in-progress flag. It is set before the API call and reset
                // after it, so a second tap while a save is pending does nothing.
                if (!ShowIcon)
                {
                    // Checks run in order and stop at the first missing field, showing one warning
                    // with level 2. They test only for null, so an empty string passes.
                    if (Cliente.StatusCliente == null)
                    {
                        Util.RetornaMsg("Informe Status Cliente", 2);
                        return;
                    }

                    if (Cliente.TipoCliente == null)
                    {
                        Util.RetornaMsg("Informe Tipo Cliente", 2);
                        return;
                    }
                    if (Cliente.RazaoSocial == null)
                    {
                        Util.RetornaMsg("Informe Razão Social", 2);
                        return;
                    }
                    if (Cliente.NomeFantasia == null)
                    {
                        Util.RetornaMsg("Informe Nome Fantasia", 2);
                        return;
                    }
                    // The municipality counts as missing when IdMunicipio is null or 0.
                    if (Cliente.IdMunicipio == null || Cliente.IdMunicipio == 0)
                    {
                        Util.RetornaMsg("Informe o Município", 2);
                        return;
                    }

                    // Set only after validation passes, so a failed check leaves the form able to
                    // save again.
                    ShowIcon = true;
                    // Defaults are filled only for a new record (Id 0). Both dates come from the
                    // device clock and the three flags are set to false.
                    if (Cliente.IdClientes == 0)
                    {
                        Cliente.DataCadastro = System.DateTime.Now.ToLocalTime();
                        Cliente.ClienteDesde = System.DateTime.Now.ToLocalTime();
                        Cliente.Restringir = false;
                        Cliente.EnviaEmailConclOs = false;
                        Cliente.ClienteNfe = false;
                    }

                    var ClienteService = new ApiService<ClienteDTO>("/v1/cliente");

                    // A positive Id updates that record; any other Id is sent as a new one.
                    if (Cliente.IdClientes > 0)
                        response = await ClienteService.UpdateAsync(Cliente.IdClientes, Cliente);
                    else
                        response = await ClienteService.AddAsync(Cliente);

                    if (response.IsSuccess)
                    {

                        var img = new FontImageSource() { FontFamily = "FontAwesomeSolid", Glyph = "\uf07B" };
                        Color corAzul = (Color)Application.Current.Resources["AzulColor"];

                        // Captured before the Id is overwritten with the one the server returns.
                        // Afterwards IdClientes is no longer 0, and insert could not be told apart
                        // from update.
                        bool novo = Cliente.IdClientes == 0;
                        if (novo)
                            Cliente.IdClientes = response.Data.IdClientes;

                        if (_listaEstruturaGeralViewModel != null)
                        {
                            // The node shows the upper-cased NomeFantasia, which validation
                            // guarantees is not null, and carries the saved Id.
                            TreeViewInfo treeViewInfo = new TreeViewInfo()
                            {
                                ItemName = Cliente.NomeFantasia.ToUpper(),
                                HasChildNodes = Cliente.HasChildNodes,
                                Restringir = Cliente.Restringir,
                                ID = Cliente.IdClientes,
                                Ativo = false,
                                Tipo = "X",
                                IconSource = img,
                                IconCor = corAzul
                            };

                            if (novo)
                            {
                                _listaEstruturaGeralViewModel.AdicionarItem(treeViewInfo);
                            }
                            else
                            {
                                _listaEstruturaGeralViewModel.UpdateItem(treeViewInfo);
                            }
                        }

                        // The modal closes only on success; on failure the form stays open with
                        // the entered data.
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }


                    // Envia class no layout para atualizar status selecionado
                    MessagingCenter.Send(sender: this, message: "ClienteTickt", Cliente);
                    // Both messages are sent whether or not the save succeeded, so subscribers
                    // receive Cliente in its current state either way.
                    MessagingCenter.Send(sender: this, message: "ClienteOrcamento", Cliente);

                    // Shows the server's message with level 1 on success and level 2 on failure,
                    // then re-enables saving.
                    Util.RetornaMsg(response.Message, response.IsSuccess ? 1 : 2);
                    ShowIcon = false;
                }
            }
            catch (Exception ex)
            {
                // Resetting ShowIcon lets the user retry after an exception.
                ShowIcon = false;
                Util.RetornaMsg($"Erro: { ex.Message}", 3);
            }
        }

        /// <summary>
        /// Called from the SelecionaTipoCliente setter. With a selection, the label becomes "Nome
        /// Fantasia" for PJ and "Nome" otherwise. IsPF is true exactly when the code is "PJ".
        /// </summary>
        private void CarregaTipoCliente()
        {
            try
            {
                if (SelecionaTipoCliente != null)
                {
                    TextNome = SelecionaTipoCliente.Codigo == "PJ" ? "Nome Fantasia" : "Nome";
                    IsPF = SelecionaTipoCliente.Codigo == "PJ" ? true : false;
                }
                else
                {
                    // A null selection clears both name fields on Cliente, so Salvar will ask for
                    // Razão Social again before saving.
                    Cliente.NomeFantasia = null;
                    Cliente.RazaoSocial = null;
                }


            }
            catch (Exception ex)
            {
                Util.RetornaMsg($"Erro: {ex.Message}", 3);
            }
        }

        #endregion
    }
}

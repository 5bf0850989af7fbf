/*
 * View model for a form that creates or edits one client (ClienteDTO). It fills the option lists
 * for status, client type and municipality, and saves the client through the REST API. The
 * constructor stores the client and the list view model, creates empty collections and sets
 * IsBusy. CarregaDadosCommand then loads the options and picks defaults. Choosing a client type
 * runs CarregaTipoCliente through the SelecionaTipoCliente setter. SalvarCommand checks the
 * required fields, adds or updates the client, updates the list's Clientes collection, sends a
 * "ClienteCadastrado" message and closes the modal page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Models.DTO.Municipio;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.Cliente
{
    public class FormClienteViewModel : BaseViewModel
    {
        /// <summary>
        /// Every bound field and sub-form reads this object, so it must not be null once
        /// CarregaDados or Salvar runs.
        /// </summary>
        private ClienteDTO cliente;
        public ClienteDTO Cliente
        {
            get => cliente;
            set
            {
                if (cliente != value)
                {
                    cliente = value;
                    OnPropertyChanged(nameof(Cliente));
                }
            }
        }

        private string textCodigo;
        public string TextCodigo
        {
            get => textCodigo;
            set
            {
                if (textCodigo != value)
                {
                    textCodigo = value;
                    OnPropertyChanged(nameof(TextCodigo));
                }
            }
        }

        /// <summary>
        /// Set by CarregaTipoCliente: it is true when the selected type code is "PJ".
        /// </summary>
        private bool isPF;
        public bool IsPF
        {
            get => isPF;
            set
            {
                if (isPF != value)
                {
                    isPF = value;
                    OnPropertyChanged(nameof(IsPF));
                }
            }
        }

        private string textNome;
        public string TextNome
        {
            get => textNome;
            set
            {
                if (textNome != value)
                {
                    textNome = value;
                    OnPropertyChanged(nameof(TextNome));
                }
            }
        }

        private ComboBox selecionaStatusCliente;
        public ComboBox SelecionaStatusCliente
        {
            get => selecionaStatusCliente;
            set
            {
                if (selecionaStatusCliente != value)
                {
                    selecionaStatusCliente = value;
                    OnPropertyChanged(nameof(SelecionaStatusCliente));
                }
            }
        }

        private ComboBox selecionaTipoCliente;
        /// <summary>
        /// Changing this selection also updates the name label and IsPF through CarregaTipoCliente.
        /// </summary>
        public ComboBox SelecionaTipoCliente
        {
            get => selecionaTipoCliente;
            set
            {
                if (selecionaTipoCliente != value)
                {
                    selecionaTipoCliente = value;
                    OnPropertyChanged(nameof(SelecionaTipoCliente));
                    CarregaTipoCliente();
                }
            }
        }

        private ComboBox selecionaMunicipio;
        public ComboBox SelecionaMunicipio
        {
            get => selecionaMunicipio;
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
        /// These public auto-properties hold the values behind the PascalCase collection
        /// properties. Assigning one directly raises no change notification.
        /// </summary>
        public ObservableRangeCollection<ComboBox> statusClienteCollection { get; set; }
        public ObservableRangeCollection<ComboBox> StatusClienteCollection
        {
            get => statusClienteCollection;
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
            get => tipoClienteCollection;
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
            get => municipioCollection;
            set
            {
                if (municipioCollection != value)
                {
                    municipioCollection = value;
                    OnPropertyChanged(nameof(MunicipioCollection));
                }
            }
        }

        /// <summary>
        /// The getter returns a new Command on every read. Running it more than once adds the
        /// option lists again, because AddRange appends to the collections.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(() => CarregaDados());

        /// <summary>
        /// Async void: no caller can await it, so every exception is caught here and shown as a
        /// message. It relies on the constructor having created all three collections.
        /// </summary>
        private async void CarregaDados()
        {
            try
            {
                #region Status Cliente
                StatusClienteCollection.AddRange(new List<ComboBox>
                {
                    new ComboBox
                    {
                        Codigo = "Y",
                        Descricao = "EM ANDAMENTO"
                    },
                    new ComboBox
                    {
                        Codigo="I",
                        Descricao="INATIVO"
                    },
                    new ComboBox
                    {
                        Codigo="N",
                        Descricao="NOVO"
                    },
                    new ComboBox
                    {
                        Codigo="A",
                        Descricao="ATIVO"
                    },
                    new ComboBox
                    {
                        Codigo="C",
                        Descricao="CANCELADO"
                    },
                    new ComboBox
                    {
                        Codigo="T",
                        Descricao="TESTE"
                    },
                     new ComboBox
                    {
                        Codigo="O",
                        Descricao="NÃO APROVADO"
                    },
                    new ComboBox
                    {
                        Codigo="F",
                        Descricao="FALTA DE PAGAMENTO"
                    },
                    new ComboBox
                    {
                        Codigo="V",
                        Descricao="CLIENTE ANTIGO ANEXAR"
                    }
                });
                #endregion

                #region Tipo Cliente
                TipoClienteCollection.AddRange(new List<ComboBox>
                {
                    new ComboBox
                    {
                        Codigo = "PF",
                        Descricao = "PESSOA FÍSICA"
                    },
                    new ComboBox
                    {
                        Codigo = "PJ",
                        Descricao = "PESSOA JURÍDICA"
                    }
                });
                #endregion

                #region Código Cliente
                // An IdClientes of 0 marks a new client. The last client from "/v1/cliente/Last"
                // is shown as a hint. For example, a CodCliente of 150 gives "Código (Último
                // Código Utilizado: 150)". With no data the label stays "Tag".
                if (Cliente.IdClientes == 0)
                {
                    var req = await new ApiService<ClienteDTO>("/v1/cliente/Last").GetByIdAsync(null);
                    TextCodigo = req.Data != null ? $"Código (Último Código Utilizado: {req.Data.CodCliente})" : "Tag";
                }
                else
                {
                    TextCodigo = "Tag";
                }
                #endregion

                #region Município
                // The query string turns paging off, so every municipality arrives in one
                // response.
                var request = await new ApiService<MunicipioDTO>("/v1/municipio").GetAllAsync("?paginacao=false");

                if (request.Data != null)
                {
                    List<ComboBox> itens = new List<ComboBox>();
                    foreach (var item in request.Data)
                    {
                        // Only Id and Descricao are filled, so the municipality is later matched
                        // by Id, not by Codigo.
                        itens.Add(new ComboBox() { Id = item.IdMunicipio, Descricao = item.Descricao });
                    }
                    if (itens.Count > 0)
                    {
                        MunicipioCollection.AddRange(itens);
                    }
                }
                #endregion

                #region Seleciona os Itens
                // A new client defaults to status "A" and type "PJ". Setting the type here also
                // runs CarregaTipoCliente. An existing client only has its municipality
                // preselected; if no Id matches, the selection becomes null.
                if (Cliente.IdClientes == 0)
                {
                    #region Seleciona Status
                    SelecionaStatusCliente = StatusClienteCollection.FirstOrDefault(c => c.Codigo == "A");
                    #endregion

                    #region Seleciona Tipo Cliente
                    SelecionaTipoCliente = TipoClienteCollection.FirstOrDefault(c => c.Codigo == "PJ");
                    #endregion
                }
                else
                {
                    #region Seleciona Município
                    SelecionaMunicipio = MunicipioCollection.FirstOrDefault(c => c.Id == Cliente.IdMunicipio);
                    #endregion
                }
                #endregion
            }
            catch (Exception ex)
            {
                // IsBusy is cleared here and again in finally, so the busy indicator stops both
                // after success and after failure.
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, Enumerators.TypeMsgEnum.Error, 3);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Runs only when the type selection actually changes. For "PJ" the label reads "Nome
        /// Fantasia" and IsPF is true; any other code gives "Nome" and false.
        /// </summary>
        private void CarregaTipoCliente()
        {
            try
            {
                if (SelecionaTipoCliente != null)
                {
                    TextNome = SelecionaTipoCliente.Codigo == "PJ" ? "Nome Fantasia" : "Nome";
                    IsPF = SelecionaTipoCliente.Codigo == "PJ";
                }
                else
                {
                    // With no type selected, both name fields of the client are cleared. A null
                    // Cliente throws here, and the catch reports it.
                    Cliente.NomeFantasia = null;
                    Cliente.RazaoSocial = null;
                }
            }
            catch (Exception ex)
            {
                Util.RetornaMsg("Erro: " + ex.Message, Enumerators.TypeMsgEnum.Error, 3);
            }
        }

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        /// <summary>
        /// parametros is required because Cliente is used without null checks.
        /// listaClienteViewModel may be null; Salvar then skips the list update.
        /// </summary>
        public FormClienteViewModel(ClienteDTO parametros, ListaClienteViewModel listaClienteViewModel)
            : base()
        {
            Cliente = parametros;

            _listaClienteViewModel = listaClienteViewModel;

            StatusClienteCollection = new ObservableRangeCollection<ComboBox>();
            TipoClienteCollection = new ObservableRangeCollection<ComboBox>();
            MunicipioCollection = new ObservableRangeCollection<ComboBox>();

            // This matches the label for the "PJ" type, which CarregaDados selects by default for
            // new clients.
            TextNome = "Nome Fantasia";
            // The page starts busy; CarregaDados clears the flag when loading ends.
            IsBusy = true;
        }

        private ListaClienteViewModel _listaClienteViewModel;

        /// <summary>
        /// ShowIcon works as an in-progress flag: while a save is running, further calls do
        /// nothing. The checks run in order, and the first missing field stops the save with a
        /// warning. They only test for null, so an empty string passes.
        /// </summary>
        public async Task Salvar()
        {
            try
            {
                if (!ShowIcon)
                {
                    #region Verifica os Campos
                    if (Cliente.StatusCliente == null)
                    {
                        Util.RetornaMsg(@"Informe Status Cliente", Enumerators.TypeMsgEnum.Warning, 3);
                        return;
                    }
                    else if (Cliente.TipoCliente == null)
                    {
                        Util.RetornaMsg(@"Informe Tipo Cliente", Enumerators.TypeMsgEnum.Warning, 3);
                        return;
                    }
                    else if (Cliente.RazaoSocial == null)
                    {
                        Util.RetornaMsg(@"Informe Razão Social", Enumerators.TypeMsgEnum.Warning, 3);
                        return;
                    }
                    else if (Cliente.NomeFantasia == null)
                    {
                        Util.RetornaMsg(@"Informe Nome Fantasia", Enumerators.TypeMsgEnum.Warning, 3);
                        return;
                    }
                    else if (Cliente.IdMunicipio == null || Cliente.IdMunicipio == 0)
                    {
                        Util.RetornaMsg(@"Informe o Município", Enumerators.TypeMsgEnum.Warning, 3);
                        return;
                    }
                    #endregion

                    ShowIcon = true;

                    #region Salva
                    // Fixed defaults and the current date are set only for new clients, before the
                    // request is sent.
                    if (Cliente.IdClientes == 0)
                    {
                        Cliente.DataCadastro = DateTime.Now.ToLocalTime();
                        Cliente.ClienteDesde = DateTime.Now.ToLocalTime();
                        Cliente.Restringir = false;
                        Cliente.EnviaEmailConclOs = false;
                        Cliente.ClienteNfe = false;
                    }

                    var api = new ApiService<ClienteDTO>("/v1/cliente");
                    Response<ClienteDTO> req;

                    // A positive Id means update (PUT-style UpdateAsync with that Id); anything
                    // else adds a new record.
                    if (Cliente.IdClientes > 0)
                    {
                        req = await api.UpdateAsync(Cliente.IdClientes, Cliente);
                    }
                    else
                    {
                        req = await api.AddAsync(Cliente);
                    }

                    if (req.IsSuccess)
                    {
                        // For a new client, the Id the server assigned is copied back before the
                        // object is added to the list, so later edits match it by IdClientes.
                        if (Cliente.IdClientes == 0)
                        {
                            Cliente.IdClientes = req.Data.IdClientes;

                            // Adicionar o novo cliente à lista em ListaClienteViewModel
                            if (_listaClienteViewModel != null)
                            {
                                _listaClienteViewModel.Clientes.Add(Cliente);
                            }
                        }
                        else if (_listaClienteViewModel != null)
                        {
                            // Atualizar o cliente existente na lista em ListaClienteViewModel
                            Util.UpdateItemInCollection(_listaClienteViewModel.Clientes,
                                x => x.IdClientes == Cliente.IdClientes,
                                item =>
                                {
                                    item.IdClientes = Cliente.IdClientes;
                                    item.NomeFantasia = Cliente.NomeFantasia;
                                });
                        }

                        // Subscribers receive this view model as sender and the saved client as
                        // argument, before the modal page is closed.
                        MessagingCenter.Send(this, "ClienteCadastrado", Cliente);
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    // The server message is shown whether or not the save succeeded. On failure
                    // the form stays open, and resetting ShowIcon allows another try.
                    Util.RetornaMsg(req.Message, req.IsSuccess ? Enumerators.TypeMsgEnum.Success : Enumerators.TypeMsgEnum.Warning, 3);
                    ShowIcon = false;
                    #endregion
                }
            }
            catch (Exception ex)
            {
                // Resetting the flag after an exception keeps the save button usable for a retry.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, Enumerators.TypeMsgEnum.Error, 3);
            }
        }
    }
}

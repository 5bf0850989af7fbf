/*
 * View model for a supplier edit form: it receives the supplier DTO and the list view model, fills
 * the combo boxes, and saves the supplier through the API. CarregaDados adds the two fixed
 * registration types, loads every municipality, then preselects the combo items that match the
 * supplier's stored values. Salvar checks the required fields in order, creates or updates
 * depending on IdFornecedor, mirrors the result into the list view model's collection, sends a
 * message and closes the modal. IsBusy starts true and is cleared when loading ends, while
 * ShowIcon blocks a second save while one is running.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.Municipio;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor
{
    public class FormFornecedorViewModel : BaseViewModel
    {
        private FornecedoresDTO? fornecedor;
        public FornecedoresDTO? Fornecedor
        {
            get => fornecedor;
            set
            {
                if (fornecedor != value)
                {
                    fornecedor = value;
                    OnPropertyChanged(nameof(Fornecedor));
                }
            }
        }

        /// <summary>
        /// Public auto-property that stores the value behind TipoCadastroCollection; assigning it
        /// directly raises no change notification.
        /// </summary>
        public ObservableRangeCollection<ComboBox> tipoCadastroCollection { get; set; }

        public ObservableRangeCollection<ComboBox> TipoCadastroCollection
        {
            get => tipoCadastroCollection;
            set
            {
                if (tipoCadastroCollection != value)
                {
                    tipoCadastroCollection = value;
                    OnPropertyChanged(nameof(TipoCadastroCollection));
                }
            }
        }

        private ComboBox _selecionaTipoCadastro;

        public ComboBox SelecionaTipoCadastro
        {
            get => _selecionaTipoCadastro;
            set
            {
                if (_selecionaTipoCadastro != value)
                {
                    _selecionaTipoCadastro = value;
                    OnPropertyChanged(nameof(SelecionaTipoCadastro));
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

        private ComboBox _selecionaMunicipio;

        public ComboBox SelecionaMunicipio
        {
            get => _selecionaMunicipio;
            set
            {
                if (_selecionaMunicipio != value)
                {
                    _selecionaMunicipio = value;
                    OnPropertyChanged(nameof(SelecionaMunicipio));
                }
            }
        }

        /// <summary>
        /// A new Command is built on every read. CarregaDados is async void, so the command returns
        /// before loading finishes, and its errors are caught inside the method.
        /// </summary>
        public ICommand CarregaDadosCommand
        {
            get
            {
                return new Command(() => CarregaDados());
            }
        }

        public ICommand SalvarCommand
        {
            get
            {
                return new Command(async () => { await Salvar(); });
            }
        }

        ListaFornecedorViewModel _listaFornecedorViewModell;


        /// <summary>
        /// Both CarregaDados and Salvar read Fornecedor without a null check, so model is expected
        /// to be non-null. IsBusy starts true and is cleared only when CarregaDados finishes.
        /// </summary>
        public FormFornecedorViewModel(FornecedoresDTO model, ListaFornecedorViewModel listaFornecedorViewModel)
        {
            this.Fornecedor = model;
            _listaFornecedorViewModell = listaFornecedorViewModel;
            TipoCadastroCollection = new ObservableRangeCollection<ComboBox>();
            MunicipioCollection = new ObservableRangeCollection<ComboBox>();
            IsBusy = true;
        }

        async void CarregaDados()
        {
            try
            {

                TipoCadastroCollection.AddRange(new List<ComboBox>
                    {
                        new ComboBox{Codigo = "FO", Descricao = "FORNECEDOR"},
                        new ComboBox{Codigo = "FA", Descricao = "FABRICANTE"}
                    }
                );

                var _http = new ApiService<MunicipioDTO>("/v1/municipio");

                string query = "?paginacao=false";

                var response = await _http.GetAllAsync(query);

                if (response.Data != null)
                {
                    List<ComboBox> list = new List<ComboBox>();

                    foreach (var item in response.Data)
                    {
                        // Municipality items carry Id and Descricao and leave Codigo unset, so
                        // they are matched by Id, while registration types are matched by Codigo.
                        list.Add(new ComboBox { Id = item.IdMunicipio, Descricao = item.Descricao });
                    }

                    // The whole list is added in one AddRange call, and nothing is added when the
                    // API returned no municipalities.
                    if (list.Count > 0)
                    {
                        MunicipioCollection.AddRange(list);
                    }

                }

                // This runs after the collection is filled so FirstOrDefault can find the item; if
                // no municipality has that Id, SelecionaMunicipio is set to null.
                if (Fornecedor.IdMunicipio != null)
                {
                    SelecionaMunicipio = MunicipioCollection.FirstOrDefault(c => c.Id == Fornecedor.IdMunicipio);
                }

                // An empty string is handled like null and leaves nothing selected; for example,
                // TipoCadastro "FA" selects the FABRICANTE item.
                if (Fornecedor.TipoCadastro != null && Fornecedor.TipoCadastro != "")
                {
                    SelecionaTipoCadastro = TipoCadastroCollection.FirstOrDefault(c => c.Codigo == Fornecedor.TipoCadastro);
                }
            }
            catch (Exception ex)
            {
                // The finally block also clears IsBusy, so loading ends the same way whether it
                // succeeds or fails.
                IsBusy = false;
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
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
                // ShowIcon is true while a save request is running, so a repeated tap returns
                // silently.
                if (ShowIcon) return;
                // Fields are checked in order and the first missing one shows its message and
                // stops the save. Only null is rejected, so an empty name still passes.
                if (Fornecedor.TipoCadastro == null)
                {
                    Controls.Util.RetornaMsg("Informe Tipo Cadastro", 2, 3);
                    return;
                }
                if (Fornecedor.NomeFornecedor == null)
                {
                    Controls.Util.RetornaMsg("Informe a Razão Social", 2, 3);
                    return;
                }
                if (Fornecedor.NomeFantasiaFornecedor == null)
                {
                    Controls.Util.RetornaMsg("Informe o Nome Fantasia", 2, 3);
                    return;
                }

                if (Fornecedor.IdMunicipio is null || Fornecedor.IdMunicipio is null)
                {
                    Controls.Util.RetornaMsg("Informe Município", 2, 3);
                    return;
                }

                ShowIcon = true;

                ApiService<FornecedoresDTO> http = new ApiService<FornecedoresDTO>("/v1/fornecedores");
                Response<FornecedoresDTO>? response;
                // A positive Id means an existing record: Id 15 calls UpdateAsync(15, Fornecedor),
                // while 0 goes to AddAsync.
                if (Fornecedor.IdFornecedor > 0)
                {
                    response = await http.UpdateAsync(Fornecedor.IdFornecedor, Fornecedor);
                }
                else
                {
                    response = await http.AddAsync(Fornecedor);
                }

                if (response.IsSuccess)
                {
                    // After a create, the Id returned by the server is copied onto the DTO before
                    // it is added to the list, so a later save of the same object takes the update
                    // path when that Id is positive.
                    if (Fornecedor.IdFornecedor == 0)
                    {
                        Fornecedor.IdFornecedor = response.Data.IdFornecedor;
                        if (_listaFornecedorViewModell != null)
                        {
                            _listaFornecedorViewModell.Fornecedores.Add(Fornecedor);
                        }
                    }
                    else
                    {
                        // For an update, only Id, NomeFornecedor and Ativo are copied onto the
                        // list item with the same Id; its other fields keep their old values.
                        Controls.Util.UpdateItemInCollection(_listaFornecedorViewModell.Fornecedores, x => x.IdFornecedor == Fornecedor.IdFornecedor, item =>
                        {
                            item.IdFornecedor = Fornecedor.IdFornecedor;
                            item.NomeFornecedor = Fornecedor.NomeFornecedor;
                            item.Ativo = Fornecedor.Ativo;
                        });
                    }
                    // Subscribers receive the saved DTO before the modal form is closed.
                    MessagingCenter.Send(this, "FornecedorCadastrado", this.Fornecedor);
                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }

                // The API message is shown after both success and failure, and the second argument
                // depends on IsSuccess.
                Controls.Util.RetornaMsg(response.Message, response.IsSuccess ? 1 : 2, 3);
                ShowIcon = false;
                response = null;
            }
            catch (Exception ex)
            {
                // ShowIcon is cleared so the guard at the top of Salvar lets the user try again.
                ShowIcon = false;
                Controls.Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}

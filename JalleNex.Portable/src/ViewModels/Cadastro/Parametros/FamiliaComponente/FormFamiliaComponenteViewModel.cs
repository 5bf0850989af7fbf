/*
 * Drives a modal form that creates or edits a component-family record through a REST endpoint and
 * keeps a parent list view model in step. The constructor takes the record and the list, and marks
 * the view busy until CarregaDados clears it. Salvar validates the description and picks update or
 * add from the id. On success it patches the list, broadcasts the saved record over
 * MessagingCenter and closes the modal. ShowIcon doubles as the in-progress flag that blocks
 * repeated saves.
 */
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaComponente
{
    public class FormFamiliaComponenteViewModel : BaseViewModel
    {

        private FamiliaComponentesDTO familiaComponente;
        /// <summary>
        /// Parent list whose FamiliaComponentes collection receives the saved record; the add path
        /// skips it when null.
        /// </summary>
        private ListaFamiliaComponenteViewModel _listaFamiliaComponenteViewModel;

        public FamiliaComponentesDTO FamiliaComponente
        {
            get => familiaComponente;
            set
            {
                // Skips the change notification when the same instance is assigned again.
                if (familiaComponente != value)
                {
                    familiaComponente = value;
                    OnPropertyChanged();
                }
            }
        }

        public ICommand CarregaDadosCommand => new Command(() => CarregaDados());
        public ICommand SalvarCommand => new Command(async () => await Salvar());
        public FormFamiliaComponenteViewModel(FamiliaComponentesDTO model, ListaFamiliaComponenteViewModel listaFamiliaComponenteViewModel)
        {
            FamiliaComponente = model;
            _listaFamiliaComponenteViewModel = listaFamiliaComponenteViewModel;
            Title = Util.TexFamiliaComp;
            // Stays true until CarregaDados runs its finally block.
            IsBusy = true;
        }

        async void CarregaDados()
        {
            try
            {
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
                // While a save is running (ShowIcon set below), repeat taps return without sending
                // a second request.
                if (ShowIcon)
                {
                    return;
                }

                // Only null is rejected; an empty string still goes to the API.
                if (FamiliaComponente.DescricaoFamComp is null)
                {
                    Util.RetornaMsg("Informe a Descrição", 2);
                    return;
                }

                ShowIcon = true;

                var api = new ApiService<FamiliaComponentesDTO>("/v1/familiacomponente");

                Response<FamiliaComponentesDTO> result;

                // A positive id means an existing record, so it is updated; zero or a negative id
                // goes to AddAsync.
                if (FamiliaComponente.IdFamComp > 0)
                {
                    result = await api.UpdateAsync(FamiliaComponente.IdFamComp, FamiliaComponente);
                }
                else
                {
                    result = await api.AddAsync(FamiliaComponente);
                }

                if (result.IsSuccess)
                {
                    // For a new record, id 0 is sent and the server replies with, say, id 7, which
                    // is copied back before the item joins the list.
                    if (FamiliaComponente.IdFamComp == 0)
                    {
                        FamiliaComponente.IdFamComp = result.Data.IdFamComp;

                        if (_listaFamiliaComponenteViewModel != null)
                        {
                            _listaFamiliaComponenteViewModel.FamiliaComponentes.Add(FamiliaComponente);
                        }
                    }
                    else
                    {
                        // For an edit, the matching list item is patched in place rather than
                        // replaced.
                        Util.UpdateItemInCollection(_listaFamiliaComponenteViewModel.FamiliaComponentes, x => x.IdFamComp == FamiliaComponente.IdFamComp, item =>
                        {
                            item.IdFamComp = FamiliaComponente.IdFamComp;
                            item.DescricaoFamComp = FamiliaComponente.DescricaoFamComp;
                            item.Ativo = FamiliaComponente.Ativo;
                        });
                    }


                    MessagingCenter.Send<FormFamiliaComponenteViewModel, FamiliaComponentesDTO>(this, "FamiliaComponenteCadastrado", FamiliaComponente);

                    await Application.Current.MainPage.Navigation.PopModalAsync();
                }

                // Runs on both success and failure, with the level chosen by IsSuccess; on success
                // ShowIcon is cleared only after the modal has closed.
                Util.RetornaMsg(result.Message, result.IsSuccess ? 1 : 2);
                ShowIcon = false;
            }
            catch (Exception _erro)
            {
                // Clearing the flag here lets the user retry after an exception.
                ShowIcon = false;
                Util.RetornaMsg($"Erro: {_erro.Message}", 3);
            }
        }
    }
}

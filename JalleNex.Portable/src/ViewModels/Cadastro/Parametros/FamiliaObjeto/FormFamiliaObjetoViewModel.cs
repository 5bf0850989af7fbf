/*
 * Backs a modal form that creates or edits one family-object record and feeds the result back to a
 * list view model. The constructor stores the record and the list's view model and sets IsBusy,
 * which CarregaDados clears. Salvar checks the description, then sends the record to the
 * "/v1/familiaobjeto" endpoint as an update when its id is positive or as an add otherwise. On
 * success it patches the shared list, broadcasts "FamiliaObjetoCadastrado" and closes the modal.
 * ShowIcon doubles as a guard against starting a second save while one is running.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models.DTO;
using JalleNex.Portable.Models.Api;

namespace JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaObjeto
{
    public class FormFamiliaObjetoViewModel : BaseViewModel
    {
        private FamiliaObjetoDTO familiaObjeto;
        /// <summary>
        /// Change notification fires only when a different instance is assigned.
        /// </summary>
        public FamiliaObjetoDTO FamiliaObjeto
        {
            get => familiaObjeto;
            set
            {
                if (familiaObjeto != value)
                {
                    familiaObjeto = value;
                    OnPropertyChanged(nameof(FamiliaObjeto));
                }
            }
        }

        /// <summary>
        /// After a successful save, its FamiliaObjetos collection is updated. The add branch
        /// tolerates a null value here through the ?. operator.
        /// </summary>
        private readonly ListaFamiliaObjetoViewModel _listaFamiliaObjetoViewModel;
        /// <summary>
        /// Each read of these properties builds a new Command instance.
        /// </summary>
        public ICommand CarregaDadosCommand => new Command(CarregaDados);

        public ICommand SalvarCommand => new Command(async () => await Salvar());

        public FormFamiliaObjetoViewModel(FamiliaObjetoDTO model, ListaFamiliaObjetoViewModel listaFamiliaObjetoViewModel) : base(null) 
        {
            FamiliaObjeto = model;
            _listaFamiliaObjetoViewModel = listaFamiliaObjetoViewModel;
            this.Title = Util.TexFamiliaObj;
            // IsBusy starts true so the view shows loading until CarregaDados reaches its finally
            // block.
            IsBusy = true;
        }

        private async void CarregaDados()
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
                // A true ShowIcon means a save is already in progress, so repeated taps return
                // here without sending again.
                if (ShowIcon)
                    return;
                else
                {
                    // Only null is rejected here; an empty string still goes to the API.
                    if(FamiliaObjeto.DescricaoFamObjMan == null)
                    {
                        Util.RetornaMsg("Informe a Descrição", 2, 3);
                        return;
                    }
                    ShowIcon = true;
                    var apiService = new ApiService<FamiliaObjetoDTO>("/v1/familiaobjeto");
                    Response<FamiliaObjetoDTO> response;
                    // A positive id means an existing record and is sent to UpdateAsync; 0 or a
                    // negative id goes to AddAsync.
                    if (FamiliaObjeto.IdFamObjMan > 0)
                        response = await apiService.UpdateAsync(FamiliaObjeto.IdFamObjMan, FamiliaObjeto);
                    else
                        response = await apiService.AddAsync(FamiliaObjeto);

                    if (response.IsSuccess)
                    {
                        // An id still at 0 marks an add. The server-assigned id from response.Data
                        // is copied in before the record is added to the list.
                        if (FamiliaObjeto.IdFamObjMan == 0)
                        {
                            FamiliaObjeto.IdFamObjMan = response.Data.IdFamObjMan;
                            _listaFamiliaObjetoViewModel?.FamiliaObjetos.Add(FamiliaObjeto);
                        }
                        else
                            Util.UpdateItemInCollection(_listaFamiliaObjetoViewModel.FamiliaObjetos, x => x.IdFamObjMan == FamiliaObjeto.IdFamObjMan,
                                item =>
                                {
                                    // Copies the edited fields onto the list item whose id
                                    // matches, so the list shows the edit without reloading.
                                    item.IdFamObjMan = FamiliaObjeto.IdFamObjMan;
                                    item.DescricaoFamObjMan = FamiliaObjeto.DescricaoFamObjMan;
                                    item.Ativo = FamiliaObjeto.Ativo;
                                });

                        // Subscribers receive the saved DTO, including its new id after an add.
                        MessagingCenter.Send(this, "FamiliaObjetoCadastrado", FamiliaObjeto);
                        await Application.Current.MainPage.Navigation.PopModalAsync();
                    }

                    // Runs for both outcomes, showing the server message with code 1 on success
                    // and 3 on failure.
                    Util.RetornaMsg(response.Message, response.IsSuccess ? 1 : 3, 3);
                    ShowIcon = false;
                }
            }
            catch (System.Exception ex)
            {
                // Clearing ShowIcon here lets the user retry after an exception.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}

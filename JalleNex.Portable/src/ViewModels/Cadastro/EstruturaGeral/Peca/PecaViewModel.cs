/*
 * Drives the create/edit form for a part. CarregaDados only sets the Tag label text: for a new
 * part (id 0) it asks the API for the last saved part and shows its tag as a hint. Salvar checks
 * the required fields, then calls update or add depending on the id. After a successful save it
 * mirrors the result into the tree list view model and closes the modal. IsBusy starts true in the
 * constructor and is cleared once CarregaDados finishes. ShowIcon marks a save in progress.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using JalleNex.Portable.Controls;
using JalleNex.Portable.Models;
using JalleNex.Portable.Models.Api;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.Services;
using JalleNex.Portable.ViewModels.Base;
using Xamarin.Forms;

namespace JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Peca
{
    public class PecaViewModel : BaseViewModel
    {
        private PecaDTO peca;
        private string textTag;
        private ListaEstruturaGeralViewModel _listaEstruturaGeralViewModel;
        public PecaDTO Peca
        {
            get => peca;
            set
            {
                if (peca != value)
                {
                    peca = value;
                    OnPropertyChanged("Peca");
                }
            }
        }

        public string TextTag 
        { 
            get => textTag;
            set
            {
                if (textTag != value)
                {
                    textTag = value;
                    OnPropertyChanged("TextTag");
                }
            }
        }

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
        public PecaViewModel(PecaDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel) : base(null)
        {
            Peca = model;
            _listaEstruturaGeralViewModel = listaEstruturaGeralViewModel;
            IsBusy = true;
        }

        /// <summary>
        /// The method is async void, so callers cannot await it; all exceptions are caught here.
        /// The finally block clears IsBusy on every path.
        /// </summary>
        private async void CarregaDados()
        {
            try
            {
                // An id of 0 marks a part that has not been saved yet.
                if (Peca.IdPecas == 0)
                { 
                    var service = new ApiService<PecaDTO>("/v1/peca/Last");
                    // The "Last" route is called with a null id. A null Data falls back to the
                    // plain "Tag" label.
                    var resultApi = await service.GetByIdAsync(null);

                    if(resultApi.Data != null)
                        TextTag = "Tag (Última TAG Utilizada: " + resultApi.Data.TagPecas +")";
                    else
                        TextTag = "Tag";
                }
                else if (Peca.IdPecas != 0)
                {
                    TextTag = "Tag";
                }
            }
            catch (Exception ex)
            {
                IsBusy = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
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
                // While a save is running ShowIcon is true, so repeated taps do nothing until it
                // is reset.
                if (!ShowIcon)
                {
                    // Only null is rejected here, so an empty string passes validation.
                    if (Peca.TagPecas == null)
                        Util.RetornaMsg("Informe a Tag", 2, 3);
                    else if (Peca.DescricaoPecas == null)
                        Util.RetornaMsg("Informe a Descrição", 2, 3);
                    else
                    {
                        ShowIcon = true;

                        var service = new ApiService<PecaDTO>("/v1/peca");
                        Response<PecaDTO> result = null;

                        // Any id above zero is treated as existing and updated. Zero or a negative
                        // id is sent as a new part.
                        if (Peca.IdPecas > 0)
                            result = await service.UpdateAsync(Peca.IdPecas, Peca);
                        else
                            result = await service.AddAsync(Peca);

                        // On failure the modal stays open and only the message is shown, with
                        // level 2 instead of 1.
                        if (result.IsSuccess)
                        {

                            FontImageSource icon = new FontImageSource();

                            icon.FontFamily = "FontAwesomeSolid";

                            icon.Glyph = "\uE4C5";

                            Color newColor = (Color)Application.Current.Resources["RoxoColor"];

                            // ItemName is the upper-cased tag and description joined by a dash,
                            // e.g. tag "ab" and description "motor" give "AB-MOTOR". Ativo
                            // receives the negation of AtivoPecas.
                            var objeto = new TreeViewInfo
                            {
                                ID = Peca.IdPecas,
                                ItemName = Peca.TagPecas.ToUpper() + "-" + Peca.DescricaoPecas.ToUpper(),
                                Ativo = !Peca.AtivoPecas,
                                IconSource = icon,
                                Tipo = "P",
                                IconCor = newColor
                            };

                            if (_listaEstruturaGeralViewModel != null)
                            {
                                // For a new part the id returned by the API is written back into
                                // Peca and into the tree item before it is added. For example,
                                // local id 0 and returned id 42 make objeto.ID 42. Existing parts
                                // are updated in place in the list instead.
                                if (Peca is null || Peca.IdPecas == 0)
                                {
                                    Peca.IdPecas = result.Data.IdPecas;
                                    objeto.ID = Peca.IdPecas;
                                    _listaEstruturaGeralViewModel.AdicionarItem(objeto);
                                }
                                else
                                    _listaEstruturaGeralViewModel.UpdateItem(objeto);
                            }
                            // The modal is closed before the result message is shown.
                            await App.Current.MainPage.Navigation.PopModalAsync();
                        }
                        Util.RetornaMsg(result.Message, result.IsSuccess ? 1 : 2, 3);
                        ShowIcon = false;
                        result = null;
                    }
                }
            }
            catch (System.Exception ex)
            {
                // ShowIcon is reset so the user can try saving again after an exception.
                ShowIcon = false;
                Util.RetornaMsg("Erro: " + ex.Message, 3, 3);
            }
        }
    }
}

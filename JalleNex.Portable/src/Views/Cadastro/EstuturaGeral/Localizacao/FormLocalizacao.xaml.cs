/*
 * Builds a page from compiled XAML and binds it to a LocalizacaoViewModel, which gets the given
 * LocalizacaoDTO together with the ListaEstruturaGeralViewModel the page was opened with.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Localizacao;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.Helpers;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.Services;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Localizacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormLocalizacao : ContentPage
    {
        public FormLocalizacao(LocalizacaoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();

            // This runs after InitializeComponent, so the elements built from the XAML already
            // exist and inherit this view model as their binding context.
            BindingContext = new LocalizacaoViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}

/*
 * Code-behind for a compiled XAML page that builds its controls, then makes a new form view model
 * from the given DTO and list view model its binding context.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Localizacao
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCadastroLocalizacao : ContentPage
    {
        public FormCadastroLocalizacao(LocalizacaoDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();
            // Each page gets its own view model, which receives both constructor arguments
            // unchanged.
            BindingContext = new ViewModels.Cadastro.EstruturaGeral.Localizacao.FormCadastroLocalizacaoViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}

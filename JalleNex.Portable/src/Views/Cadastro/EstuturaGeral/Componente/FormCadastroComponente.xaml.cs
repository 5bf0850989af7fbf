/*
 * Code-behind for a Xamarin.Forms page that wraps a component DTO and the list view model in a new
 * form view model and binds the page to it.
 */
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Componente;
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Componente
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCadastroComponente : ContentPage
    {
        public FormCadastroComponente(ComponenteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();

            // Assigned after InitializeComponent, so the bindings declared in XAML already exist
            // and resolve against this view model.
            BindingContext = new FormCadastroComponenteViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}

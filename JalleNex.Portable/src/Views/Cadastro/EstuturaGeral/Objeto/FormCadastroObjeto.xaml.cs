/*
 * Code-behind for a compiled XAML page whose constructor builds the view, then binds it to a new
 * view model made from the given ObjetoDTO and list view model.
 */
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Objeto;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.Models.DTO.EstruturaGeral;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral.Objeto
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCadastroObjeto : ContentPage
    {
        public FormCadastroObjeto(ObjetoDTO model,ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();

            // Elements built above inherit this context, so their XAML bindings resolve against
            // it.
            BindingContext = new FormCadastroObjetoViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}

/*
 * Code-behind for a Xamarin.Forms page that loads its compiled XAML and binds it to a form view
 * model built from the given DTO and list view model.
 */
using JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaComponente;
using JalleNex.Portable.Models.DTO.Parametros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.FamiliaComponente
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFamiliaComponente : ContentPage
    {
        public FormFamiliaComponente(FamiliaComponentesDTO model, ListaFamiliaComponenteViewModel listaFamiliaComponenteViewModel)
        {
            InitializeComponent();
            // Set after InitializeComponent, so the XAML elements already exist and inherit this
            // binding context.
            BindingContext = new FormFamiliaComponenteViewModel(model, listaFamiliaComponenteViewModel);
        }
    }
}

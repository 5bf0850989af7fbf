/*
 * Builds a page for one FamiliaObjetoDTO and binds it to a new FormFamiliaObjetoViewModel, made
 * from that record and the list view model passed in.
 */
using JalleNex.Portable.Models.DTO.Parametros;
using JalleNex.Portable.ViewModels.Cadastro.Parametros.FamiliaObjeto;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.FamiliaObjeto
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFamiliaObjeto : ContentPage
    {
        public FormFamiliaObjeto(FamiliaObjetoDTO model, ListaFamiliaObjetoViewModel listaFamiliaObjetoViewModel)
        {
            InitializeComponent();
            // Each page builds its own view model, so two pages never share one.
            BindingContext = new FormFamiliaObjetoViewModel(model, listaFamiliaObjetoViewModel);
        }
    }
}

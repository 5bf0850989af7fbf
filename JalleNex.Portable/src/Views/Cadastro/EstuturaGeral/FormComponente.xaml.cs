/*
 * Shows a Xamarin.Forms page for one ComponenteDTO, whose XAML bindings resolve against a
 * ComponenteViewModel built from that DTO and the list view model passed in.
 */
using JalleNex.Portable.Models.DTO.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral;
using JalleNex.Portable.ViewModels.Cadastro.EstruturaGeral.Componente;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.EstuturaGeral
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormComponente : ContentPage
    {
        public FormComponente(ComponenteDTO model, ListaEstruturaGeralViewModel listaEstruturaGeralViewModel)
        {
            InitializeComponent();
            // Each page instance gets its own new view model, set after the XAML is loaded so that
            // the bindings on its controls pick it up.
            BindingContext = new ComponenteViewModel(model, listaEstruturaGeralViewModel);
        }
    }
}

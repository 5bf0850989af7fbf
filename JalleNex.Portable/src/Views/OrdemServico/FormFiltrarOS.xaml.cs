/*
 * Presents a page whose XAML bindings run against a FiltrarOrdemServicoViewModel wrapping the
 * OrdemServicoViewModel supplied by the caller.
 */
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Views.Componentes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFiltrarOS : ContentPage
    {
        public FormFiltrarOS(OrdemServicoViewModel ordemServicoViewModel)
        {
            InitializeComponent();
            // Each page builds a new filter view model over the caller's instance, so the page
            // reads that instance through the wrapper.
            this.BindingContext = new FiltrarOrdemServicoViewModel(ordemServicoViewModel); ;
        }
    }
}

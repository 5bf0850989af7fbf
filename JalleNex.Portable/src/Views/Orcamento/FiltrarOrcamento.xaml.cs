/*
 * Builds a XAML-compiled page whose bindings are served by a filter view model created around the
 * list view model passed in.
 */
using JalleNex.Portable.ViewModels.Orcamento;
using JalleNex.Portable.ViewModels.Ticket;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FiltrarOrcamento : ContentPage
    {
        public FiltrarOrcamento(ListaOrcamentoViewModel orcamentoViewModel)
        {
            InitializeComponent();
            // The caller's list view model is handed to the new filter view model rather than
            // bound directly.
            BindingContext = new FiltroOrcamentoViewModel(orcamentoViewModel);            
        }
    }
}

/*
 * Builds the page from its compiled XAML and binds it to a new ListaOrcamentoViewModel.
 */
using JalleNex.Portable.ViewModels.Orcamento;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Orcamento
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaOrcamento : ContentPage
    {
        public ListaOrcamento()
        {
            InitializeComponent();
            // Each page instance gets its own view model, which child elements inherit for their
            // bindings.
            BindingContext = new ListaOrcamentoViewModel();
        }
    }
}

/*
 * Compiles its XAML layout, then binds the page to a view model built from the two constructor
 * strings.
 */
using Plugin.Connectivity;
using Plugin.Connectivity.Abstractions;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrdemServicoPendente : ContentPage
    {
        public FormOrdemServicoPendente(string ospendente, string osatual)
        {
            InitializeComponent();

            // Both strings go to the view model unchanged and in the same order, so the page's
            // XAML bindings resolve against that view model.
            BindingContext = new OrdemServicoEmAbertoViewModel(ospendente, osatual);
        }        
    }
}

/*
 * Loads the page's compiled XAML layout, then binds it to a new view model built from the given
 * OSInfo.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrdemServicoPage : ContentPage
    {
        public FormOrdemServicoPage(OSInfo parametros)
        {
            InitializeComponent();
            // Each page instance gets its own view model.
            BindingContext = new OSViewModel(parametros);

        }
    }
}

/*
 * Builds a compiled XAML page and binds it to a FormContadorViewModel made from the given
 * ContadorInfo and ContadoresOSViewModel.
 */
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Models;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormContador : ContentPage
    {
        FormContadorViewModel _viewModel;
        public FormContador(ContadorInfo parametros, ContadoresOSViewModel ViewModel)
        {
            InitializeComponent();
            
            // Storing the instance in _viewModel gives the code-behind the same object that the
            // XAML bindings read from.
            BindingContext = _viewModel = new FormContadorViewModel(parametros, ViewModel);

        }
    }
}

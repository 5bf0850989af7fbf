/*
 * Builds a page bound to a new view model that is handed the given resource at construction, then
 * runs the view model's load command each time the page appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormRecursosOS : ContentPage
    {
        RecursoOSViewModel _viewModel;

        public FormRecursosOS(RecursoOSInfo parametros)
        {
            InitializeComponent();

            BindingContext = _viewModel = new RecursoOSViewModel();
            _viewModel.Recurso = parametros;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs again on every appearance, always after the constructor has set Recurso.
            _viewModel.LoadCarregaCampoCommand.Execute(null);
        }
    }
}

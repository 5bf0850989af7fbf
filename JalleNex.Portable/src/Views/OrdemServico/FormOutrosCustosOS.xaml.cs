/*
 * Xamarin.Forms page whose XAML binds to a new OutrosCustoOSViewModel that holds the
 * OutrosCustosOSInfo the caller passes in.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOutrosCustosOS : ContentPage
    {
        OutrosCustoOSViewModel _viewModel;

        public FormOutrosCustosOS(OutrosCustosOSInfo parametros)
        {
            InitializeComponent();

            // The field and BindingContext hold the same instance, so the parameter assigned next
            // lands on the bound view model.
            this.BindingContext = _viewModel = new OutrosCustoOSViewModel();
            _viewModel.OutrosCusto = parametros;

        }
        protected override void OnAppearing()
        {
            base.OnAppearing();

        }
    }
}

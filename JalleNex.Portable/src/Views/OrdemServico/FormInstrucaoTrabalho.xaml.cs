/*
 * A page that binds a new view model, hands it the parameters given to the constructor, and runs
 * the view model's load command each time the page appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormInstrucaoTrabalho : ContentPage
    {
        private InstrucaoTrabalhoOSViewModel _viewModel;

        public FormInstrucaoTrabalho(InstrucaoOSInfo parametros)
        {
            this.InitializeComponent();

            _viewModel = new InstrucaoTrabalhoOSViewModel();
            BindingContext = _viewModel;

            _viewModel.InstrucaoTrabalho = parametros;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, not once, and always after the constructor has set
            // InstrucaoTrabalho, so the command can read those parameters.
            _viewModel.LoadCarregaCampoCommand.Execute(null);
        }
    }
}

/*
 * Page that binds an EspecialidadeOSViewModel, holding the given EspecialidadeOSInfo, and runs its
 * field-loading command whenever the page appears.
 */
using Xamarin.Forms.Xaml;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Models;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormEspecialidadeOS
    {
        private EspecialidadeOSViewModel _viewModel;

        public FormEspecialidadeOS(EspecialidadeOSInfo parametros)
        {
            InitializeComponent();

            // The same instance is kept in _viewModel so OnAppearing can reach its command.
            this.BindingContext = _viewModel = new EspecialidadeOSViewModel();
            
            _viewModel.Especialidade = parametros;
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, not just the first, so fields reload when the user returns
            // to this page.
            _viewModel.LoadCarregaCampoCommand.Execute(null);
        }
    }
}

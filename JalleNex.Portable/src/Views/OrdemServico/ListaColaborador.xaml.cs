/*
 * Page that binds a ColaboradoresViewModel built from the order data, worker and two parent view
 * models, then gives it the technician and responsible-party signature pads from ViewAssinatura
 * each time it appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;
using JalleNex.Portable.Views.Componentes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ListaColaborador : ContentPage
    {
        ColaboradoresViewModel _viewModel;

        public ListaColaborador(OSInfo dadosOS, FuncionarioInfo colaborador, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR)
        {
            InitializeComponent();

            // The same instance is kept in _viewModel so OnAppearing can set the signature pads on
            // it.
            BindingContext = _viewModel = new ColaboradoresViewModel(colaborador, dadosOS, viewModelOS, viewModelQR);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Runs on every appearance, replacing whatever pad references the view model held
            // before.
            _viewModel.SignaturePadViewTecnico = ViewAssinatura.FindByName<SignaturePad.Forms.SignaturePadView>("AssTecnicoAssinarFecharDireto");
            _viewModel.SignaturePadViewResponsavel = ViewAssinatura.FindByName<SignaturePad.Forms.SignaturePadView>("AssResponsavelAssinarFecharDireto");
        }
    }
}

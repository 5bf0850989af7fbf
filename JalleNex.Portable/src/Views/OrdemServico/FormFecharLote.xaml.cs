/*
 * Builds a FecharAssinarLoteOSViewModel from the constructor arguments and binds the page to it.
 * Each time the page appears, it hands the view model the two signature pads found by name inside
 * ViewAssinatura.
 */
using SignaturePad.Forms;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;
using System.Collections.Generic;
using Xamarin.CommunityToolkit.Behaviors;
using Xamarin.CommunityToolkit.UI.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico {
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormFecharLote: ContentPage {
        FecharAssinarLoteOSViewModel _viewModel;
        public FormFecharLote(Models.OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR, List<int> Ids_OS, bool fecharTudo) {
            InitializeComponent();
            // The field and BindingContext hold the same instance, so the pads assigned in
            // OnAppearing reach the view model the XAML binds to.
            BindingContext = _viewModel = new FecharAssinarLoteOSViewModel(parametros, ViewModelOS, ViewModelQR, Ids_OS, fecharTudo);
        }

        protected override void OnAppearing() {
            base.OnAppearing();
            // This runs on every appearance, after InitializeComponent has built ViewAssinatura,
            // so the view model's pad references are set again each time the page shows.
            _viewModel.SignaturePadViewTecnico = ViewAssinatura.FindByName<SignaturePadView>("AssTecnicoAssinarFecharDireto");
            _viewModel.SignaturePadViewResponsavel = ViewAssinatura.FindByName<SignaturePadView>("AssResponsavelAssinarFecharDireto");
        }
    }
}

/*
 * A page that builds its view model from the given OSInfo item, binds to it, and passes the view
 * model the signature pad control whenever the page appears.
 */
using SignaturePad.Forms;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAssinarResponsavel_local : ContentPage
    {
        private AssinarRespLocalViewModel _viewModel;
        public FormAssinarResponsavel_local(OSInfo itemOS)
        {
            InitializeComponent();
            // The field keeps this binding context so OnAppearing can reach it.
            this.BindingContext = _viewModel = new AssinarRespLocalViewModel(itemOS);

        }
        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Each appearance re-hands the XAML-declared signature pad to the view model.
            _viewModel.SignaturePadViewResponsavel = AssResponsavelAssinarFecharDireto;
        }
    }
}

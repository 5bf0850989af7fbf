/*
 * Shows a page whose bindings come from a view model built from the given service-order info, and
 * on each appearance hands that view model the signature pad control declared in the XAML.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAssinarTecnicoOS : ContentPage
    {
        public FormAssinarTecnicoOS(OSInfo itemOS)
        {
            InitializeComponent();

            // The same instance is the binding context and the stored field, so the pad assigned
            // in OnAppearing reaches the object the bindings use.
            BindingContext = _viewModel  = new AssinarTecnicoViewModel(itemOS);
        }

        private AssinarTecnicoViewModel _viewModel;

        protected override void OnAppearing()
        {
            base.OnAppearing();
            // Runs on every appearance, so the reference is set again each time the page is shown.
            _viewModel.SignaturePadViewTecnico = AssTecnicoAssinarFecharDireto;
        }
    }
}

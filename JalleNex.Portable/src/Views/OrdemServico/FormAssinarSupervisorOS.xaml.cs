/*
 * Builds an AssinarSupervisorViewModel from the given OSInfo as the page's binding context, then
 * passes the AssSupervisorAssinarFecharDireto element to it on every appearance.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAssinarSupervisorOS : ContentPage
    {
        AssinarSupervisorViewModel _viewModel;
        
        public FormAssinarSupervisorOS(OSInfo itemOS)
        {
            InitializeComponent();
            BindingContext = _viewModel = new AssinarSupervisorViewModel(itemOS);           
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // This is set on each appearance rather than once in the constructor, so the view
            // model is handed the element again whenever the page reappears.
            _viewModel.SignaturePadViewSupervisor = AssSupervisorAssinarFecharDireto;

        }
    }
}

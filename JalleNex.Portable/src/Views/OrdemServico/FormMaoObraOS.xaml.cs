/*
 * Page that builds a FormMaoObraOSViewModel from one MaoObraOSInfo and its collection, binds it,
 * and gives it the named AssinarMaoObra element whenever the page appears.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.CommunityToolkit.ObjectModel;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormMaoObraOS : ContentPage
    {
        FormMaoObraOSViewModel _viewModel;
        public FormMaoObraOS(MaoObraOSInfo parametros , ObservableRangeCollection<MaoObraOSInfo> MaoObras)
        {
            InitializeComponent();

            // One instance serves as both binding context and field, so OnAppearing updates the
            // object the XAML bindings use.
            BindingContext = _viewModel = new FormMaoObraOSViewModel(parametros, MaoObras);
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();

            // Set again on every appearance.
            _viewModel.SignaturePadViewMaoObra = AssinarMaoObra;
        }
    }
}

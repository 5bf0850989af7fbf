/*
 * Xamarin.Forms page that builds a FormAtividadeViewModel from the activity info, parent view
 * model and flag it receives, and binds its XAML to that view model.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using System.Resources;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormAtividade : ContentPage
    {
        FormAtividadeViewModel _viewModel;
        public FormAtividade(AtvOSInfo parametros, AtividadeOSViewModel ViewModel, bool Tudo)
        {
            InitializeComponent();
            // The same instance is kept in _viewModel and used as BindingContext, so XAML bindings
            // resolve against it.
            BindingContext = _viewModel = new FormAtividadeViewModel(parametros, ViewModel, Tudo); ;
        }
    }
}

/*
 * Shows a form page whose XAML bindings are served by a RejeitarViewModel, built from the passed
 * order info and the two calling view models.
 */
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormRejeitarSolicitacao : ContentPage
    {
        public FormRejeitarSolicitacao(OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML elements already exist and their bindings
            // resolve against this view model.
            this.BindingContext = new RejeitarViewModel(parametros, ViewModelOS, ViewModelQR);
        }
    }
}

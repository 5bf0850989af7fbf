/*
 * A XAML page whose bindings resolve against a ReabrirViewModel built from the given OSInfo and
 * the optional OrdemServicoViewModel and FiltrarOSQRCodeViewModel.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormReabrirOS : ContentPage
    {
        public FormReabrirOS(OSInfo parametros, OrdemServicoViewModel ViewModelOS = null, FiltrarOSQRCodeViewModel ViewModelQR = null)
        {
            InitializeComponent();
            // Set after InitializeComponent so the XAML elements exist when bindings attach; an
            // omitted view model reaches ReabrirViewModel as null.
            BindingContext = new ReabrirViewModel(parametros, ViewModelOS, ViewModelQR);
        }
    }
}

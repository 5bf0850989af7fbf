/*
 * Content page, compiled from its XAML, whose only logic binds a CancelarViewModel built from the
 * order info and the two view models it is given.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;

namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormCancelarOS : ContentPage
    {
        public FormCancelarOS(OSInfo parametros, OrdemServicoViewModel ViewModelOS, FiltrarOSQRCodeViewModel ViewModelQR)
        {
            InitializeComponent();
            // The page keeps no reference to its arguments; everything it needs goes through this
            // binding context.
            BindingContext = new CancelarViewModel(parametros, ViewModelOS, ViewModelQR);
        }
    }
}

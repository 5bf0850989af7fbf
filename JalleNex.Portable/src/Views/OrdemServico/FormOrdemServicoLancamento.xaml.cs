/*
 * Xamarin.Forms page that loads its compiled XAML, then binds it to a LancamentoOSOSViewModel
 * built from the three constructor arguments.
 */
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using JalleNex.Portable.ViewModels.Outros;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


namespace JalleNex.Portable.Views.OrdemServico
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class FormOrdemServicoLancamento : ContentPage
    {

        public FormOrdemServicoLancamento(OSInfo parametros
            , OrdemServicoViewModel viewModelOS
            , FiltrarOSQRCodeViewModel viewModelQR
            )
        {

            InitializeComponent();

            // Assigned after InitializeComponent, so the XAML's bindings resolve against this view
            // model.
            BindingContext = new LancamentoOSOSViewModel(parametros, viewModelOS, viewModelQR);

        }
    }
}

/*
 * Compiled XAML page whose bindings read from a view model built out of the three constructor
 * arguments.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.AndroidSpecific;
using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.Outros;
using JalleNex.Portable.ViewModels.OrdemServico;

namespace JalleNex.Portable.Views.OrdemServico
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class FormCadastroOS : ContentPage
	{
		public FormCadastroOS (OSInfo parametros, OrdemServicoViewModel viewModelOS, FiltrarOSQRCodeViewModel viewModelQR)
		{
			InitializeComponent ();
            // The arguments pass unchanged to the view model, which becomes the source for the
            // page's XAML bindings.
            BindingContext = new OSLancamentoViewModel(parametros, viewModelOS, viewModelQR);
        }
	}
}

/*
 * Xamarin.Forms page whose layout is built from compiled XAML markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;


using JalleNex.Portable.ViewModels.Cadastro.Parametros.Fornecedor;

namespace JalleNex.Portable.Views.Cadastro.Parametros.Fornecedor
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListaFornecedor : ContentPage
	{
		public ListaFornecedor ()
		{

			// Named XAML elements exist only after this call returns.
			InitializeComponent();

		}
	}
}

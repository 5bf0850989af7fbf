/*
 * Xamarin.Forms content page whose XAML layout is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.Cadastro.Parametros.Cliente
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListaCliente : ContentPage
	{
		public ListaCliente ()
		{
			// Creates the controls declared in the page's XAML markup.
			InitializeComponent ();
		}
	}
}

using JalleNex.Portable.Models;
using JalleNex.Portable.ViewModels.OrdemServico;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace JalleNex.Portable.Views.OrdemServico
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class ListaMaoObraOS : ContentPage
	{
		public ListaMaoObraOS (MaoObraOSInfo parametros)
		{
			InitializeComponent();
			// The XAML bindings (MaoObras, IsBusy, SelectItem) resolve against this view model.
			this.BindingContext = new ListaMaoObraOSViewModel(parametros);
		}
		/// <summary>
		/// Runs every time the page reappears; BindingContext must still be a
		/// ListaMaoObraOSViewModel.
		/// </summary>
		protected override void OnAppearing()
		{
			(this.BindingContext as ListaMaoObraOSViewModel).RemoveItem();
		}
	}
}
